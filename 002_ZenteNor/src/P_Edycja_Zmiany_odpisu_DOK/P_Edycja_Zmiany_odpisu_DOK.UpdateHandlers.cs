/*
 * Keeps two change flags, vs_zm_odp_Bil_ and vs_zm_odp_Pod_, and a set of loaded rows in step with
 * edits on tableDokOper_KOP and tableINFODOKLink116. Each field handler compares the two tables
 * over a fixed Bil or Pod field set plus a block flag, and recomputes the matching flag from
 * scratch. The result is never sticky, so editing a value back to match the other table can clear
 * a flag. Handlers for fields in both sets recompute both flags, Bil first. The KRST, DSP and
 * NrInw handlers leave the flags alone and reload dependent rows through the LoadTableRow methods.
 * Every handler ends with BindControls, after all the state it changes is final.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        /// <summary>
        /// Runs when StopaBil on tableDokOper_KOP changes. It sets vs_zm_odp_Bil_ and leaves
        /// vs_zm_odp_Pod_ as it was: false only while every book field and the block flag match the
        /// stored document row.
        /// </summary>
        private void Update_StopaBilTableDokOper_KOP(object sender, EventArgs e)
        {
            // Ten fields are compared in order with short-circuit &&, so the first mismatch ends
            // the test and the else branch marks the Bil side changed. Strings go through
            // StrEquals, and Sezon and StopaUstBil are compared by their Tak_Nie_P values rather
            // than as objects. Example: StopaBil is edited to a value unlike the one in
            // tableINFODOKLink116, the seventh term fails, and vs_zm_odp_Bil_ becomes true.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // BlokadaBil is outside the ten-field test and is read only when all ten match.
                // Example: all ten match and both block flags agree, so the flag is false, even if
                // an earlier edit had set it to true.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The rebind comes after the flag is set, so anything BindControls reads from
            // vs_zm_odp_Bil_ sees the new value.
            BindControls();
        }

        /// <summary>
        /// Runs when StopaPod changes. It is the Pod counterpart of the StopaBil handler: only
        /// vs_zm_odp_Pod_ is set, and the Bil flag is untouched.
        /// </summary>
        private void Update_StopaPodTableDokOper_KOP(object sender, EventArgs e)
        {
            // The Pod set has the same shape as the Bil one. OdpisPod, MetodaPod, StopaUstPod,
            // StopaPod and WspPodwPod take the place of the Bil fields, while LiczUmAm,
            // RachBilPod, WspSkupNkup, Sezon and MiesSezon are shared. This block is repeated in
            // many handlers. A field added here must go into every copy, or the flag would depend
            // on which field was edited last.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // When all ten fields match, the flag is true only if BlokadaPod differs between
                // the two tables. Example: only BlokadaPod was switched, so the test passes and
                // this comparison yields true.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // The rebind comes last, so the controls see the final vs_zm_odp_Pod_ value.
            BindControls();
        }

        /// <summary>
        /// Runs when WspPodwBil changes. It sets only vs_zm_odp_Bil_, the same as the StopaBil
        /// handler.
        /// </summary>
        private void Update_WspPodwBilTableDokOper_KOP(object sender, EventArgs e)
        {
            // This is the same ten-field Bil test as in the StopaBil handler. WspPodwBil is its
            // eighth term, so an edit there that differs from tableINFODOKLink116 reaches the else
            // branch once the first seven terms have matched.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This is reached only when WspPodwBil and the other nine fields match. The block
                // flag alone then decides the result.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The controls are refreshed after the Bil flag is final. vs_zm_odp_Pod_ keeps
            // whatever an earlier handler left in it.
            BindControls();
        }

        /// <summary>
        /// Runs when WspPodwPod changes. It sets only vs_zm_odp_Pod_.
        /// </summary>
        private void Update_WspPodwPodTableDokOper_KOP(object sender, EventArgs e)
        {
            // This is the Pod test from the StopaPod handler. WspPodwPod is the eighth term and
            // decides the result only if the seven before it match.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Example: WspPodwPod is set back to the value in tableINFODOKLink116, everything
                // else matches and BlokadaPod agrees, so the flag drops to false.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // The controls see the new vs_zm_odp_Pod_, and the Bil flag is left as it was.
            BindControls();
        }

        /// <summary>
        /// Runs when Sezon on tableDokOper_KOP changes. Sezon and MiesSezon belong to both the
        /// vs_zm_odp_Bil_ comparison and the vs_zm_odp_Pod_ comparison, so a seasonality edit sets
        /// both flags, Bil first and then Pod.
        /// </summary>
        private void Update_SezonTableDokOper_KOP(object sender, EventArgs e)
        {
            // The Bil test runs first. Sezon and MiesSezon are its last two terms, so a
            // seasonality edit decides the result only after the eight Bil fields match. If any of
            // them differs, the flag is already true.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Even when the seasonality values match again, a differing BlokadaBil keeps the
                // Bil flag true.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // Set after vs_zm_odp_Bil_ on every call. Both flags are already set by the time
            // BindControls runs.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This uses the same Pod rule as the Pod-only handlers, so after a Sezon edit both
                // flags agree with what the single-side handlers would compute.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // One rebind covers both flag changes, so controls tied to either side refresh
            // together.
            BindControls();
        }

        /// <summary>
        /// Runs when MiesSezon changes. Like Sezon, it is shared by both flag groups, so both
        /// vs_zm_odp_Bil_ and vs_zm_odp_Pod_ are set before the single BindControls call.
        /// </summary>
        private void Update_MiesSezonTableDokOper_KOP(object sender, EventArgs e)
        {
            // This is the same pair of tests as the Sezon handler. MiesSezon is compared with
            // StrEquals and is the last term of each set.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This applies only when MiesSezon and all the other Bil fields match. BlokadaBil
                // then decides the result.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The Pod test is evaluated independently of the Bil result above. One side can be
            // marked changed while the other stays false.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Example: MiesSezon now matches, the Pod fields match, and BlokadaPod differs, so
                // vs_zm_odp_Pod_ stays true.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // This refresh comes after both flags are recomputed.
            BindControls();
        }

        /// <summary>
        /// Runs when OdpisBil changes. It sets only vs_zm_odp_Bil_.
        /// </summary>
        private void Update_OdpisBilTableDokOper_KOP(object sender, EventArgs e)
        {
            // OdpisBil is the first term, compared with ==. A change there fails the test at once,
            // and the other nine terms are never read.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This is reached only if OdpisBil equals the value in tableINFODOKLink116. The
                // block flag then settles the result.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The Bil flag is final before the rebind.
            BindControls();
        }

        /// <summary>
        /// Runs when OdpisPod changes. It sets only vs_zm_odp_Pod_.
        /// </summary>
        private void Update_OdpisPodTableDokOper_KOP(object sender, EventArgs e)
        {
            // OdpisPod is the first Pod term. A mismatch there sends the method straight to the
            // else branch.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // With OdpisPod and the rest matching, the flag turns true only on a BlokadaPod
                // difference.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // The controls refresh after vs_zm_odp_Pod_ is final.
            BindControls();
        }

        /// <summary>
        /// Runs when BlokadaBil changes. It sets only vs_zm_odp_Bil_, so a lock edit alone is
        /// enough to mark the Bil side.
        /// </summary>
        private void Update_BlokadaBilTableDokOper_KOP(object sender, EventArgs e)
        {
            // BlokadaBil is not one of the ten terms. If another Bil field already differs, a lock
            // edit leaves the flag true whatever the lock value is.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Example: all ten fields match and BlokadaBil is switched, so the Tak_Nie_P
                // values differ and the flag is true. Switching it back makes the flag false
                // again.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The controls pick up the Bil flag after the lock edit.
            BindControls();
        }

        /// <summary>
        /// Runs when BlokadaPod changes. It sets only vs_zm_odp_Pod_, so a lock edit alone is
        /// enough to mark the Pod side.
        /// </summary>
        private void Update_BlokadaPodTableDokOper_KOP(object sender, EventArgs e)
        {
            // This is the same Pod test. BlokadaPod is compared only after it succeeds.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Example: the Pod fields match and both BlokadaPod values are equal, so the flag
                // is false.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // The controls are refreshed with the recomputed Pod flag.
            BindControls();
        }

        /// <summary>
        /// Runs when KRST on tableINFODOKLink116 changes. It reloads the widest set of rows of any
        /// handler here. That set includes both rows the DSP handler reloads (529 and 582), so a
        /// KRST change needs no separate DSP pass. It also covers the 535, 560 and 636 rows that an
        /// NrInw change reloads, but not the 551 row.
        /// </summary>
        private void Update_KRSTTableINFODOKLink116(object sender, EventArgs e)
        {
            // KRST is the only handler here that loads the 523 row of tableAMSKRST.
            LoadTableRow523tableAMSKRST();
            // This is the same call the DSP handler makes first.
            LoadTableRow529tableAMSDSP();
            // The NrInw handler loads this row too.
            LoadTableRow535tableAMNKaSTra();
            // The NrInw handler also loads this row.
            LoadTableRow560tableAMDokOper();
            // This is the second of the two DSP-handler loads.
            LoadTableRow582tableStAmor();
            // This is the last of the loads shared with the NrInw handler.
            LoadTableRow636tableKaPref();
            // BindControls runs only after every load, so the controls read the rows just fetched
            // and not a mix of old and new.
            BindControls();
        }

        /// <summary>
        /// Runs when DSP changes. It reloads just the 529 and 582 rows. If a new row comes to
        /// depend on DSP, it likely also belongs in the KRST handler, which repeats these two
        /// loads.
        /// </summary>
        private void Update_DSPTableINFODOKLink116(object sender, EventArgs e)
        {
            // A DSP change reloads only this row and the 582 row. Neither flag is recomputed,
            // because DSP is in neither field set.
            LoadTableRow529tableAMSDSP();
            // This row is also loaded by the KRST handler.
            LoadTableRow582tableStAmor();
            BindControls();
        }

        /// <summary>
        /// Runs when NrInw changes. It is the only handler that reloads the 551 row of
        /// tableAMNKaSTra, next to the 535 row that the KRST handler also loads. Keep both when
        /// reordering, since each call fills a different row.
        /// </summary>
        private void Update_NrInwTableINFODOKLink116(object sender, EventArgs e)
        {
            // This row is shared with the KRST handler.
            LoadTableRow535tableAMNKaSTra();
            // This is the only load of the 551 row in these handlers.
            LoadTableRow551tableAMNKaSTra();
            // This row is also loaded on a KRST change.
            LoadTableRow560tableAMDokOper();
            // This row is also loaded on a KRST change.
            LoadTableRow636tableKaPref();
            // No flag is recomputed here. NrInw is in neither field set, so only the reloaded rows
            // reach the controls.
            BindControls();
        }

        /// <summary>
        /// Runs when LiczUmAm on tableINFODOKLink116 changes. LiczUmAm is compared in both the Bil
        /// and Pod field sets, so this edit sets both flags. Only one BindControls call is made,
        /// after both flags are set.
        /// </summary>
        private void Update_LiczUmAmTableINFODOKLink116(object sender, EventArgs e)
        {
            // Edits on the tableINFODOKLink116 side run exactly the tests used for
            // tableDokOper_KOP edits. The flag depends only on whether the two values agree, not
            // on which table changed.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // The block flag matters only once LiczUmAm and the other Bil fields all match.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // Set after vs_zm_odp_Bil_ on every call, so the single rebind sees both flags.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // The Pod side gets the same treatment. Example: LiczUmAm is edited to differ,
                // both tests fail on their second term, and both flags become true.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // A single rebind is made once both flags hold their new values.
            BindControls();
        }

        /// <summary>
        /// Runs when RachBilPod changes. It sits in both field sets, so both flags are set, as for
        /// LiczUmAm and WspSkupNkup.
        /// </summary>
        private void Update_RachBilPodTableINFODOKLink116(object sender, EventArgs e)
        {
            // RachBilPod is the third term in both sets. It is compared with StrEquals after
            // OdpisBil and LiczUmAm.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This runs only if RachBilPod and the other Bil fields match.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The Pod test is recomputed even if the Bil one just failed, because the two sets
            // differ in their other fields.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // The Pod lock decides the result once RachBilPod and the rest match.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // The controls refresh with both flags current.
            BindControls();
        }

        /// <summary>
        /// Runs when WspSkupNkup changes. It is shared by both field sets and sets both flags
        /// before one rebind.
        /// </summary>
        private void Update_WspSkupNkupTableINFODOKLink116(object sender, EventArgs e)
        {
            // WspSkupNkup is compared with == as the fourth term of both sets.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Once WspSkupNkup and the other Bil fields match, only BlokadaBil can keep the
                // flag true.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // This Pod test is independent of the Bil result and uses the same shared WspSkupNkup
            // term.
            if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
                && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P
                && tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod
                && tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // Example: WspSkupNkup now matches, the Pod fields match, and BlokadaPod is equal,
                // so vs_zm_odp_Pod_ is false.
                vs_zm_odp_Pod_ = tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
            }
            else
            vs_zm_odp_Pod_ = true;
            // One rebind follows both recomputations.
            BindControls();
        }

        /// <summary>
        /// Runs when MetodaBil changes. The event comes from tableINFODOKLink116, not
        /// tableDokOper_KOP, and it sets only vs_zm_odp_Bil_. MetodaBil appears only in the Bil
        /// field set.
        /// </summary>
        private void Update_MetodaBilTableINFODOKLink116(object sender, EventArgs e)
        {
            // MetodaBil is the fifth Bil term, compared with StrEquals. Because it is absent from
            // the Pod set, vs_zm_odp_Pod_ keeps its previous value.
            if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
                && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
                && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P
                && tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil
                && tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil
                && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P
                && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon))
            {
                // This is reached only when MetodaBil and the other nine Bil fields match.
                vs_zm_odp_Bil_ = tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
            }
            else
            vs_zm_odp_Bil_ = true;
            // The controls refresh with the recomputed Bil flag.
            BindControls();
        }
    }
}
