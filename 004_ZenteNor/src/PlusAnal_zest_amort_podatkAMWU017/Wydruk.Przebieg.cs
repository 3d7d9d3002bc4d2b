/*
 * Runs a statement over a filtered, ordered work file, one row at a time, showing each row in
 * read-only editors. Run creates the execution control, registers the column update handlers,
 * builds the five report-line objects and shows the dialog; the dialog's flow calls
 * InitializeForm, which goes through the rows. InitDatabase prepares the filtered and ordered
 * work-file source and four linked sources, and RowLoadData loads one row and rebinds the editors.
 * When a work-file column changes, its handler recomputes the grouping keys from
 * parent.parent.P_Klucz or the period amounts from P_narast, then reloads the linked rows keyed on
 * that column. Terminate, OnClosed and CloseForm share executionControl's IsTerminating and
 * IsOnClosed flags, so closing from either side ends the task only once.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    /// <summary>
    /// The course of Wydruk that its pieces call and none holds, as the analytic statement's Wydruk
    /// has it: the work file's rows in the chosen ranges and order (InitDatabase), loading a row
    /// (RowLoadData), Run (the form runs the rows in InitializeForm), Terminate and CloseForm; the
    /// update handlers of the work file's columns that recompute the grouping keys, the period's
    /// amounts and the linked rows; the update events subscribed under hidden names (declared as
    /// they stand, nothing raises them) and the WIELKI_LOG value its fields register.
    /// </summary>
    public partial class Wydruk : System.Windows.Forms.Form
    {
        public event EventHandler ind;
        public event EventHandler ine;
        public event EventHandler inf;
        public event EventHandler ing;
        public event EventHandler inh;
        public event EventHandler ini;

        /// <summary>
        /// Setting the same value again leaves isDirty_WIELKI_LOG untouched, so the flag marks a
        /// real change and not just an assignment.
        /// </summary>
        public virtual bool WIELKI_LOG
        {
            get { return field_WIELKI_LOG; }
            set
            {
                if (field_WIELKI_LOG != value)
                {
                    field_WIELKI_LOG = value;
                    isDirty_WIELKI_LOG = true;
                }
            }
        }

        /// <summary>
        /// Runs when the plant column changes. The keys are computed first and BindControls runs
        /// last, so the editors show the new keys and the reloaded linked rows together.
        /// </summary>
        private void Update_SyZakTableROB_KASTRA(object sender, EventArgs e)
        {
            // The plant key is kept only for orders C and D. For A and B it is 0, so grouping by
            // plant has no effect there.
            vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
            // The cost-centre key packs plant and cost centre into one number, and only for order
            // D. Example: plant 12 and cost centre 3456 give 12 * 10000000 + 3456 = 120003456.
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            // For order B, vs_KRST holds the intangibles kind when WskWNP is set and the formatted
            // KRST otherwise. For C and D it holds the formatted plant number, and for A it is
            // empty.
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0")) : (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "");
            // Link 79 is filtered on year and plant, and link 85 on year, plant and cost centre,
            // so a plant change has to reload both.
            LoadTableRow79tableAMSZakl();
            LoadTableRow85tableAMStanKosz();
            BindControls();
        }

        /// <summary>
        /// A cost-centre change affects only the D key and link 85, whose filter includes SyStan.
        /// Link 79 does not depend on it, so it is not reloaded.
        /// </summary>
        private void Update_SyStanTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            LoadTableRow85tableAMStanKosz();
            BindControls();
        }

        /// <summary>
        /// Runs when KRST changes. The group, subgroup and KRST keys are rebuilt, then link 93 is
        /// reloaded, because its filter includes KRST.
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(object sender, EventArgs e)
        {
            // For orders B, C and D, the group is the intangibles group when WskWNP is set, and
            // otherwise the KRST hundreds digit. Example: KRST 491 gives 491 - 91 = 400, and 400
            // div 100 = 4. For order A it is empty.
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : "";
            // The subgroup is empty for intangibles. Otherwise it is KRST without its last digit;
            // example: 491 gives 491 - 1 = 490, and 490 div 10 = 49. It is only filled for orders
            // B, C and D.
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0")) : "";
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0")) : (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "");
            LoadTableRow93tableAMSezon();
            BindControls();
        }

        private void Update_SyRodzWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            // Only vs_KRST reads SyRodzWNP, and only under order B with WskWNP set, so this
            // recomputes just that key.
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0")) : (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "");
            BindControls();
        }

        /// <summary>
        /// Links 93 and 163 both filter on NrInw, so an inventory-number change reloads both.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(object sender, EventArgs e)
        {
            LoadTableRow93tableAMSezon();
            LoadTableRow163tableDokPrzerz();
            BindControls();
        }

        /// <summary>
        /// WskWNP decides between the dictionary values and the KRST-derived ones in all three
        /// keys, so all three are recomputed here, although no linked row is reloaded.
        /// </summary>
        private void Update_WskWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : "";
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0")) : "";
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0")) : (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "");
            BindControls();
        }

        /// <summary>
        /// SyGrWNP feeds only vs_Grupa, so this handler touches nothing else.
        /// </summary>
        private void Update_SyGrWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : "";
            BindControls();
        }

        /// <summary>
        /// The MM and RR handlers hold the same expression, so a change to either column refreshes
        /// the value. P_narast set picks the RR amount; otherwise the MM amount is used.
        /// </summary>
        private void Update_WPBOMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_BO_P12.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
            BindControls();
        }

        private void Update_WPBORRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_BO_P12.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
            BindControls();
        }

        /// <summary>
        /// The opening depreciation and the P15 amount both read AmPodBO, so both are recomputed
        /// when it changes.
        /// </summary>
        private void Update_AmPodBOMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Am_Pod_BO_P13.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodBORR.S_Kwota : tableROB_KASTRA.AmPodBOMM.S_Kwota;
            // When the disposal depreciation for the chosen period is non-zero, P15 takes it. When
            // it is zero, P15 takes UmRozOg only if UmRozOg is positive and at least one of BO,
            // Biez, Kor or UmPrzych is positive; otherwise it is 0. Example, P_narast off:
            // AmPodRozOgMM 0, UmRozOgMM 500, AmPodBiezMM 120 gives 500; with all four amounts at 0
            // it gives 0; with AmPodRozOgMM 300 it gives 300.
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        private void Update_AmPodBORRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Am_Pod_BO_P13.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodBORR.S_Kwota : tableROB_KASTRA.AmPodBOMM.S_Kwota;
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        /// <summary>
        /// UmPrzych feeds both P14 and the P15 condition, so both amounts are refreshed.
        /// </summary>
        private void Update_UmPrzychMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Przych_P14.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        private void Update_UmPrzychRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Przych_P14.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        /// <summary>
        /// This column selects the P15 branch, so only P15 is recomputed.
        /// </summary>
        private void Update_AmPodRozOgRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        private void Update_UmRozOgRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);
            BindControls();
        }

        /// <summary>
        /// The asset cards of the work file in the chosen year and month and ranges: plant, cost
        /// centre, KRST and inventory number, the dictionary ranges and the date of use (a blank
        /// bound is not applied), fixed assets and/or intangibles, the chosen intangibles group;
        /// without disposals of earlier months unless asked for (a card disposed of whole keeps
        /// no opening value and no increase in the period), only those whose tax depreciation
        /// differs from the book one, only the fully depreciated ones (tax depreciation reached
        /// the gross value). Ordered by inventory number (A), KRST (B), plant and KRST (C) or
        /// plant, cost centre and KRST (D).
        /// </summary>
        private void InitDatabase()
        {
            // The mode is restored before the source is rebuilt, because the row filter and the
            // order are set up anew on every call.
            executionControl.RestoreCurrentMode();
            // The field list names every column the handlers, the filter and the order read. A
            // column left out here cannot be used in the filter or by the row handlers.
            tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaPod,WspPodwPod,LiczUmAm,MetodaPod,BlokadaPod,Sezon,WPBOMM,WPBORR,AmPodBOMM,AmPodBORR,UmPrzychMM,UmPrzychRR,AmPodRozOgRR,UmRozOgRR,AmPodRozOgMM,UmRozOgMM,AmPodRozCzMM,AmPodRozCzRR,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,WPBrutto,AmPodNarast,AmBilNarast,WPPrzychMM,WPPrzychRR,WskRozchCa");
            tableROB_KASTRA.CreateTable();
            // Every @...Option = 1 test lets its bound fall away. The WNP group test passes every
            // row with WskWNP 0, and it passes intangibles of any group when P_GrWNP is blank
            // after trimming. Example: WskWNP 1, P_GrWNP set and SyGrWNP different gives 0, so the
            // row is dropped.
            tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND " +
                "(SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND " +
                "(KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND " +
                "((@NrInwMinOption = 1) OR (NrInw >= @NrInwMin)) AND ((@NrInwMaxOption = 1) OR (NrInw <= @NrInwMax)) AND " +
                "((@SyGrRoMajMinOption = 1) OR (SyGrRoMaj >= @SyGrRoMajMin)) AND ((@SyGrRoMajMaxOption = 1) OR (SyGrRoMaj <= @SyGrRoMajMax)) AND " +
                "((@SyRoMajMinOption = 1) OR (SyRoMaj >= @SyRoMajMin)) AND ((@SyRoMajMaxOption = 1) OR (SyRoMaj <= @SyRoMajMax)) AND " +
                "((@SyGoWyMinOption = 1) OR (SyGoWy >= @SyGoWyMin)) AND ((@SyGoWyMaxOption = 1) OR (SyGoWy <= @SyGoWyMax)) AND " +
                "((@SyRodzDzMinOption = 1) OR (SyRodzDz >= @SyRodzDzMin)) AND ((@SyRodzDzMaxOption = 1) OR (SyRodzDz <= @SyRodzDzMax)) AND " +
                "((@SyTypMinOption = 1) OR (SyTyp >= @SyTypMin)) AND ((@SyTypMaxOption = 1) OR (SyTyp <= @SyTypMax)) AND " +
                "((@DzEksplMinOption = 1) OR (DzEkspl >= @DzEksplMin)) AND ((@DzEksplMaxOption = 1) OR (DzEkspl <= @DzEksplMax)) AND " +
                "(WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND " +
                "((case when ((WskWNP = 1) AND (ltrim(rtrim(@P_GrWNP)) <> '')) then (case when (@P_GrWNP = SyGrWNP) then 1 else 0 end) else 1 end) = 1) AND " +
                "((@P_Rozchodow = 1) OR NOT (WskRozchCa = 1) OR ((case when @P_narast = 1 then WPBORR else WPBOMM end) <> 0) OR ((case when @P_narast = 1 then WPPrzychRR else WPPrzychMM end) <> 0)) AND " +
                "((@v_AMPOD_ROZNA_AMBIL = 0) OR (AmPodNarast <> AmBilNarast)) AND " +
                "((@v_TYLKO_CALK_AMORT = 0) OR (AmPodNarast >= WPBrutto))");
            // A custom sort from the execution control takes precedence. Otherwise the key number
            // follows P_Klucz: A uses 7, B uses 4, C uses 5, and D or any other value uses 6.
            tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 7 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 4 : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 5 : 6, true));
            DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
            // Parameters are added only when a source exists. With a null source, nothing is bound
            // or initialised, and the linked sources below are still prepared.
            if (DataSourcetableROB_KASTRA != null)
            {
                DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableROB_KASTRA.AddQuery("SyStanMin", tableROB_KASTRA.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
                DataSourcetableROB_KASTRA.AddQuery("SyStanMax", tableROB_KASTRA.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
                DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_od));
                DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_do));
                // CondValue passes the bound only when the entry is not blank. A blank inventory
                // number therefore leaves that side of the range open.
                DataSourcetableROB_KASTRA.AddOption("NrInwMin", tableROB_KASTRA.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), parent.parent.P_NrInw_od.S_Indeks)));
                DataSourcetableROB_KASTRA.AddOption("NrInwMax", tableROB_KASTRA.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_do.S_Indeks, ""), parent.parent.P_NrInw_do.S_Indeks)));
                DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                // The zero-tick DateTime is the empty date. An unset date-of-use bound is
                // therefore passed as absent, not as year one.
                DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L, DateTimeKind.Unspecified), parent.parent.P_DzEkspl_od.Data)));
                DataSourcetableROB_KASTRA.AddOption("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_do.Data != new DateTime(0L, DateTimeKind.Unspecified), parent.parent.P_DzEkspl_do.Data)));
                // The WskWNP range is built from the two flags, taking true as 1. P_ST alone gives
                // 0..0 (fixed assets only), P_WNP alone gives 1..1 (intangibles only), and both
                // give 0..1. Neither gives 1..0, which matches no row.
                DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP(!parent.parent.P_ST.Tak_Nie_P));
                DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P));
                // These five values are added directly, not as queries or options, because the
                // filter uses them inside expressions, not as range bounds.
                DataSourcetableROB_KASTRA.Add("P_GrWNP", parent.parent.P_GrWNP.SySlownik);
                DataSourcetableROB_KASTRA.Add("P_Rozchodow", parent.parent.P_Rozchodow_.Tak_Nie_P);
                DataSourcetableROB_KASTRA.Add("P_narast", parent.parent.P_narast.Tak_Nie_P);
                DataSourcetableROB_KASTRA.Add("v_AMPOD_ROZNA_AMBIL", parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P);
                DataSourcetableROB_KASTRA.Add("v_TYLKO_CALK_AMORT", parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P);
                // InitSource comes after every parameter, so the filter is evaluated with all
                // bounds in place.
                DataSourcetableROB_KASTRA.InitSource();
            }
            // The linked tables get only their fields, filter, order and source here. No parameter
            // is added to them in this method.
            tableAMSZaklLink79.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink79.CreateTable();
            tableAMSZaklLink79.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink79.SetOrder(tableAMSZaklLink79.GetKey(1, true));
            DataSource79tableAMSZakl = tableAMSZaklLink79.GetSource();
            tableAMStanKoszLink85.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink85.CreateTable();
            tableAMStanKoszLink85.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink85.SetOrder(tableAMStanKoszLink85.GetKey(1, true));
            DataSource85tableAMStanKosz = tableAMStanKoszLink85.GetSource();
            tableAMSezonLink93.SetFields("Rok,KRST,NrInw,IloMies");
            tableAMSezonLink93.CreateTable();
            tableAMSezonLink93.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink93.SetOrder(tableAMSezonLink93.GetKey(1, true));
            DataSource93tableAMSezon = tableAMSezonLink93.GetSource();
            tableDokPrzerzLink163.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
            tableDokPrzerzLink163.CreateTable();
            tableDokPrzerzLink163.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            // The delivery-document link uses its first key with false as the second argument,
            // where the other links pass true.
            tableDokPrzerzLink163.SetOrder(tableDokPrzerzLink163.GetKey(1, false));
            DataSource163tableDokPrzerz = tableDokPrzerzLink163.GetSource();
        }

        /// <summary>
        /// Loads row RowNumber with keys disabled and binding off; false when there is no such row
        /// or the printout was broken off (v_Czy_nacis_ESC).
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys and binding are turned off while DataInitialize fills the row, so the editors
            // are not refreshed field by field during the load.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            // The current row number is recorded even when the load fails or ESC was pressed.
            executionControl.CurrentDataRow = RowNumber;
            // The ESC flag is read after the load, so a break-off raised during this row's load
            // stops at this row.
            bool vCzyNacisESC = parent.parent.v_Czy_nacis_ESC;
            // Binding is switched back on before BindControls is called, and it is re-enabled on
            // the failure path as well.
            executionControl.BindControls = true;
            if (result && !vCzyNacisESC)
            {
                BindControls();
                executionControl.DisableKeys = false;
                return true;
            }
            // Keys are re-enabled on the false path too, so a failed or broken-off load never
            // leaves the form with keys disabled.
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// The report lines' forms are made before the dialog: the rows are printed inside its
        /// flow (InitializeForm); the work file's source is reset when it closes.
        /// </summary>
        public virtual void Run()
        {
            // A new execution control is created on every Run, so the flags left by an earlier
            // run's Terminate (IsTerminating, IsOnClosed) do not carry over.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Registration here is paired with UnregisterUpdateHandlers in Terminate, so the
            // handlers stay active only while the dialog runs.
            RegisterUpdateHandlers();
            // Each report-line object is given this form, so it works against this run's state.
            // They must exist before ShowDialog, since the rows are printed inside the dialog's
            // flow.
            textDataWydruk_Naglowek_STR_pelny_szeroki_9 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_9(this);
            textDataWydruk_Koniec_STR_10 = new Report_Wydruk_Koniec_STR_10(this);
            textDataWydruk_Naglowek_STR_krot_szeroki_9 = new Report_Wydruk_Naglowek_STR_krot_szeroki_9(this);
            textDataWydruk_StanKosz_szeroki_1 = new Report_Wydruk_StanKosz_szeroki_1(this);
            textDataWydruk_Rekordy_szeroki_2 = new Report_Wydruk_Rekordy_szeroki_2(this);
            // This blocks until the dialog closes, which is when Terminate will already have run
            // through OnClosed.
            executionControl.ShowDialog(this);
            // TableROB_KASTRA, not the tableROB_KASTRA instance, has its source reset once the
            // dialog has returned.
            TableROB_KASTRA.ResetSource();
        }

        /// <summary>
        /// Ends the row and the task (the totals and the footer), the tasks and procedures it
        /// started, closes the form and drops the data sources; a second call returns at once.
        /// </summary>
        public virtual void Terminate()
        {
            // Terminate calls CloseForm, CloseForm can call Close, and Close leads to OnClosed,
            // which calls Terminate again. This flag ends that second pass at once.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // The row is finalised before the task, and both before any child task or procedure is
            // ended, so the totals and the footer still reach their helpers.
            RowFinalize();
            TaskFinalize();
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
            if (TaskOgolem != null) TaskOgolem.Terminate();
            if (TaskSumuj_Op != null) TaskSumuj_Op.Terminate();
            if (TaskLegenda != null) TaskLegenda.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            // Marking the control inactive stops Wydruk_Click from moving the focus once shutdown
            // has begun.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // Each data source is cleared and its table identity reset, so a later InitDatabase
            // rebuilds the sources from scratch.
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
            DataSource79tableAMSZakl = null;
            tableAMSZaklLink79.ResetIdentity();
            DataSource85tableAMStanKosz = null;
            tableAMStanKoszLink85.ResetIdentity();
            DataSource93tableAMSezon = null;
            tableAMSezonLink93.ResetIdentity();
            DataSource163tableDokPrzerz = null;
            tableDokPrzerzLink163.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
        /// already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            // The focus goes back to the parent before the base close handling runs.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Child tasks and procedures close their forms first. This form closes itself only while
        /// visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
            if (TaskOgolem != null) TaskOgolem.CloseForm();
            if (TaskSumuj_Op != null) TaskSumuj_Op.CloseForm();
            if (TaskLegenda != null) TaskLegenda.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>A click moves the focus to the current control while the task runs.</summary>
        private void Wydruk_Click(object sender, EventArgs e)
        {
            // The focus moves only while the task is active, so clicks after Terminate do nothing.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }
    }
}
