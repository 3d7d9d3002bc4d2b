/*
 * Computes the current-month write-offs for the parent's current tableAMDokOperLink103 row, and
 * from them the accumulated totals and AmNKUP. UmBiez, AmBilBiez and AmPodBiez are each gated by
 * block flags, the LiczUmAm code, the MiesSezon month character and whether gross value WPBrutto
 * is already used up. Run pushes an ExecutionControl, loads a row through RowLoadData and calls
 * RowInitialize for it. RowInitialize reads and writes the parent's row fields directly, and keeps
 * the incoming OdpisBil/OdpisPod amounts in two registered fields. Child tasks and programs are
 * created on demand, and Terminate, CloseForm and ProcessKeys reach whichever of them exist.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
    /// <summary>
    /// Amortyzacja za bieżący miesiąc i umorzenie bieżące - dla dokumentów - ewidencja
    /// </summary>
    public class Licz_UmAm_P
    {
        /// <summary>
        /// Created fresh in each Run call and null before it. RowLoadData dereferences it, so
        /// RowLoadData may only be called after Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields; both amount fields register in it under their
        /// dashed names.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// RowInitialize reads parent.tableAMDokOperLink103, parent.tableDokOper_KOPLink0 and
        /// parent.parent without null checks, so this must be set before Run when the parameterless
        /// constructor is used.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Import_Nowe_Dokumenty parent;

        /// <summary>
        /// Ustaw amortyzacje za bieżący miesiąc wg końcówki PREFEROWANEJ
        /// </summary>
        public KaPref TaskKaPref;
        /// <summary>
        /// Ustaw amortyzacje za bieżący miesiąc wg końcówki NIEPREFEROWANEJ
        /// </summary>
        public KaPref_1 TaskKaPref_1;
        /// <summary>
        /// Oblicz odpisy Skupu na podst. Nkup pomniejszonych o ulgę rehabil.
        /// </summary>
        public IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
        /// <summary>
        /// Ruchome komunikaty
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// Both amount holders are created at declaration, which runs before any constructor body,
        /// so RegisterFields always finds them non-null.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_OdpisBil = new RalsaDex.DataS_Kwota();
        private RalsaDex.DataS_Kwota data_v_OdpisPod = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// Leaves parent null; only the field registry is built here.
        /// </summary>
        public Licz_UmAm_P()
        {
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide; stores the parent and registers the fields.
        /// </summary>
        public Licz_UmAm_P(Import_Nowe_Dokumenty parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// odpis bilansowy 'do'
        /// </summary>
        public virtual RalsaDex.DataS_Kwota v_OdpisBil
        {
            get
            {
                return data_v_OdpisBil;
            }
        }
        /// <summary>
        /// odpis podatkowy 'do'
        /// </summary>
        public virtual RalsaDex.DataS_Kwota v_OdpisPod
        {
            get
            {
                return data_v_OdpisPod;
            }
        }

        /// <summary>
        /// Called by both constructors; it replaces reflect with a new FieldStack, so only fields
        /// registered after this call belong to it.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_v_OdpisBil.Register(reflect, "v-OdpisBil");
            data_v_OdpisPod.Register(reflect, "v-OdpisPod");
        }

        /// <summary>
        /// Called by RowLoadData after each load, so a freshly loaded row starts with both amounts
        /// marked clean.
        /// </summary>
        private void ResetDirty()
        {
            v_OdpisBil.isDirty_S_Kwota = false;
            v_OdpisPod.isDirty_S_Kwota = false;
        }

        /// <summary>
        /// Factory with the same shape as KaPref.Provide(this) used below; each call returns a new,
        /// independent instance.
        /// </summary>
        public static Licz_UmAm_P Provide(Import_Nowe_Dokumenty parentControl)
        {
            return new Licz_UmAm_P(parentControl);
        }

        /// <summary>
        /// Amortyzacja za bieżący miesiąc
        /// </summary>
        private void RowInitialize()
        {
            // The row's OdpisBil/OdpisPod are copied into the local fields first: the KaPref tasks
            // below get this instance through Provide(this), and every later test reads v_OdpisBil
            // and v_OdpisPod rather than the row.
            v_OdpisBil.S_Kwota = parent.tableAMDokOperLink103.OdpisBil;
            v_OdpisPod.S_Kwota = parent.tableAMDokOperLink103.OdpisPod;

            // The preferred-method step runs only when the grandparent's v_metoda_pref flag is on
            // and at least one of MetodaBil or MetodaPod equals "P".
            if (parent.parent.v_metoda_pref)
            {
                if ((Strings.StrEquals(parent.tableAMDokOperLink103.MetodaBil, "P") || Strings.StrEquals(parent.tableAMDokOperLink103.MetodaPod, "P")))
                {
                    // PAR_Czy_calkowity picks exactly one of the two tasks, because the second
                    // test is its negation. Each run creates a new instance and stores it in the
                    // field, so Terminate, CloseForm and ProcessKeys reach only the latest one.
                    if (parent.parent.PAR_Czy_calkowity)
                    {
                        TaskKaPref = KaPref.Provide(this);
                        TaskKaPref.Run();
                    }

                    if (!(parent.parent.PAR_Czy_calkowity))
                    {
                        TaskKaPref_1 = KaPref_1.Provide(this);
                        TaskKaPref_1.Run();
                    }
                }
            }

            // UmKor has to be filled from the linked DokOper row before the tests below, because
            // every "value used up" check compares WPBrutto against UmPrzych + UmKor.
            parent.tableAMDokOperLink103.UmKor = parent.tableDokOper_KOPLink0.AmBilKor;

            // The balance zeroing condition is the exact negation of the gate at the next balance
            // block, so each row either gets zeros here or is computed there, never both and never
            // neither.
            if ((
                        (
                            (
                                parent.tableAMDokOperLink103.BlokadaBil || !(parent.tableAMDokOperLink103.OdpisBmcBil)
                            ) || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")
                        ) || Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N")
                    ) || v_OdpisBil.S_Kwota == 0 || parent.tableAMDokOperLink103.WPBrutto == parent.tableAMDokOperLink103.UmPrzych || (global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) <= global::System.Math.Abs((parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor))))
            {
                parent.tableAMDokOperLink103.UmBiez = 0;

                parent.tableAMDokOperLink103.AmBilBiez = 0;
            }

            // The tax write-off is zeroed on the tax block and tax flag, and the amount test
            // checks the tax odpis (v_OdpisPod). The section below that computes the tax value
            // also checks v_OdpisPod, so the two conditions are exact complements.
            if ((
                        (
                            (
                                parent.tableAMDokOperLink103.BlokadaPod || !(parent.tableAMDokOperLink103.OdpisBpcPod)
                            ) || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")
                        ) || Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N")
                    ) || v_OdpisPod.S_Kwota == 0 || parent.tableAMDokOperLink103.WPBrutto == parent.tableAMDokOperLink103.UmPrzych || (global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) <= global::System.Math.Abs((parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor))))
            {
                parent.tableAMDokOperLink103.AmPodBiez = 0;
            }

            // Inside this gate |WPBrutto| > |UmPrzych + UmKor| and v_OdpisBil is non-zero, so some
            // value remains to write off.
            if ((
                        (
                            (
                                (
                                    parent.tableAMDokOperLink103.OdpisBmcBil && !(parent.tableAMDokOperLink103.BlokadaBil)
                                ) && !Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")
                            ) && !Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N")
                        ) && v_OdpisBil.S_Kwota != 0 && parent.tableAMDokOperLink103.WPBrutto != parent.tableAMDokOperLink103.UmPrzych && !(global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) <= global::System.Math.Abs((parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor)))))
            {
                // UmBiez is non-zero only when trimmed LiczUmAm is "UA" or "U" and the month
                // character is "C". It is capped at the remainder and signed by WPBrutto (>= 0
                // gives +). Example: WPBrutto 1200, UmPrzych 300, UmKor 0, odpis 100 gives 1200 >=
                // 400, so 100. With UmPrzych 1150 the sum is 1250, so the remainder 1200 - 1150 =
                // 50 is used.
                parent.tableAMDokOperLink103.UmBiez = global::System.Math.Abs(parent.tableAMDokOperLink103.OdpisBmcBil && !(parent.tableAMDokOperLink103.BlokadaBil)
                                                        && (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm), "UA") || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm), "U"))
                                                        && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") && v_OdpisBil.S_Kwota != 0
                    ? (global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) >= global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.UmKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota) ? v_OdpisBil.S_Kwota : global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) - global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) - global::System.Math.Abs(parent.tableAMDokOperLink103.UmKor))
                    : 0) * (decimal)((parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1));
                // Reset first so that AmBilBiez stays 0 when only "U" applies, where UmBiez is set
                // but no balance amortization is taken.
                parent.tableAMDokOperLink103.AmBilBiez = 0;

                if (parent.tableAMDokOperLink103.OdpisBmcBil && !(parent.tableAMDokOperLink103.BlokadaBil)
                                                        && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA")
                                                        && v_OdpisBil.S_Kwota != 0 && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C"))
                {
                    // Same capping as UmBiez, but the correction term is AmBilKor instead of UmKor
                    // and the odpis enters as an absolute value. Example: WPBrutto -1200, UmPrzych
                    // -300, AmBilKor 0, odpis -100 gives 1200 >= 400, so 100, times -1, giving
                    // -100.
                    parent.tableAMDokOperLink103.AmBilBiez = global::System.Math.Abs(global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) >= global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota) ? global::System.Math.Abs(v_OdpisBil.S_Kwota) : global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) < global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota) ? global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) - global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) - global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) : 0) * (decimal)((parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1));
                }
            }

            if ((
                        (
                            (
                                (
                                    parent.tableAMDokOperLink103.OdpisBpcPod && !(parent.tableAMDokOperLink103.BlokadaPod)
                                ) && !Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")
                            ) && !Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N")
                        ) && v_OdpisPod.S_Kwota != 0 && parent.tableAMDokOperLink103.WPBrutto != parent.tableAMDokOperLink103.UmPrzych && !(global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) <= global::System.Math.Abs((parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor)))))
            {
                // Both the zeroing branch above and this block start AmPodBiez at 0. Each step
                // below sets it only when its own test passes.
                parent.tableAMDokOperLink103.AmPodBiez = 0;

                if ((parent.tableAMDokOperLink103.OdpisBpcPod && !(parent.tableAMDokOperLink103.BlokadaPod) && v_OdpisPod.S_Kwota != 0 && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA")))
                {
                    // The threshold depends on the grandparent's v_PnB flag. When it is set, the
                    // tax figures are used (AmPodKor and the odpis scaled by WspSkupNkup).
                    // Otherwise the balance figures AmBilKor and v_OdpisBil are used. Example:
                    // odpis 100, WspSkupNkup 0.8 gives |80|, signed + only when WPBrutto > 0.
                    if ((global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) >= (parent.parent.v_PnB ? global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodKor) + global::System.Math.Abs(v_OdpisPod.S_Kwota * parent.tableAMDokOperLink103.WspSkupNkup) : global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota))))
                    {
                        parent.tableAMDokOperLink103.AmPodBiez = global::System.Math.Abs(v_OdpisPod.S_Kwota * parent.tableAMDokOperLink103.WspSkupNkup) * (decimal)((parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1));
                    }
                }

                // Runs after the full-odpis step and hands its AmPodBiez to the external program,
                // together with AmPodKor and the year. The test always uses the balance threshold,
                // so with v_PnB set the program may receive the 0 left when that step's own test
                // failed. Both returned values overwrite the row.
                if ((parent.tableAMDokOperLink103.OdpisBpcPod && !(parent.tableAMDokOperLink103.BlokadaPod) && v_OdpisPod.S_Kwota != 0 && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA") && global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) >= global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota) && global::System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw) > 0))
                {
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.tableAMDokOperLink103.UlgaInw, parent.tableAMDokOperLink103.UmPrzych, parent.tableAMDokOperLink103.UmKor, parent.tableAMDokOperLink103.AmPodBiez, parent.tableAMDokOperLink103.WPBrutto, parent.parent.PAR_Rok_S.Rok, parent.tableAMDokOperLink103.AmPodKor, false);
                    parent.tableAMDokOperLink103.AmPodBiez = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                    parent.tableAMDokOperLink103.AmPodKor = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodKor.S_Kwota;
                }

                // The complement of the full-odpis case: when the remaining value is below the
                // threshold, only the remainder is written off.
                if ((parent.tableAMDokOperLink103.OdpisBpcPod && !(parent.tableAMDokOperLink103.BlokadaPod) && v_OdpisPod.S_Kwota != 0 && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA")))
                {
                    if (global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) < (parent.parent.v_PnB ? global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodKor) + global::System.Math.Abs(v_OdpisPod.S_Kwota * parent.tableAMDokOperLink103.WspSkupNkup) : global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota)))
                    {
                        // The remainder is WPBrutto minus UmPrzych minus the tax or balance
                        // correction chosen by v_PnB, all in absolute values. Example: 1200 - 1150
                        // - 0 gives 50.
                        parent.tableAMDokOperLink103.AmPodBiez = global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) - global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) - (parent.parent.v_PnB ? global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodKor) : global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor));

                        // Without v_PnB the tax amount may not exceed the current balance
                        // amortization computed above, so it is clamped to AmBilBiez.
                        if (parent.tableAMDokOperLink103.AmPodBiez > parent.tableAMDokOperLink103.AmBilBiez && !parent.parent.v_PnB)
                        {
                            parent.tableAMDokOperLink103.AmPodBiez = parent.tableAMDokOperLink103.AmBilBiez;
                        }
                    }
                }

                // Remainder-case counterpart of the earlier reduction call. It feeds the AmPodBiez
                // set just above and is called without the final argument passed in the first
                // call, then overwrites AmPodBiez and AmPodKor with the results.
                if ((parent.tableAMDokOperLink103.OdpisBpcPod && !(parent.tableAMDokOperLink103.BlokadaPod) && v_OdpisPod.S_Kwota != 0 && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA") && global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) < global::System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + global::System.Math.Abs(v_OdpisBil.S_Kwota) && global::System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw) > 0))
                {
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.tableAMDokOperLink103.UlgaInw, parent.tableAMDokOperLink103.UmPrzych, parent.tableAMDokOperLink103.UmKor, parent.tableAMDokOperLink103.AmPodBiez, parent.tableAMDokOperLink103.WPBrutto, parent.parent.PAR_Rok_S.Rok, parent.tableAMDokOperLink103.AmPodKor);
                    parent.tableAMDokOperLink103.AmPodBiez = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                    parent.tableAMDokOperLink103.AmPodKor = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodKor.S_Kwota;
                }
            }

            // RachBilPod "P" makes the balance amount follow the tax amount, and "B" does the
            // reverse. Both copies run after all computation and clamping, so they carry the final
            // values.
            if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "P"))
            {
                parent.tableAMDokOperLink103.AmBilBiez = parent.tableAMDokOperLink103.AmPodBiez;
            }

            if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "B"))
            {
                parent.tableAMDokOperLink103.AmPodBiez = parent.tableAMDokOperLink103.AmBilBiez;
            }

            // After a "P" or "B" copy both amounts are equal, so this warning can only appear for
            // other RachBilPod values and only when v_PnB is off.
            if (global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez) < global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodBiez) && !(parent.parent.v_PnB))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja bilansowa za bieżący m-c&mniejszy od amortyzacji podatkowej.&Ustal odpisy ponownie");
            }

            // The accumulated totals add this month's amounts to UmPrzych and the corrections.
            // Both use UmPrzych as the starting point, the tax total included.
            parent.tableAMDokOperLink103.UmNarast = parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmBiez + parent.tableAMDokOperLink103.UmKor;

            parent.tableAMDokOperLink103.AmPodNarast = parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.AmPodBiez + parent.tableAMDokOperLink103.AmPodKor;

            // The overflow checks only warn through the message program. The amounts already
            // written to the row stay as they are.
            if (global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodNarast) > global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa narastająca > wartości początkowej&przychodowanego obiektu.&Ustal ponownie odpisy.");
            }

            if (global::System.Math.Abs(parent.tableAMDokOperLink103.UmNarast) > global::System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > wartości początkowej&przychodowanego obiektu.&Ustal ponownie odpisy.");
            }

            // Warns when current depreciation is below the balance amortization, for example
            // UmBiez 0 under LiczUmAm "U" against a non-zero AmBilBiez.
            if (global::System.Math.Abs(parent.tableAMDokOperLink103.UmBiez) < global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące przychodu mniejsze niż&amortyzacja bilansowa przychodu.&Ustal ponownie odpisy.");
            }
            // AmNKUP is balance minus tax (current plus correction, all absolute), signed by
            // WPBrutto > 0. Example: 100 + 0 - 80 - 0 gives 20. With WPBrutto 0 the factor is -1,
            // giving -20.
            parent.tableAMDokOperLink103.AmNKUP = (global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez) + global::System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) - global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodBiez) - global::System.Math.Abs(parent.tableAMDokOperLink103.AmPodKor)) * (decimal)((parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1));
        }

        public virtual void Run()
        {
            // A new control is pushed onto the global FormStack for the duration of the run and
            // removed after Terminate.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // RowLoadData returns false once CurrentDataRow differs from -1. The first load sets
            // it to the row number, here 0, so RowInitialize runs at most once per Run.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control is popped, so the child programs are shut down
            // while this form is still on the stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Forwards termination to each child task or program that has been created. Ones never
        /// created stay null and are skipped.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskKaPref != null)
            {
                TaskKaPref.Terminate();
            }
            if (TaskKaPref_1 != null)
            {
                TaskKaPref_1.Terminate();
            }
            if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }

        /// <summary>
        /// Same null-guarded forwarding as Terminate, for closing the children's forms.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskKaPref != null)
            {
                TaskKaPref.CloseForm();
            }
            if (TaskKaPref_1 != null)
            {
                TaskKaPref_1.CloseForm();
            }
            if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }

        /// <summary>
        /// DisableKeys is raised for the whole load and cleared again on both exit paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // A row has already been loaded, so no further rows are given.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // The row number is recorded even though DataInitialize does no work, and the dirty
            // flags are then cleared.
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            ResetDirty();
            executionControl.DisableKeys = false;
            return loaded;
        }

        /// <summary>
        /// No data is fetched here. It always reports success, so the load outcome depends only on
        /// the CurrentDataRow check.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes the key-processing flag to every existing child and ignores their results. The
        /// caller always gets false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskKaPref != null)
            {
                TaskKaPref.ProcessKeys(sendKeyBack);
            }
            if (TaskKaPref_1 != null)
            {
                TaskKaPref_1.ProcessKeys(sendKeyBack);
            }
            if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
