/*
 * Keeps the form's derived report values in step with the current tableROB_KASTRA row and its
 * linked DokPrzerz row. Hidden properties expose the running amount fields. WIELKI_LOG and
 * v_dodatek mark themselves dirty and raise their update event only when the value really changes.
 * Each Update_ handler recomputes the grouping keys (vs_Zaklad, vs_StanKoszt, vs_Grupa, vs_PodGrp,
 * vs_KRST) or one amount, using parent.parent's P_Klucz, P_narast, v_InfoPrzerz and
 * v_wiele_przerz. Some handlers reload linked lookup rows (AMSZakl, AMStanKosz, AMSezon,
 * DokPrzerz), always before the values that read them. Every handler ends with BindControls so the
 * form shows the new values.
 */
using RalsaDex;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
	public partial class Wydruk : Form
	{

        /// <summary>
        /// The amount properties from here on are hidden from designer serialization, so the
        /// Windows Forms designer never writes them into InitializeComponent. Each getter returns
        /// its backing DataS_Kwota object, so callers change that object's S_Kwota in place and no
        /// setter is needed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Zakl
        {
            get { return data_v_S_Um_Milaro_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Zakl
        {
            get { return data_v_S_WP_Roz_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Zakl
        {
            get { return data_v_S_Um_Roz_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Zakl
        {
            get { return data_v_S_UB_Okr_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Zakl
        {
            get { return data_v_S_WP_BZ_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Zakl
        {
            get { return data_v_S_Um_BZ_Zakl; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Przeds
        {
            get { return data_v_S_WP_BO_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Przeds
        {
            get { return data_v_S_Um_BO_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Przeds
        {
            get { return data_v_S_WP_Milaro_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Przeds
        {
            get { return data_v_S_Um_Milaro_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Przeds
        {
            get { return data_v_S_WP_Roz_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Przeds
        {
            get { return data_v_S_Um_Roz_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Przeds
        {
            get { return data_v_S_UB_Okr_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Przeds
        {
            get { return data_v_S_WP_BZ_Przeds; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Przeds
        {
            get { return data_v_S_Um_BZ_Przeds; }
        }

        /// <summary>
        /// Constant display format for WIELKI_LOG. It matches the "X" that WIELKI_LOG_String passes
        /// to Language.Str and Language.ValBool.
        /// </summary>
        public virtual string FormatWIELKI_LOG
        {
            get { return "X"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WIELKI_LOG
        {
            get { return field_WIELKI_LOG; }
            // Assigning the current value again does nothing. Only a real change sets
            // isDirty_WIELKI_LOG and raises eventUpdate_WIELKI_LOG, which has sender this and null
            // arguments; a null event is skipped.
            set
            {
                if (field_WIELKI_LOG != value)
                {
                    field_WIELKI_LOG = value;
                    isDirty_WIELKI_LOG = true;
                    if (eventUpdate_WIELKI_LOG != null)
                        eventUpdate_WIELKI_LOG(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WIELKI_LOG_String
        {
            get { return Language.Str((object)WIELKI_LOG, "X"); }
            // Text is parsed with the same "X" format as the getter. ValBool gets a null string
            // array and false as its last arguments.
            set { WIELKI_LOG = Language.ValBool(value, "X", (string[])null, false); }
        }

        public virtual string Formatv_dodatek
        {
            get { return format_v_dodatek; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_dodatek
        {
            get { return field_v_dodatek; }
            set
            {
                // The incoming text is normalised with Language.ZeroStr against format_v_dodatek
                // before the comparison. A value that only differs before normalisation therefore
                // neither marks the field dirty nor raises the event.
                if (field_v_dodatek != Language.ZeroStr(value, format_v_dodatek))
                {
                    field_v_dodatek = Language.ZeroStr(value, format_v_dodatek);
                    isDirty_v_dodatek = true;
                    if (eventUpdate_v_dodatek != null)
                        eventUpdate_v_dodatek(this, null);
                }
            }
        }

        public event EventHandler eventUpdate_vs_StanKoszt;

        public event EventHandler eventUpdate_vs_Grupa;

        public event EventHandler eventUpdate_vs_PodGrp;

        public event EventHandler eventUpdate_vs_KRST;

        /// <summary>
        /// Raised only by the WIELKI_LOG setter, and only when the value changes.
        /// </summary>
        public event EventHandler eventUpdate_WIELKI_LOG;

        /// <summary>
        /// Raised only by the v_dodatek setter, after the normalised value differs from the stored
        /// one.
        /// </summary>
        public event EventHandler eventUpdate_v_dodatek;

        /// <summary>
        /// Recomputes every value here that reads SyZak. The plant key vs_Zaklad.SY_zakladu_Z is
        /// set only for P_Klucz "C" or "D" and is 0 otherwise. The lookups of AMSZakl and
        /// AMStanKosz are reloaded because both filter on SyZak, and v_dodatek is rebuilt last
        /// because it prints the plant.
        /// </summary>
        private void Update_SyZakTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
            // Combined plant and cost-centre key, only for P_Klucz "D", else 0. Example: plant 12
            // and Konto_anal_ 345 give 12 * 10000000 + 345 = 120000345, so the cost centre keeps
            // seven digits below the plant.
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            // For "B", KRST formatted "#3P0Z0", or the SyRodzWNP dictionary text when WskWNP is
            // set. For "C" or "D", the plant formatted "#3P0Z0". For any other key, empty.
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ?
                (!tableROB_KASTRA.WskWNP.Tak_Nie_P ? Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : tableROB_KASTRA.SyRodzWNP.SySlownik)
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") :
                (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : ""));
            LoadTableRow65tableAMSZakl();
            LoadTableRow71tableAMStanKosz();
            // When v_InfoPrzerz is set, the result is a space, the plant formatted "#3P0Z0",
            // another space, and then the DokPrzerz partner plant. The partner plant is added only
            // if v_wiele_przerz holds and NrKol is not 0. Otherwise v_dodatek is empty.
            v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")
            + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "") : "";
            BindControls();
        }


        /// <summary>
        /// A change of SyStan alters only the "D" key and the AMStanKosz lookup, so only these are
        /// rebuilt. vs_Grupa and vs_KRST do not read SyStan.
        /// </summary>
        private void Update_SyStanTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            LoadTableRow71tableAMStanKosz();
            BindControls();
        }


        /// <summary>
        /// Rebuilds all three KRST-derived keys and reloads AMSezon. The three P_Klucz branches of
        /// vs_Grupa and vs_PodGrp are identical, so "B", "C" and "D" give the same result and any
        /// other key gives "".
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(object sender, EventArgs e)
        {
            // Group is the KRST hundreds: KRST 491 gives (491 - 491 % 100) / 100 = (491 - 91) /
            // 100 = 4, formatted "#1". When WskWNP is set, the SyGrWNP dictionary text is used
            // instead.
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : ""));
            // Subgroup drops the last digit: KRST 491 gives (491 - 1) / 10 = 49, formatted
            // "#2P0Z0". When WskWNP is set the subgroup is empty.
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0")) : ""));
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ?
               (!tableROB_KASTRA.WskWNP.Tak_Nie_P ? Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : tableROB_KASTRA.SyRodzWNP.SySlownik)
              : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") :
               (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : ""));
            LoadTableRow79tableAMSezon();
            BindControls();
        }


        /// <summary>
        /// SyRodzWNP is read only by vs_KRST, in the "B" branch with WskWNP set, so only that key
        /// is recomputed.
        /// </summary>
        private void Update_SyRodzWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ?
                (!tableROB_KASTRA.WskWNP.Tak_Nie_P ? Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : tableROB_KASTRA.SyRodzWNP.SySlownik)
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") :
                (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : ""));
            BindControls();
        }


        /// <summary>
        /// Refreshes both lookups that hang on the inventory number: AMSezon and the DokPrzerz
        /// link. No key is recomputed here.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(object sender, EventArgs e)
        {
            LoadTableRow79tableAMSezon();
            LoadTableRow150tableDokPrzerz();
            BindControls();
        }


        /// <summary>
        /// WskWNP decides between the KRST-derived texts and the dictionary texts in all three
        /// keys, so vs_Grupa, vs_PodGrp and vs_KRST are all rebuilt.
        /// </summary>
        private void Update_WskWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : ""));
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0")) : ""));
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ?
               (!tableROB_KASTRA.WskWNP.Tak_Nie_P ? Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : tableROB_KASTRA.SyRodzWNP.SySlownik)
              : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") :
               (Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : ""));
            BindControls();
        }


        /// <summary>
        /// SyGrWNP feeds only vs_Grupa, and only when WskWNP is set, so only the group is
        /// recomputed.
        /// </summary>
        private void Update_SyGrWNPTableROB_KASTRA(object sender, EventArgs e)
        {
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))
                : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1")) : ""));
            BindControls();
        }


        /// <summary>
        /// The amount handlers come in MM and RR pairs with the same body, so a change to either
        /// column gives the same result. P_narast true takes the RR value and false takes the MM
        /// value.
        /// </summary>
        private void Update_WPBOMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
            BindControls();
        }


        private void Update_WPBORRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
            BindControls();
        }


        private void Update_UmBOMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
            BindControls();
        }


        private void Update_UmBORRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
            BindControls();
        }


        private void Update_WPPrzychMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
            BindControls();
        }


        private void Update_WPPrzychRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
            BindControls();
        }


        private void Update_UmPrzychMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
            BindControls();
        }


        private void Update_UmPrzychRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
            BindControls();
        }


        private void Update_WPRozOgMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
            BindControls();
        }


        private void Update_WPRozOgRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
            BindControls();
        }


        private void Update_UmRozOgMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
            BindControls();
        }


        private void Update_UmRozOgRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
            BindControls();
        }


        private void Update_UmBiezMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
            BindControls();
        }


        private void Update_UmBiezRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
            BindControls();
        }


        private void Update_UmKorMMTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
            BindControls();
        }


        private void Update_UmKorRRTableROB_KASTRA(object sender, EventArgs e)
        {
            v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
            BindControls();
        }


        /// <summary>
        /// A change of the linked NrKol can switch the partner plant in or out of v_dodatek, so
        /// v_dodatek is rebuilt with the same expression as in Update_SyZakTableROB_KASTRA.
        /// </summary>
        private void Update_NrKolTableDokPrzerzLink150(object sender, EventArgs e)
        {
            v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")
                + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "") : "";
            BindControls();
        }


        /// <summary>
        /// Same rebuild as for NrKol. Here the partner plant text itself has changed.
        /// </summary>
        private void Update_PartSyZakTableDokPrzerzLink150(object sender, EventArgs e)
        {
            v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")
                + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "") : "";
            BindControls();
        }


        /// <summary>
        /// Looks up AMStanKosz for the report year v0_rok and the current plant and cost centre.
        /// Each Min and Max parameter pair gets the same value, so the range becomes an exact
        /// match.
        /// </summary>
        private void LoadTableRow71tableAMStanKosz()
        {
            if (DataSource71tableAMStanKosz != null)
            {
                DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                // ReinitSource runs the query again with the new parameters. Without it, the row
                // reads below would come from the earlier parameters.
                DataSource71tableAMStanKosz.ReinitSource();
            }
            // A null source skips both branches, so the link keeps its previous values.
            if (DataSource71tableAMStanKosz != null)
            {
                // Only row 0 is read. When there is no match, the identity is reset and every
                // column is cleared to 0 or "", so no data from the previous row shows.
                if (DataSource71tableAMStanKosz.HasRow(0))
                {
                    DataRowView CurrentRow = DataSource71tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink71.ReadIdentity(CurrentRow);
                    tableAMStanKoszLink71.ReadRok(CurrentRow);
                    tableAMStanKoszLink71.ReadSyZak(CurrentRow);
                    tableAMStanKoszLink71.ReadSyStan(CurrentRow);
                    tableAMStanKoszLink71.ReadNaStan(CurrentRow);
                    tableAMStanKoszLink71.ReadAdStan(CurrentRow);
                }
                else
                {
                    tableAMStanKoszLink71.ResetIdentity();
                    tableAMStanKoszLink71.Rok = 0;
                    tableAMStanKoszLink71.SyZak = 0;
                    tableAMStanKoszLink71.SyStan = 0;
                    tableAMStanKoszLink71.NaStan = "";
                    tableAMStanKoszLink71.AdStan = "";
                }
            }
        }
        /// <summary>
        /// Same pattern as the AMStanKosz lookup, keyed on year and plant only.
        /// </summary>
        private void LoadTableRow65tableAMSZakl()
        {
            if (DataSource65tableAMSZakl != null)
            {
                DataSource65tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource65tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource65tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource65tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource65tableAMSZakl.ReinitSource();
            }
            // The else belongs to the inner HasRow test. A null source does nothing, and only a
            // source with no match clears the fields.
            if (DataSource65tableAMSZakl != null) if (DataSource65tableAMSZakl.HasRow(0))
                {
                    System.Data.DataRowView DataRow = DataSource65tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink65.ReadIdentity(DataRow);
                    tableAMSZaklLink65.ReadRok(DataRow);
                    tableAMSZaklLink65.ReadSyZak(DataRow);
                    tableAMSZaklLink65.ReadNaZak(DataRow);
                }
                else
                {
                    tableAMSZaklLink65.ResetIdentity();
                    tableAMSZaklLink65.Rok = 0;
                    tableAMSZaklLink65.SyZak = 0;
                    tableAMSZaklLink65.NaZak = "";
                }
        }
    }
}
