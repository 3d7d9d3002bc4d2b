/*
 * Computes the current-period balance and tax amounts for the parent's tableAMDokOperLink103
 * record and writes them back to that record, together with running totals and AmNKUP. Run pushes
 * an execution control and lets RowLoadData admit at most one pass. That pass calls RowInitialize,
 * which copies the record's OdpisBil and OdpisPod into two local amounts, applies blocking tests,
 * caps the amounts at what remains of WPBrutto, and may hand the tax amount to a relief program.
 * Settings such as v_PnB, v_metoda_pref and PAR_Czy_calkowity come from the parent's own parent.
 * Child programs created on the way are kept in fields so Terminate, CloseForm and ProcessKeys can
 * reach them.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusZapisz_dokument_DOK
{
    
    
    /// <summary>
    /// Licz_UmAm_P_kop_raf
    /// </summary>
    public class Licz_UmAm_P_kop_raf
    {
        
        /// <summary>
        /// Working copy of the record's OdpisBil amount. It is created at field initialisation so
        /// RegisterFields can register it, and RowInitialize reloads it from the parent record on
        /// each pass. The balance caps below read this copy, not the record.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_OdpisBil = new RalsaDex.DataS_Kwota();
        
        /// <summary>
        /// Working copy of the record's OdpisPod amount. Each tax branch runs only when it is
        /// non-zero, and with v_PnB set it feeds the tax amount after scaling by WspSkupNkup.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_OdpisPod = new RalsaDex.DataS_Kwota();
        
        /// <summary>
        /// Created and pushed onto the FormStack by Run. RowLoadData reads and writes its
        /// CurrentDataRow and DisableKeys, so RowLoadData must not be called before Run has set
        /// this field.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Field stack built by RegisterFields, holding the two amounts under the names v-OdpisBil
        /// and v-OdpisPod.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Owning program. RowInitialize reads and writes its tableAMDokOperLink103 and
        /// tableDokOper_KOPLink0 records and reads settings from its parent, so this field must be
        /// set, through Provide or the one-argument constructor, before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        
        public Import_Nowe_Dokumenty parent;

        /// <summary>
        /// Child programs stay null until RowInitialize first provides them. Terminate, CloseForm
        /// and ProcessKeys act only on the non-null ones.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
        public KaPref_2 TaskKaPref_2;
        public KaPref_3 TaskKaPref_3;

#pragma warning disable 109
        public virtual RalsaDex.DataS_Kwota v_OdpisBil
        {
            get
            {
                return this.data_v_OdpisBil;
            }
        }
#pragma warning restore 109

#pragma warning disable 109
        public virtual RalsaDex.DataS_Kwota v_OdpisPod
        {
            get
            {
                return this.data_v_OdpisPod;
            }
        }
#pragma warning restore 109

        
        /// <summary>
        /// Leaves parent null, so RowInitialize fails on its first parent access unless parent is
        /// assigned before Run.
        /// </summary>
        public Licz_UmAm_P_kop_raf()
        {
            RegisterFields();
        }
        
        public Licz_UmAm_P_kop_raf(ZenteNor.PlusZapisz_dokument_DOK.Import_Nowe_Dokumenty parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Register all fields with reflection stack
        /// </summary>
        private void RegisterFields()
        {
            // Called from both constructors, so reflect and both registrations exist for every
            // instance before Run.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_v_OdpisBil.Register(reflect, "v-OdpisBil");
            data_v_OdpisPod.Register(reflect, "v-OdpisPod");
        }
        
        /// <summary>
        /// Clears the dirty flags on both amounts. RowLoadData calls it after each load attempt,
        /// whether or not a row was admitted.
        /// </summary>
        private void ResetDirty()
        {
            this.v_OdpisBil.isDirty_S_Kwota = false;
            this.v_OdpisPod.isDirty_S_Kwota = false;
        }
        
        /// <summary>
        /// Program factory method
        /// </summary>
        public static ZenteNor.PlusZapisz_dokument_DOK.Licz_UmAm_P_kop_raf Provide(ZenteNor.PlusZapisz_dokument_DOK.Import_Nowe_Dokumenty parentControl)
        {
            return new Licz_UmAm_P_kop_raf(parentControl);
        }

        private void RowInitialize()
        {
            // Snapshots the record's two amounts into the local copies. Later steps compare and
            // multiply only these copies, so changes to the record's OdpisBil or OdpisPod after
            // this point are not seen.
            this.v_OdpisBil.S_Kwota = this.parent.tableAMDokOperLink103.OdpisBil;
            this.v_OdpisPod.S_Kwota = this.parent.tableAMDokOperLink103.OdpisPod;
            // The message program is provided again before every Run call below, each time
            // overwriting this field. Terminate, CloseForm and ProcessKeys therefore reach only
            // the instance provided last.
            this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            this.ProgPlusiKomunikat_Plus_zabezp_.Run("0");
            #pragma warning disable 162
            // KaPref_2 or KaPref_3 runs only when v_metoda_pref is set and either method is "P".
            // PAR_Czy_calkowity selects which one, and it is read again for the second test, after
            // KaPref_2 may already have run.
            if (this.parent.parent.v_metoda_pref)
            {
                if (KMPRuntime.Lang.Strings.StrEquals(this.parent.tableAMDokOperLink103.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(this.parent.tableAMDokOperLink103.MetodaPod, "P"))
                {
                    if (this.parent.parent.PAR_Czy_calkowity)
                    {
                        this.TaskKaPref_2 = KaPref_2.Provide(this);
                        this.TaskKaPref_2.Run();
                    }
                    
                    if (!this.parent.parent.PAR_Czy_calkowity)
                    {
                        this.TaskKaPref_3 = KaPref_3.Provide(this);
                        this.TaskKaPref_3.Run();
                    }
                    
                }
                
            }
            
            #pragma warning restore 162
            // UmKor is taken from the linked document record before the blocking test, because
            // both that test and the UmBiez cap use it.
            this.parent.tableAMDokOperLink103.UmKor = this.parent.tableDokOper_KOPLink0.AmBilKor;
            #pragma warning disable 162
            // Balance posting is blocked when any one test holds: the balance block is set,
            // OdpisBmcBil is off, LiczUmAm is "NN", the MiesSezon character at Mies is "N", the
            // balance amount is zero, or nothing is left to write off. Example: WPBrutto 1000,
            // UmPrzych 600 and UmKor 400 give 1000 <= 1000, so posting is blocked.
            bool blokadaOdpisuBil = this.parent.tableAMDokOperLink103.BlokadaBil || !this.parent.tableAMDokOperLink103.OdpisBmcBil || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "N") || this.v_OdpisBil.S_Kwota == 0 || this.parent.tableAMDokOperLink103.WPBrutto == this.parent.tableAMDokOperLink103.UmPrzych || System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) <= System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych + this.parent.tableAMDokOperLink103.UmKor);
            // When blocked, the current balance amounts and UmKor are zeroed, so UmNarast at the
            // end equals UmPrzych.
            if (blokadaOdpisuBil)
            {
                this.parent.tableAMDokOperLink103.UmBiez = 0;
                this.parent.tableAMDokOperLink103.AmBilBiez = 0;
                this.parent.tableAMDokOperLink103.UmKor = 0;
            }
            
            // Tax counterpart of the test above, using BlokadaPod and OdpisBpcPod, while the
            // remaining tests are the same, including the zero check on the balance copy. It runs
            // after the balance block, so if that block fired, UmKor is already zero and the last
            // test compares WPBrutto with UmPrzych alone.
            if (this.parent.tableAMDokOperLink103.BlokadaPod || !this.parent.tableAMDokOperLink103.OdpisBpcPod || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "N") || this.v_OdpisBil.S_Kwota == 0 || this.parent.tableAMDokOperLink103.WPBrutto == this.parent.tableAMDokOperLink103.UmPrzych || System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) <= System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych + this.parent.tableAMDokOperLink103.UmKor))
            {
                // Only AmPodBiez is cleared here. The unblocked balance branch resets and
                // recomputes AmPodBiez anyway, so this matters only when balance posting is
                // blocked.
                this.parent.tableAMDokOperLink103.AmPodBiez = 0;
            }
            
            if (!blokadaOdpisuBil)
            {
                // UmBiez is the balance amount capped at what remains of WPBrutto after UmPrzych
                // and UmKor, then given the sign of WPBrutto, with zero counted as positive. It is
                // non-zero only for a trimmed LiczUmAm of "U" or "UA" (case kept) and a MiesSezon
                // "C" at Mies. Example: WPBrutto 1000, UmPrzych 900, UmKor 0 and amount 150 give
                // 1000 < 1050, so UmBiez = 100; with amount 50, UmBiez = 50.
                this.parent.tableAMDokOperLink103.UmBiez = System.Math.Abs(this.parent.tableAMDokOperLink103.OdpisBmcBil && !this.parent.tableAMDokOperLink103.BlokadaBil && ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm), "UA") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm), "U")) && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C") && this.v_OdpisBil.S_Kwota != 0)) ? System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) >= System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.UmKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota) ? this.v_OdpisBil.S_Kwota : System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) - System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) - System.Math.Abs(this.parent.tableAMDokOperLink103.UmKor) : 0) * (this.parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1);
                this.parent.tableAMDokOperLink103.AmBilBiez = 0;
                // AmBilBiez is set only for "UA" (upper-cased here), so in "U" mode it stays zero.
                // It caps against AmBilKor rather than UmKor and takes the absolute amount before
                // applying the sign of WPBrutto. Example: WPBrutto -1000, UmPrzych -900, AmBilKor
                // 0 and amount 150 give -100.
                if (this.parent.tableAMDokOperLink103.OdpisBmcBil && !this.parent.tableAMDokOperLink103.BlokadaBil && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA") && this.v_OdpisBil.S_Kwota != 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C"))
                {
                    this.parent.tableAMDokOperLink103.AmBilBiez = System.Math.Abs(System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) >= System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota) ? System.Math.Abs(this.v_OdpisBil.S_Kwota) : (System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) < System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota) ? System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) - System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) - System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) : 0)) * (this.parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1);
                }
                
                // The tax amount starts from zero, and each numbered message below reports its
                // value after the preceding step.
                this.parent.tableAMDokOperLink103.AmPodBiez = 0;
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("1 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                // The tax branches share these gates. With v_PnB set, the room test uses AmPodKor
                // and OdpisPod scaled by WspSkupNkup; otherwise it reuses the balance test.
                // Example with v_PnB: WPBrutto 1000, UmPrzych 500, AmPodKor 0, OdpisPod 100 and
                // WspSkupNkup 0.5 give 1000 >= 550, so AmPodBiez = 50.
                if (this.parent.tableAMDokOperLink103.OdpisBpcPod && !this.parent.tableAMDokOperLink103.BlokadaPod && this.v_OdpisPod.S_Kwota != 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA"))
                {
                    if (System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) >= (this.parent.parent.v_PnB ? System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodKor) + System.Math.Abs(this.v_OdpisPod.S_Kwota * this.parent.tableAMDokOperLink103.WspSkupNkup) : System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota)))
                    {
                        // This sign test uses > 0, so a WPBrutto of zero gives a negative
                        // multiplier here, unlike the >= 0 test used for the balance amounts.
                        this.parent.tableAMDokOperLink103.AmPodBiez = System.Math.Abs(this.v_OdpisPod.S_Kwota * this.parent.tableAMDokOperLink103.WspSkupNkup) * (this.parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1);
                    }
                    
                }
                
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("2 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                // Relief recalculation runs when UlgaInw is non-zero and the balance-based room
                // test passes. That test ignores v_PnB, so with v_PnB set it can disagree with the
                // test that set AmPodBiez above. The child's PARRET_AmPodBiez then replaces
                // AmPodBiez.
                if (this.parent.tableAMDokOperLink103.OdpisBpcPod && !this.parent.tableAMDokOperLink103.BlokadaPod && this.v_OdpisPod.S_Kwota != 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA") && System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) >= System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota) && System.Math.Abs(this.parent.tableAMDokOperLink103.UlgaInw) > 0)
                {
                    this.ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    this.ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(this.parent.tableAMDokOperLink103.UlgaInw, this.parent.tableAMDokOperLink103.UmPrzych, this.parent.tableAMDokOperLink103.UmKor, this.parent.tableAMDokOperLink103.AmPodBiez, this.parent.tableAMDokOperLink103.WPBrutto, (decimal)this.parent.parent.PAR_Rok_S.Rok, this.parent.tableAMDokOperLink103.AmPodKor);
                    this.parent.tableAMDokOperLink103.AmPodBiez = this.ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                }
                
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("3 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                // Complement of the full-amount case. When the room test fails, AmPodBiez becomes
                // the remainder of WPBrutto after UmPrzych and the matching correction, with no
                // sign applied.
                if (this.parent.tableAMDokOperLink103.OdpisBpcPod && !this.parent.tableAMDokOperLink103.BlokadaPod && this.v_OdpisPod.S_Kwota != 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA"))
                {
                    if (System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) < (this.parent.parent.v_PnB ? System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodKor) + System.Math.Abs(this.v_OdpisPod.S_Kwota * this.parent.tableAMDokOperLink103.WspSkupNkup) : System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota)))
                    {
                        this.parent.tableAMDokOperLink103.AmPodBiez = System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) - System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) - (this.parent.parent.v_PnB ? System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodKor) : System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor));
                        // Without v_PnB, the tax amount may not exceed AmBilBiez, using a signed
                        // comparison. Example: WPBrutto 1000, UmPrzych 900, AmBilKor 0 and balance
                        // amount 150 fail the 1050 threshold, so AmPodBiez = 100; AmBilBiez is
                        // also 100, so AmPodBiez stays 100.
                        if (this.parent.tableAMDokOperLink103.AmPodBiez > this.parent.tableAMDokOperLink103.AmBilBiez && !this.parent.parent.v_PnB)
                        {
                            this.parent.tableAMDokOperLink103.AmPodBiez = this.parent.tableAMDokOperLink103.AmBilBiez;
                        }
                        
                        this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        this.ProgPlusiKomunikat_Plus_zabezp_.Run("4 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                    }
                    
                }
                
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("5 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                // Same relief call for the remainder case, gated by the opposite of the
                // balance-based room test used in the earlier call and again requiring a non-zero
                // UlgaInw.
                if (this.parent.tableAMDokOperLink103.OdpisBpcPod && !this.parent.tableAMDokOperLink103.BlokadaPod && this.v_OdpisPod.S_Kwota != 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(this.parent.tableAMDokOperLink103.MiesSezon, this.parent.tableAMDokOperLink103.Mies, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA") && System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto) < System.Math.Abs(this.parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(this.v_OdpisBil.S_Kwota) && System.Math.Abs(this.parent.tableAMDokOperLink103.UlgaInw) > 0)
                {
                    this.ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    this.ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(this.parent.tableAMDokOperLink103.UlgaInw, this.parent.tableAMDokOperLink103.UmPrzych, this.parent.tableAMDokOperLink103.UmKor, this.parent.tableAMDokOperLink103.AmPodBiez, this.parent.tableAMDokOperLink103.WPBrutto, (decimal)this.parent.parent.PAR_Rok_S.Rok, this.parent.tableAMDokOperLink103.AmPodKor);
                    this.parent.tableAMDokOperLink103.AmPodBiez = this.ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                }
                
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("6 " + KMPRuntime.Lang.Language.Str(this.parent.tableAMDokOperLink103.AmPodBiez, "N#12.2C"));
                // A RachBilPod of "P" makes the balance amount copy the tax amount, and "B" does
                // the reverse. A given trimmed value can match only one of them.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "P"))
                {
                    this.parent.tableAMDokOperLink103.AmBilBiez = this.parent.tableAMDokOperLink103.AmPodBiez;
                }
                
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "B"))
                {
                    this.parent.tableAMDokOperLink103.AmPodBiez = this.parent.tableAMDokOperLink103.AmBilBiez;
                }
                
                // Without v_PnB, a balance amount smaller in magnitude than the tax amount only
                // raises a message; neither value is changed.
                if (System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilBiez) < System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodBiez) && !this.parent.parent.v_PnB)
                {
                    this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja bilansowa za bieżący m-c&mniejszy od amortyzacji podatkowej.&Ustal odpisy ponownie");
                }
                
            }
            
            #pragma warning restore 162
            // Totals are computed whether or not posting was blocked. Both start from UmPrzych,
            // and the tax total adds AmPodBiez and AmPodKor.
            this.parent.tableAMDokOperLink103.UmNarast = this.parent.tableAMDokOperLink103.UmPrzych + this.parent.tableAMDokOperLink103.UmBiez + this.parent.tableAMDokOperLink103.UmKor;
            this.parent.tableAMDokOperLink103.AmPodNarast = this.parent.tableAMDokOperLink103.UmPrzych + this.parent.tableAMDokOperLink103.AmPodBiez + this.parent.tableAMDokOperLink103.AmPodKor;
            #pragma warning disable 162
            // This check and the two after it only show messages; none of them changes an amount.
            if (System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodNarast) > System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa narastająca > wartości początkowej&przychodowanego obiektu.&Ustal ponownie odpisy.");
            }
            
            #pragma warning restore 162
            #pragma warning disable 162
            if (System.Math.Abs(this.parent.tableAMDokOperLink103.UmNarast) > System.Math.Abs(this.parent.tableAMDokOperLink103.WPBrutto))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > wartości początkowej&przychodowanego obiektu.&Ustal ponownie odpisy.");
            }
            
            #pragma warning restore 162
            #pragma warning disable 162
            if (System.Math.Abs(this.parent.tableAMDokOperLink103.UmBiez) < System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilBiez))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące przychodu mniejsze niż&amortyzacja bilansowa przychodu.&Ustal ponownie odpisy.");
            }
            
            #pragma warning restore 162
            // AmNKUP is the balance amounts minus the tax amounts, taken as magnitudes and signed
            // by WPBrutto, with zero giving a negative sign. Example: AmBilBiez 100, AmBilKor 0,
            // AmPodBiez 50, AmPodKor 0 and WPBrutto 1000 give 50; with a negative WPBrutto the
            // result is -50.
            this.parent.tableAMDokOperLink103.AmNKUP = (System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilBiez) + System.Math.Abs(this.parent.tableAMDokOperLink103.AmBilKor) - System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodBiez) - System.Math.Abs(this.parent.tableAMDokOperLink103.AmPodKor)) * (this.parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1);
        }
        
        /// <summary>
        ///  Run the task in loop pass data in rows
        /// </summary>
        public virtual void Run()
        {
            // The execution control stays on the FormStack for the whole pass and is removed only
            // after Terminate has closed the child programs.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            
            // RowLoadData records each admitted row in CurrentDataRow and refuses any call once
            // CurrentDataRow is not -1, so this loop body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Code to execute after processing all rows 
        /// </summary>
        public virtual void Terminate()
        {
            // Terminate is passed on to each child that RowInitialize created, KaPref tasks first,
            // then the message and relief programs.
            if ((TaskKaPref_2 != null))
            {
                TaskKaPref_2.Terminate();
            }
            
            if ((TaskKaPref_3 != null))
            {
                TaskKaPref_3.Terminate();
            }
            
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null))
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
            }
            
        }

        /// <summary>
        /// Force close window for running program or stop command from workflow.
        /// </summary>
        public virtual void CloseForm()
        {
            // Uses the same child order and null checks as Terminate, forwarding the close request
            // instead.
            if ((TaskKaPref_2 != null))
            {
                TaskKaPref_2.CloseForm();
            }
            
            if ((TaskKaPref_3 != null))
            {
                TaskKaPref_3.CloseForm();
            }
            
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null))
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
            }
            
        }

        /// <summary>
        /// Prepare data inside row. Rollback data set to prepare next row.
        /// </summary>
        /// <param name="RowNumber">Ordinal number of row in datasource dataset</param>
        public virtual bool RowLoadData(int RowNumber)
        {
            // DisableKeys is raised for the load and lowered again on every return path.
            executionControl.DisableKeys = true;
            // Once a row has been admitted, CurrentDataRow is no longer -1, so later calls end the
            // loop. The constant inner test makes this unconditional.
            if ((executionControl.CurrentDataRow != -1))
            {
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
                
            }
            
            // DataInitialize always succeeds, so the first admitted call reports a row and records
            // RowNumber as current.
            bool Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
            
        }
        
        /// <summary>
        /// Reads no data source; the values for the pass come from the parent's records inside
        /// RowInitialize.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        /// <summary>
        /// ProcessKeys method passes user command keys to the child programs
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards sendKeyBack to each created child in the Terminate order and ignores their
            // results; this method always returns false.
            if ((TaskKaPref_2 != null))
            {
                TaskKaPref_2.ProcessKeys(sendKeyBack);
            }
            
            if ((TaskKaPref_3 != null))
            {
                TaskKaPref_3.ProcessKeys(sendKeyBack);
            }
            
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null))
            {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
            }
            
            return false;
        }
    }
}

#pragma warning restore 1591
