/*
 * Keeps the display fields of this form in step with the current rows of tableROB_KASTRA and
 * tableDokPrzerzLink151, so that BindControls can show them. Each Update_ handler reacts to a
 * change in one source column and recomputes only the fields built from that column. The key
 * P_Klucz ("B", "C" or "D") and the flags on parent.parent choose which source columns feed each
 * field. Some handlers reload a lookup row before binding, so the lookup's query must already see
 * the new column value. The WIELKI_LOG and v_dodatek setters mark a field dirty and raise its
 * update event only when the stored value actually changes.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;



    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;





    using RalsaDex;


    using KMPRuntime.Lang;


    using KMPRuntime;

    #region ENUM

    #endregion

    public partial class Wydruk : Form
    {
        #region DESIGN

        /// <summary>
        /// Each v_S_ property is a read-only view of its data_ backing object. The attribute keeps
        /// the designer from writing these properties into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Stan { get { return data_v_S_Um_BZ_Stan; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Zakl { get { return data_v_S_WP_BO_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Zakl { get { return data_v_S_Um_BO_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Zakl { get { return data_v_S_WP_Milaro_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Zakl { get { return data_v_S_Um_Milaro_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Zakl { get { return data_v_S_WP_Roz_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Zakl { get { return data_v_S_Um_Roz_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Zakl { get { return data_v_S_UB_Okr_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Zakl { get { return data_v_S_WP_BZ_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Zakl { get { return data_v_S_Um_BZ_Zakl; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BO_Przeds { get { return data_v_S_WP_BO_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BO_Przeds { get { return data_v_S_Um_BO_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Milaro_Przeds { get { return data_v_S_WP_Milaro_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Milaro_Przeds { get { return data_v_S_Um_Milaro_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Roz_Przeds { get { return data_v_S_WP_Roz_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_Roz_Przeds { get { return data_v_S_Um_Roz_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UB_Okr_Przeds { get { return data_v_S_UB_Okr_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_BZ_Przeds { get { return data_v_S_WP_BZ_Przeds; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Um_BZ_Przeds { get { return data_v_S_Um_BZ_Przeds; } }

        /// <summary>
        /// Returns the same "X" format that WIELKI_LOG_String passes to Language, so callers can
        /// format the flag the same way.
        /// </summary>
        public virtual string FormatWIELKI_LOG { get { return "X"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WIELKI_LOG
        {
            get { return field_WIELKI_LOG; }
            set
            {
                // Assigning the value it already holds does nothing: the dirty flag stays as it is
                // and no event is raised.
                if (field_WIELKI_LOG != value)
                {
                    field_WIELKI_LOG = value;
                    isDirty_WIELKI_LOG = true;
                    // Subscribers receive this form as sender and null for the event arguments, so
                    // a handler must not read e.
                    if (eventUpdate_WIELKI_LOG != null) eventUpdate_WIELKI_LOG(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WIELKI_LOG_String
        {
            // The string form goes through the bool setter, so a text assignment follows the same
            // rules for change detection, dirty flag and event.
            get { return Language.Str(WIELKI_LOG, "X"); }
            set { WIELKI_LOG = Language.ValBool(value, "X", null, false); }
        }

        /// <summary>
        /// Exposes format_v_dodatek, the format the v_dodatek setter applies to every assigned
        /// value.
        /// </summary>
        public virtual string Formatv_dodatek { get { return format_v_dodatek; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_dodatek
        {
            get { return field_v_dodatek; }
            set
            {
                // The incoming value is normalized with format_v_dodatek before the comparison.
                // Two inputs that normalize to the same text are therefore not a change and raise
                // no event.
                if (field_v_dodatek != Language.ZeroStr(value, format_v_dodatek))
                {
                    // The stored value is the normalized form, not the raw argument, so the getter
                    // can return something different from what was assigned.
                    field_v_dodatek = Language.ZeroStr(value, format_v_dodatek);
                    isDirty_v_dodatek = true;
                    if (eventUpdate_v_dodatek != null) eventUpdate_v_dodatek(this, null);
                }
            }
        }


        /// <summary>
        /// There is one update event per bindable field, and it is raised after the field's new
        /// value has been stored.
        /// </summary>
        public event EventHandler eventUpdate_vs_StanKoszt;
        public event EventHandler eventUpdate_vs_Grupa;
        public event EventHandler eventUpdate_vs_PodGrp;
        public event EventHandler eventUpdate_vs_KRST;
        public event EventHandler eventUpdate_WIELKI_LOG;
        public event EventHandler eventUpdate_v_dodatek;
        // The update handlers subscribe to these under their hidden names; nothing here raises them.
        private EventHandler fjj, fjk, fjl, fjm, fjn, fjo;

        /// <summary>
        /// Runs when SyZak changes. Its steps go in order: fields derived from SyZak first, then
        /// the lookups that filter by SyZak, then v_dodatek, and BindControls last, so the controls
        /// see every updated value at once.
        /// </summary>
        private void Update_SyZakTableROB_KASTRA(object sender, EventArgs e)
        {


            // Only keys "C" and "D" copy the SyZak value. Under any other key SY_zakladu_Z is
            // forced to 0.
            vs_Zaklad.SY_zakladu_Z = (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
            // The combined key is built only under key "D". For example, SY_zakladu_Z 3 and
            // Konto_anal_ 125 give 3 * 10000000 + 125 = 30000125. Any other key gives 0.
            // Update_SyStanTableROB_KASTRA uses the same formula, so change both together.
            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
            // Under "B", the result is the SyRodzWNP dictionary text when WskWNP is set, otherwise
            // KRST formatted. Under "C" and "D" it is SyZak formatted, and under any other key it
            // is empty. The same expression appears in the KRST, SyRodzWNP and WskWNP handlers.
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "";

                    // The first call reloads by the new SyZak, via the query parameters that
                    // LoadTableRow66tableAMSZakl reads from tableROB_KASTRA.SyZak.
                    LoadTableRow66tableAMSZakl();
                    LoadTableRow72tableAMStanKosz();

            // The text starts with a space. When v_InfoPrzerz is set, it adds a space, this row's
            // SyZak, a space, and then either the partner SyZak or three spaces. The partner SyZak
            // is used only when v_wiele_przerz is set and Nr_kolejny is non-zero. When v_OgrWlasn
            // is set, it adds a space and then either the SyTyp text (when v0OgrTyp is set) or six
            // spaces. Three other handlers repeat this expression, so edit all four together.
            v_dodatek = " " + (parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink151.NrKol.Nr_kolejny != 0) ? Language.Str(tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "   ") : "") + (parent.parent.v_OgrWlasn ? " " + (parent.parent.v0OgrTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
            BindControls();
        }

        /// <summary>
        /// A SyStan change affects only the combined key under "D", so only that field and its
        /// lookup are refreshed.
        /// </summary>
        private void Update_SyStanTableROB_KASTRA(object sender, EventArgs e)
        {


            vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;

            LoadTableRow72tableAMStanKosz();

            BindControls();
        }

        /// <summary>
        /// A KRST change feeds vs_Grupa, vs_PodGrp and vs_KRST, so all three are recomputed before
        /// the lookup reload and the bind.
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(object sender, EventArgs e)
        {


            // The branches for "B", "C" and "D" are identical: the SyGrWNP text when WskWNP is
            // set, otherwise the hundreds part of KRST. For KRST 491: 491 % 100 = 91, 491 - 91 =
            // 400, and 400 / 100 = 4. The dividend is always a multiple of 100, so the quotient is
            // whole. Under any other key the result is empty.
            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : "";
            // The result is empty when WskWNP is set. Otherwise KRST drops its last digit: for
            // 491, 491 % 10 = 1, 491 - 1 = 490, and 490 / 10 = 49. The value is then formatted
            // with "#2P0Z0". The three key branches match, and any other key gives an empty
            // string.
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : "";
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "";

            // The reload runs after the fields are recomputed, so any value it depends on already
            // holds the new KRST.
            LoadTableRow80tableAMSezon();

            BindControls();
        }

        /// <summary>
        /// Only vs_KRST reads SyRodzWNP, so it is the only field recomputed here.
        /// </summary>
        private void Update_SyRodzWNPTableROB_KASTRA(object sender, EventArgs e)
        {


            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "";

            BindControls();
        }

        /// <summary>
        /// No display field is derived from NrInw. A change only reloads the two lookups and
        /// rebinds.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(object sender, EventArgs e)
        {




                    LoadTableRow80tableAMSezon();
                    // This reload refreshes the tableDokPrzerzLink151 row whose NrKol and
                    // PartSyZak are read by the v_dodatek expression. Their own update handlers
                    // then rebuild that text.
                    LoadTableRow151tableDokPrzerz();

            BindControls();
        }

        /// <summary>
        /// SyTyp appears only in the trailing part of v_dodatek, so the whole text is rebuilt from
        /// the shared expression.
        /// </summary>
        private void Update_SyTypTableROB_KASTRA(object sender, EventArgs e)
        {


            v_dodatek = " " + (parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink151.NrKol.Nr_kolejny != 0) ? Language.Str(tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "   ") : "") + (parent.parent.v_OgrWlasn ? " " + (parent.parent.v0OgrTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
            BindControls();
        }

        /// <summary>
        /// WskWNP switches the three fields between dictionary texts and numbers derived from KRST,
        /// so all three are recomputed together.
        /// </summary>
        private void Update_WskWNPTableROB_KASTRA(object sender, EventArgs e)
        {




            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : "";
            vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10), 10), "#2P0Z0") : "";
            vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") : "";
            BindControls();
        }

        /// <summary>
        /// Only vs_Grupa reads SyGrWNP. The other fields stay as they are.
        /// </summary>
        private void Update_SyGrWNPTableROB_KASTRA(object sender, EventArgs e)
        {


            vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100), 100), "#1") : "";
            BindControls();
        }

        /// <summary>
        /// When P_narast is set, the RR column is used, otherwise the MM column. Both the MM and
        /// the RR handler run the same assignment, because a change to either column can alter the
        /// result depending on the flag.
        /// </summary>
        private void Update_WPBOMMTableROB_KASTRA(object sender, EventArgs e)
        {


            // This assigns into S_Kwota of the existing v_WP_BO object rather than replacing the
            // object.
            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;

            BindControls();
        }

        private void Update_WPBORRTableROB_KASTRA(object sender, EventArgs e)
        {


            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;

            BindControls();
        }

        /// <summary>
        /// Uses the same choice between RR and MM for v_Um_BO. The UmBORR handler below repeats it,
        /// so keep the two assignments identical.
        /// </summary>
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

        /// <summary>
        /// The same RR or MM choice applies to v_WP_Przych, and both column handlers share one
        /// assignment.
        /// </summary>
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

        /// <summary>
        /// The Um counterpart of the income amount. It follows the same P_narast rule.
        /// </summary>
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

        /// <summary>
        /// The same RR or MM choice applies to v_WP_Rozch, fed by the WPRozOg columns.
        /// </summary>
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

        /// <summary>
        /// The Um counterpart of the WPRozOg handlers. It follows the same P_narast rule.
        /// </summary>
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

        /// <summary>
        /// The same RR or MM choice applies to v_Um_Biez. Only the flag state at the time the event
        /// fires decides the column, and nothing is recomputed if P_narast changes later.
        /// </summary>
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

        /// <summary>
        /// v_Um_Kor takes UmKorRR under P_narast and UmKorMM otherwise. This is the last of the
        /// amount pairs.
        /// </summary>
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
        /// NrKol decides whether the partner SyZak or three spaces appear in v_dodatek, so the
        /// shared expression is rebuilt.
        /// </summary>
        private void Update_NrKolTableDokPrzerzLink151(object sender, EventArgs e)
        {




            v_dodatek = " " + (parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink151.NrKol.Nr_kolejny != 0) ? Language.Str(tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "   ") : "") + (parent.parent.v_OgrWlasn ? " " + (parent.parent.v0OgrTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
            BindControls();
        }

        /// <summary>
        /// A new partner SyZak shows up only when v_InfoPrzerz and v_wiele_przerz are set and
        /// Nr_kolejny is non-zero. The text is rebuilt anyway.
        /// </summary>
        private void Update_PartSyZakTableDokPrzerzLink151(object sender, EventArgs e)
        {




            v_dodatek = " " + (parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink151.NrKol.Nr_kolejny != 0) ? Language.Str(tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0") : "   ") : "") + (parent.parent.v_OgrWlasn ? " " + (parent.parent.v0OgrTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
            BindControls();
        }


        /// <summary>
        /// Reloads the AMSZakl lookup for the current year and SyZak, then copies the first
        /// matching row into tableAMSZaklLink66, or clears it when nothing matches. If
        /// DataSource66tableAMSZakl is null, the method does nothing and tableAMSZaklLink66 keeps
        /// its previous values.
        /// </summary>
        private void LoadTableRow66tableAMSZakl()
        {

            if (DataSource66tableAMSZakl != null)
            {
                // The Min and Max bounds get the same value, so the query narrows to exactly one
                // year and exactly one SyZak.
                DataSource66tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink66.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource66tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink66.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource66tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink66.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource66tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink66.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                // The source is re-run only after all four parameters are set. Reading rows before
                // this would return the old result.
                DataSource66tableAMSZakl.ReinitSource();
            }
            if (DataSource66tableAMSZakl != null)
            {
                // Only row 0 is read. Any further matching rows are ignored.
                if (DataSource66tableAMSZakl.HasRow(0))
                {
                    System.Data.DataRowView v = DataSource66tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink66.ReadIdentity(v);
                    tableAMSZaklLink66.ReadRok(v);
                    tableAMSZaklLink66.ReadSyZak(v);
                    tableAMSZaklLink66.ReadNaZak(v);
                } else
                {
                    // When no row matches, the identity is reset and the fields are set to 0 and
                    // empty, so values from an earlier SyZak do not stay on screen.
                    tableAMSZaklLink66.ResetIdentity();
                    tableAMSZaklLink66.Rok = 0;
                    tableAMSZaklLink66.SyZak = 0;
                    tableAMSZaklLink66.NaZak = "";
                }

            }

        }

        #endregion
    }
}
