/*
 * Refreshes the form's cached lookup rows whenever one of its PAR_ parameters changes, then
 * rebinds the controls. Each Update_PAR_ handler calls exactly the LoadTableRow methods whose
 * queries read that parameter, and BindControls always runs last. Each loader sets a Min/Max query
 * pair to one value per key column, re-runs its data source, and copies the first matching row
 * into its link object. When no row matches, the loader writes zeros, empty strings or false into
 * that object instead. Most loaders also set a v_ flag recording whether a row was found.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST: Form, IP_F4_WartosciOdpisy_ST
    {
        /// <summary>
        /// Public parameterless EventHandler events, one per form value such as
        /// v_jest_STAWKA_AMORT, that outside code can subscribe to in order to follow updates of
        /// those values.
        /// </summary>
        public event EventHandler eventUpdate_v_POM_ZLE_2b;
        public event EventHandler eventUpdate_v_jest_STAWKA_AMORT;
        public event EventHandler eventUpdate_v_jest_RODZAJ_WNP;
        public event EventHandler eventUpdate_v_KASTRA_M_C_WPR_;
        public event EventHandler eventUpdate_v_KASTRA_M_C_DOT_;
        public event EventHandler eventUpdate_v_S_Ile_cz_skl_;
        public event EventHandler eventUpdate_vs_czytac_UlgeInw;
        public event EventHandler eventUpdate_vs_czytac_ulepszenie;
        public event EventHandler eventUpdate_vs_czytac_odpisBMC;
        public event EventHandler eventUpdate_vs_Brutto0;
        public event EventHandler eventUpdate_v_Ile_czynny;
        public event EventHandler eventUpdate_v_stacz;
        public event EventHandler eventUpdate_v_met_pref_;
        public event EventHandler eventUpdate_v_PnB;
        public event EventHandler eventUpdate_vButtonOK;
        /// <summary>
        /// The year parameter PAR_Rok_S feeds three lookups: amortization parameters, rates and the
        /// WNP kind. So all three are reloaded before BindControls pushes the new values to the
        /// controls.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, EventArgs e)
        {
            LoadTableRow48tableAMParAmor();
            LoadTableRow273tableStAmor();
            LoadTableRow284tableAMRodzWNP();
            BindControls();
        }
        /// <summary>
        /// PAR_Rok_Wpr is only a key of the 422 lookup, so only that row is refreshed.
        /// </summary>
        private void Update_PAR_Rok_Wpr(object sender, EventArgs e)
        {
            LoadTableRow422tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// The month parameter PAR_M_c_Wpr pairs with PAR_Rok_Wpr as a key of the 422 lookup.
        /// </summary>
        private void Update_PAR_M_c_Wpr(object sender, EventArgs e)
        {
            LoadTableRow422tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// PAR_KRST is a key in the rate lookup and in both AMNKaSTra lookups, so all three are
        /// reloaded before rebinding.
        /// </summary>
        private void Update_PAR_KRST(object sender, EventArgs e)
        {
            LoadTableRow273tableStAmor();
            LoadTableRow422tableAMNKaSTra();
            LoadTableRow442tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// PAR_DSP only filters the rate lookup.
        /// </summary>
        private void Update_PAR_DSP(object sender, EventArgs e)
        {
            LoadTableRow273tableStAmor();
            BindControls();
        }
        /// <summary>
        /// PAR_NrInw keys both AMNKaSTra lookups (422 and 442), while the rate lookup does not use
        /// it.
        /// </summary>
        private void Update_PAR_NrInw(object sender, EventArgs e)
        {
            LoadTableRow422tableAMNKaSTra();
            LoadTableRow442tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// PAR_SyRodzWNP only filters the WNP-kind lookup.
        /// </summary>
        private void Update_PAR_SyRodzWNP(object sender, EventArgs e)
        {
            LoadTableRow284tableAMRodzWNP();
            BindControls();
        }
        /// <summary>
        /// PAR_Rok_dot_ and PAR_M_c_dot_ key only the 442 lookup, so these two handlers leave 422
        /// untouched.
        /// </summary>
        private void Update_PAR_Rok_dot_(object sender, EventArgs e)
        {
            LoadTableRow442tableAMNKaSTra();
            BindControls();
        }
        private void Update_PAR_M_c_dot_(object sender, EventArgs e)
        {
            LoadTableRow442tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// Loads the amortization-parameter row for year PAR_Rok_S into tableAMParAmorLink48.
        /// Unlike the other loaders, it sets no v_ found flag, so callers cannot tell a missing row
        /// from a row of zeros.
        /// </summary>
        private void LoadTableRow48tableAMParAmor()
        {
            if (DataSource48tableAMParAmor != null)
            {
                // Min and Max receive the same prepared value, so the range collapses to one key.
                // For a year Y, only rows with Okres_obrot between Y and Y, that is equal to Y,
                // qualify.
                DataSource48tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink48.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                DataSource48tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink48.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                // The query is re-run only after both bounds are set, so the filter takes effect
                // as a whole.
                DataSource48tableAMParAmor.ReinitSource();
            }
            // The source is null-checked again before reading. When it is null, the link object
            // keeps whatever values it held before.
            if (DataSource48tableAMParAmor != null)
            {
                // Only row 0 is read; any further matching rows are ignored.
                if (DataSource48tableAMParAmor.HasRow(0))
                {
                    DataRowView _Source = DataSource48tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink48.ReadIdentity(_Source);
                    tableAMParAmorLink48.ReadOkres_obrot(_Source);
                    tableAMParAmorLink48.ReadGranica_WP(_Source);
                    tableAMParAmorLink48.ReadMetodaDeg(_Source);
                    tableAMParAmorLink48.ReadMetodaInd(_Source);
                    tableAMParAmorLink48.ReadWspPodwSpec(_Source);
                    tableAMParAmorLink48.ReadWprowBO(_Source);
                    tableAMParAmorLink48.ReadROK(_Source);
                    tableAMParAmorLink48.ReadMIES(_Source);
                }
                else
                {
                    // The reset clears the previous parameter's values so the controls do not show
                    // stale data after BindControls.
                    tableAMParAmorLink48.ResetIdentity();
                    tableAMParAmorLink48.Okres_obrot = 0;
                    tableAMParAmorLink48.Granica_WP = 0;
                    tableAMParAmorLink48.MetodaDeg = false;
                    tableAMParAmorLink48.MetodaInd = false;
                    tableAMParAmorLink48.WspPodwSpec = 0;
                    tableAMParAmorLink48.WprowBO = false;
                    tableAMParAmorLink48.ROK = 0;
                    tableAMParAmorLink48.MIES = 0;
                }
            }
        }
        /// <summary>
        /// Loads the amortization rate row for year PAR_Rok_S, group PAR_KRST and PAR_DSP into
        /// tableStAmorLink273. It sets v_jest_STAWKA_AMORT to true when a row was found and false
        /// when none was.
        /// </summary>
        private void LoadTableRow273tableStAmor()
        {
            if (DataSource273tableStAmor != null)
            {
                DataSource273tableStAmor.AddQuery("RokMin", tableStAmorLink273.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource273tableStAmor.AddQuery("RokMax", tableStAmorLink273.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource273tableStAmor.AddQuery("KRSTMin", tableStAmorLink273.PrepareKRST((decimal)PAR_KRST));
                DataSource273tableStAmor.AddQuery("KRSTMax", tableStAmorLink273.PrepareKRST((decimal)PAR_KRST));
                // DSP goes through AddOption rather than AddQuery. Its value is first passed to
                // Language.CondValue, with the condition being whether PAR_DSP.DSP differs from an
                // empty string.
                DataSource273tableStAmor.AddOption("DSPMin", tableStAmorLink273.PrepareDSP(Language.CondValue(!Strings.StrEquals(PAR_DSP.DSP, ""), (object)PAR_DSP.DSP)));
                DataSource273tableStAmor.AddOption("DSPMax", tableStAmorLink273.PrepareDSP(Language.CondValue(!Strings.StrEquals(PAR_DSP.DSP, ""), (object)PAR_DSP.DSP)));
                DataSource273tableStAmor.ReinitSource();
            }
            if (DataSource273tableStAmor != null)
            {
                if (DataSource273tableStAmor.HasRow(0))
                {
                    DataRowView _Source = DataSource273tableStAmor.ReadRow(0);
                    tableStAmorLink273.ReadIdentity(_Source);
                    tableStAmorLink273.ReadRok(_Source);
                    tableStAmorLink273.ReadKRST(_Source);
                    tableStAmorLink273.ReadDSP(_Source);
                    tableStAmorLink273.ReadStopaOdd(_Source);
                    tableStAmorLink273.ReadStopaDoo(_Source);
                    tableStAmorLink273.ReadWspPodwLin(_Source);
                    tableStAmorLink273.ReadWspPodwDeg(_Source);
                    // The flag is set after all fields are read, so it marks a complete row.
                    v_jest_STAWKA_AMORT = true;
                }
                else
                {
                    tableStAmorLink273.ResetIdentity();
                    // The fields of this link object are nested wrappers, so the reset writes to
                    // inner members such as Rok.Rok and StopaOdd._Odsetek.
                    tableStAmorLink273.Rok.Rok = 0;
                    tableStAmorLink273.KRST.KRST = 0;
                    tableStAmorLink273.DSP.DSP = "";
                    tableStAmorLink273.StopaOdd._Odsetek = 0;
                    tableStAmorLink273.StopaDoo._Odsetek = 0;
                    tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                    tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                    // The false flag, together with the zeroed rates, lets other code tell "no
                    // rate defined" apart from a stored rate.
                    v_jest_STAWKA_AMORT = false;
                }
            }
        }
        /// <summary>
        /// Loads the WNP-kind row for year PAR_Rok_S and PAR_SyRodzWNP into tableAMRodzWNPLink284,
        /// tracking its presence in v_jest_RODZAJ_WNP.
        /// </summary>
        private void LoadTableRow284tableAMRodzWNP()
        {
            if (DataSource284tableAMRodzWNP != null)
            {
                DataSource284tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink284.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource284tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink284.PrepareRok((decimal)PAR_Rok_S.Rok));
                // The key is taken from PAR_SyRodzWNP.SySlownik and, like the year, is sent as an
                // equal Min/Max pair.
                DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink284.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink284.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                DataSource284tableAMRodzWNP.ReinitSource();
            }
            if (DataSource284tableAMRodzWNP != null)
            {
                if (DataSource284tableAMRodzWNP.HasRow(0))
                {
                    DataRowView _Source = DataSource284tableAMRodzWNP.ReadRow(0);
                    tableAMRodzWNPLink284.ReadIdentity(_Source);
                    tableAMRodzWNPLink284.ReadRok(_Source);
                    tableAMRodzWNPLink284.ReadSyRodzWNP(_Source);
                    tableAMRodzWNPLink284.ReadIloMies(_Source);
                    // IloMies is the only non-key column read from this table.
                    v_jest_RODZAJ_WNP = true;
                }
                else
                {
                    tableAMRodzWNPLink284.ResetIdentity();
                    tableAMRodzWNPLink284.Rok = 0;
                    tableAMRodzWNPLink284.SyRodzWNP = "";
                    tableAMRodzWNPLink284.IloMies = 0;
                    // On no match, the string key becomes empty and the numbers become zero.
                    v_jest_RODZAJ_WNP = false;
                }
            }
        }
        /// <summary>
        /// Loads the AMNKaSTra row for the entry year and month (PAR_Rok_Wpr, PAR_M_c_Wpr), group
        /// PAR_KRST and item PAR_NrInw into tableAMNKaSTraLink422. It records success in
        /// v_KASTRA_M_C_WPR_.
        /// </summary>
        private void LoadTableRow422tableAMNKaSTra()
        {
            if (DataSource422tableAMNKaSTra != null)
            {
                // All four keys are exact matches through equal Min/Max pairs, so a change to any
                // one of them needs a reload.
                DataSource422tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink422.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource422tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink422.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource422tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink422.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                DataSource422tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink422.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                DataSource422tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink422.PrepareKRST((decimal)PAR_KRST));
                DataSource422tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink422.PrepareKRST((decimal)PAR_KRST));
                // The item key comes from PAR_NrInw.S_Indeks, a string, so it is not cast to
                // decimal like the other keys.
                DataSource422tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink422.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource422tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink422.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource422tableAMNKaSTra.ReinitSource();
            }
            if (DataSource422tableAMNKaSTra != null)
            {
                if (DataSource422tableAMNKaSTra.HasRow(0))
                {
                    DataRowView _Source = DataSource422tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink422.ReadIdentity(_Source);
                    tableAMNKaSTraLink422.ReadRok(_Source);
                    tableAMNKaSTraLink422.ReadMiesiac(_Source);
                    tableAMNKaSTraLink422.ReadKRST(_Source);
                    tableAMNKaSTraLink422.ReadNrInw(_Source);
                    tableAMNKaSTraLink422.ReadWPBrutto(_Source);
                    tableAMNKaSTraLink422.ReadUmNarast(_Source);
                    tableAMNKaSTraLink422.ReadAmPodBORR(_Source);
                    tableAMNKaSTraLink422.ReadAmPodBiezRR(_Source);
                    tableAMNKaSTraLink422.ReadAmPodKorRR(_Source);
                    tableAMNKaSTraLink422.ReadDotacNKUPNarast(_Source);
                    tableAMNKaSTraLink422.ReadUlgaInwNarast(_Source);
                    tableAMNKaSTraLink422.ReadOdpisBil(_Source);
                    tableAMNKaSTraLink422.ReadOdpisPod(_Source);
                    tableAMNKaSTraLink422.ReadAmPodNarast(_Source);
                    tableAMNKaSTraLink422.ReadAmBilNarast(_Source);
                    // This loader reads the widest set of columns, including the tax and balance
                    // write-off amounts that the 442 loader skips.
                    v_KASTRA_M_C_WPR_ = true;
                }
                else
                {
                    // Every column read above gets a default here, so no amount from an earlier
                    // period survives a failed lookup.
                    tableAMNKaSTraLink422.ResetIdentity();
                    tableAMNKaSTraLink422.Rok = 0;
                    tableAMNKaSTraLink422.Miesiac = 0;
                    tableAMNKaSTraLink422.KRST = 0;
                    tableAMNKaSTraLink422.NrInw = "";
                    tableAMNKaSTraLink422.WPBrutto = 0;
                    tableAMNKaSTraLink422.UmNarast = 0;
                    tableAMNKaSTraLink422.AmPodBORR = 0;
                    tableAMNKaSTraLink422.AmPodBiezRR = 0;
                    tableAMNKaSTraLink422.AmPodKorRR = 0;
                    tableAMNKaSTraLink422.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink422.UlgaInwNarast = 0;
                    tableAMNKaSTraLink422.OdpisBil = 0;
                    tableAMNKaSTraLink422.OdpisPod = 0;
                    tableAMNKaSTraLink422.AmPodNarast = 0;
                    tableAMNKaSTraLink422.AmBilNarast = 0;
                    v_KASTRA_M_C_WPR_ = false;
                }
            }
        }
        /// <summary>
        /// Loads the same AMNKaSTra table as the 422 loader but keyed by PAR_Rok_dot_ and
        /// PAR_M_c_dot_. The result goes into a separate link object, tableAMNKaSTraLink442, with
        /// success recorded in v_KASTRA_M_C_DOT_.
        /// </summary>
        private void LoadTableRow442tableAMNKaSTra()
        {
            if (DataSource442tableAMNKaSTra != null)
            {
                // Only the year and month parameters differ from the 422 loader; KRST and NrInw
                // come from the same PAR_ fields.
                DataSource442tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink442.PrepareRok((decimal)PAR_Rok_dot_.Rok));
                DataSource442tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink442.PrepareRok((decimal)PAR_Rok_dot_.Rok));
                DataSource442tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink442.PrepareMiesiac((decimal)PAR_M_c_dot_.Miesiac));
                DataSource442tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink442.PrepareMiesiac((decimal)PAR_M_c_dot_.Miesiac));
                DataSource442tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink442.PrepareKRST((decimal)PAR_KRST));
                DataSource442tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink442.PrepareKRST((decimal)PAR_KRST));
                DataSource442tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink442.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource442tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink442.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource442tableAMNKaSTra.ReinitSource();
            }
            if (DataSource442tableAMNKaSTra != null)
            {
                if (DataSource442tableAMNKaSTra.HasRow(0))
                {
                    DataRowView _Source = DataSource442tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink442.ReadIdentity(_Source);
                    tableAMNKaSTraLink442.ReadRok(_Source);
                    tableAMNKaSTraLink442.ReadMiesiac(_Source);
                    tableAMNKaSTraLink442.ReadKRST(_Source);
                    tableAMNKaSTraLink442.ReadNrInw(_Source);
                    tableAMNKaSTraLink442.ReadWPBrutto(_Source);
                    tableAMNKaSTraLink442.ReadUmNarast(_Source);
                    // Only the gross value, accumulated amounts, subsidy and relief columns are
                    // read here.
                    tableAMNKaSTraLink442.ReadDotacNKUPNarast(_Source);
                    tableAMNKaSTraLink442.ReadUlgaInwNarast(_Source);
                    v_KASTRA_M_C_DOT_ = true;
                }
                else
                {
                    tableAMNKaSTraLink442.ResetIdentity();
                    tableAMNKaSTraLink442.Rok = 0;
                    tableAMNKaSTraLink442.Miesiac = 0;
                    tableAMNKaSTraLink442.KRST = 0;
                    tableAMNKaSTraLink442.NrInw = "";
                    tableAMNKaSTraLink442.WPBrutto = 0;
                    tableAMNKaSTraLink442.UmNarast = 0;
                    tableAMNKaSTraLink442.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink442.UlgaInwNarast = 0;
                    // This flag is independent of v_KASTRA_M_C_WPR_: one period can have a row
                    // while the other does not.
                    v_KASTRA_M_C_DOT_ = false;
                }
            }
        }
    }
}
