/*
 * Exposes Wydruk's amount holders as getter-only properties. It keeps three text lines and a
 * boolean option as change-tracked properties. It also recomputes a row's derived amounts whenever
 * a field of tableAMNKaSTra changes. Each setter normalises or compares the incoming value, stores
 * it only when it differs, sets the matching isDirty_ flag and only then raises the matching
 * change delegate, so subscribers always see the stored value. The Update_ handlers read the
 * card's current fields, write sums or zeroes into the S_Kwota of the v_ holders, and end with
 * BindControls so the controls show the new values. The Format getters hand out the format strings
 * that the setters and the header forms' Read methods use to convert text.
 */
using System;
using System.ComponentModel;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    /// <summary>
    /// What Wydruk's pieces use and none of them declares: the per-plant and overall totals (their
    /// holders stand in Wydruk.cs), the frame and extra lines, the option flag, the update events
    /// that the update handlers subscribe to under hidden names, and the handlers of the card's
    /// fields that the derived values of a row follow.
    /// </summary>
    public partial class Wydruk
    {
        // The update handlers subscribe to these under their hidden names; nothing here raises them.
        private System.EventHandler gut, guu, guv, guw, gux, guy, guz, gva, gvb, gvc, gvd, gve, gvf, gvg, gvh, gvi;
        /// <summary>
        /// Getter-only. Unlike the text lines further down, these amount properties have no setter,
        /// dirty flag or change event, so nothing assigned through them can raise an update. The
        /// Hidden attribute keeps the forms designer from serialising them into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_Brutto { get { return data_v_ZAK_WNP_Brutto; } }
        /// <summary>
        /// Each getter returns its own data_v_ field, named as the property with a "data_" prefix.
        /// Adding an amount therefore needs both the field and the getter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_Netto { get { return data_v_ZAK_WNP_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_Umorzenie { get { return data_v_ZAK_WNP_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_UmBiez_M { get { return data_v_ZAK_WNP_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_UmBiez_R { get { return data_v_ZAK_WNP_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmBil_M { get { return data_v_ZAK_WNP_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmBil_R { get { return data_v_ZAK_WNP_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmPod_M { get { return data_v_ZAK_WNP_AmPod_M; } }
        /// <summary>
        /// Spellings such as AmPOd and AmPod differ between getters and are matched by their data_
        /// fields, so each name must be used exactly as written.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmPOd_R { get { return data_v_ZAK_WNP_AmPOd_R; } }
        /// <summary>
        /// Within a group the _M and _R getters return separate holders. Reading one never changes
        /// the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmMKUP_M { get { return data_v_ZAK_WNP_AmMKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_WNP_AmNKUP_R { get { return data_v_ZAK_WNP_AmNKUP_R; } }
        /// <summary>
        /// The ST group follows the same one-field-per-getter pattern as the WNP group above it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_Brutto { get { return data_v_ZAK_ST_Brutto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_Netto { get { return data_v_ZAK_ST_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_Umorzenie { get { return data_v_ZAK_ST_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_UmBiez_M { get { return data_v_ZAK_ST_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_UmBiez_R { get { return data_v_ZAK_ST_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmBil_M { get { return data_v_ZAK_ST_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmBil_R { get { return data_v_ZAK_ST_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmPod_M { get { return data_v_ZAK_ST_AmPod_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmPod_R { get { return data_v_ZAK_ST_AmPod_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmNKUP_M { get { return data_v_ZAK_ST_AmNKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_ST_AmNKUP_R { get { return data_v_ZAK_ST_AmNKUP_R; } }
        /// <summary>
        /// The plain ZAK group has no WNP or ST infix. Its getters return whatever their holders
        /// contain at call time and compute nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_Brutto { get { return data_v_ZAK_Brutto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_Netto { get { return data_v_ZAK_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_Umorzenie { get { return data_v_ZAK_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_UmBiez_M { get { return data_v_ZAK_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_UmBiez_R { get { return data_v_ZAK_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmBil_M { get { return data_v_ZAK_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmBil_R { get { return data_v_ZAK_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmPod_M { get { return data_v_ZAK_AmPod_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmPod_R { get { return data_v_ZAK_AmPod_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmNKUP_M { get { return data_v_ZAK_AmNKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_ZAK_AmNKUP_R { get { return data_v_ZAK_AmNKUP_R; } }
        /// <summary>
        /// The OG group mirrors the ZAK groups. These getters do no adding of ZAK values into OG
        /// ones.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_Brutto { get { return data_v_OG_WNP_Brutto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_Netto { get { return data_v_OG_WNP_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_Umorzenie { get { return data_v_OG_WNP_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_UmBiez_M { get { return data_v_OG_WNP_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_UmBiez_R { get { return data_v_OG_WNP_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmBil_M { get { return data_v_OG_WNP_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmBil_R { get { return data_v_OG_WNP_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmPOd_M { get { return data_v_OG_WNP_AmPOd_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmPod_R { get { return data_v_OG_WNP_AmPod_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmNKUP_M { get { return data_v_OG_WNP_AmNKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_WNP_AmNKUP_R { get { return data_v_OG_WNP_AmNKUP_R; } }
        /// <summary>
        /// OG_ST getters, returning their own holders like the rest.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_Brutto { get { return data_v_OG_ST_Brutto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_Netto { get { return data_v_OG_ST_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_Umorzenie { get { return data_v_OG_ST_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_UmBiez_M { get { return data_v_OG_ST_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_UmBiez_R { get { return data_v_OG_ST_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmBil_M { get { return data_v_OG_ST_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmBil_R { get { return data_v_OG_ST_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmPod_M { get { return data_v_OG_ST_AmPod_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmPOd_R { get { return data_v_OG_ST_AmPOd_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmNKUP_M { get { return data_v_OG_ST_AmNKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_ST_AmNKUP_R { get { return data_v_OG_ST_AmNKUP_R; } }
        /// <summary>
        /// Last group, with neither WNP nor ST, again one holder per getter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_Brutto { get { return data_v_OG_Brutto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_Netto { get { return data_v_OG_Netto; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_Umorzenie { get { return data_v_OG_Umorzenie; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_UmBiez_M { get { return data_v_OG_UmBiez_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_UmBiez_R { get { return data_v_OG_UmBiez_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmBil_M { get { return data_v_OG_AmBil_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmBil_R { get { return data_v_OG_AmBil_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmPOd_M { get { return data_v_OG_AmPOd_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmPOd_R { get { return data_v_OG_AmPOd_R; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmNKUP_M { get { return data_v_OG_AmNKUP_M; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_OG_AmNKUP_R { get { return data_v_OG_AmNKUP_R; } }
        /// <summary>
        /// Text line whose setter stores the value as Language.ZeroStr formats it with
        /// format_v_linijka_4. The getter therefore returns that formatted form, not the raw string
        /// that was assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_4
        {
            // Returns the stored, already formatted text.
            get { return field_v_linijka_4; }
            set
            {
                // The test compares against the formatted value. An assignment that formats to the
                // current text changes nothing: no store, no dirty flag and no event.
                if (field_v_linijka_4 != Language.ZeroStr(value, format_v_linijka_4))
                {
                    // ZeroStr runs a second time with the same arguments. The stored text matches
                    // what was compared only as long as it gives the same result both times.
                    field_v_linijka_4 = Language.ZeroStr(value, format_v_linijka_4);
                    // The flag is only ever set in this setter, never cleared. It stays true even
                    // if a later assignment restores the earlier text.
                    isDirty_v_linijka_4 = true;
                    // Raised after both the field and the flag are updated, with null event
                    // arguments, so handlers must read the new value from the property and not
                    // from e.
                    if (onv_linijka_4Change != null) onv_linijka_4Change(this, null);
                }
            }
        }
        /// <summary>
        /// Exposes the same format string that the v_linijka_5 setter hands to ZeroStr.
        /// </summary>
        public virtual string Formatv_linijka_5 { get { return format_v_linijka_5; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_5
        {
            get { return field_v_linijka_5; }
            set
            {
                // Same rule as v_linijka_4: equal formatted text is a no-op.
                if (field_v_linijka_5 != Language.ZeroStr(value, format_v_linijka_5))
                {
                    field_v_linijka_5 = Language.ZeroStr(value, format_v_linijka_5);
                    // Marks the line as changed for whoever checks isDirty_v_linijka_5.
                    isDirty_v_linijka_5 = true;
                    if (onv_linijka_5Change != null) onv_linijka_5Change(this, null);
                }
            }
        }
        /// <summary>
        /// Exposes the format that the v_linijka_6 setter hands to ZeroStr.
        /// </summary>
        public virtual string Formatv_linijka_6 { get { return format_v_linijka_6; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_6
        {
            get { return field_v_linijka_6; }
            set
            {
                // An assignment is skipped unless its formatted text differs from the stored one.
                if (field_v_linijka_6 != Language.ZeroStr(value, format_v_linijka_6))
                {
                    field_v_linijka_6 = Language.ZeroStr(value, format_v_linijka_6);
                    isDirty_v_linijka_6 = true;
                    // Raised only when a subscriber is attached, after the stored text has
                    // changed.
                    if (onv_linijka_6Change != null) onv_linijka_6Change(this, null);
                }
            }
        }
        /// <summary>
        /// The header forms' Read methods pass these frame format getters to Language.ValStr.
        /// Changing a format here changes how the frame text read back from a page is converted.
        /// </summary>
        public virtual string Formatv_Ranka_Top { get { return format_v_Ranka_Top; } }
        public virtual string Formatv_Ramka_1 { get { return format_v_Ramka_1; } }
        public virtual string Formatv_Ramka_2 { get { return format_v_Ramka_2; } }
        public virtual string Formatv_Ramka_3 { get { return format_v_Ramka_3; } }
        public virtual string Formatv_Ramka_4 { get { return format_v_Ramka_4; } }
        /// <summary>
        /// Both header forms read their middle rule into v_Ramka_srodek with this format, though
        /// from different rows.
        /// </summary>
        public virtual string Formatv_Ramka_srodek { get { return format_v_Ramka_srodek; } }
        public virtual string Formatv_Rampka_Top_Cyferki { get { return format_v_Rampka_Top_Cyferki; } }
        public virtual string Formatv_Ramka_Cyferki { get { return format_v_Ramka_Cyferki; } }
        public virtual string Formatv_Ramka_Bottom { get { return format_v_Ramka_Bottom; } }
        /// <summary>
        /// Format string for the option flag.
        /// </summary>
        public virtual string Formatv_jest_w_opcji { get { return format_v_jest_w_opcji; } }
        /// <summary>
        /// Boolean option with the same store, flag and event order as the text lines.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_w_opcji
        {
            get { return field_v_jest_w_opcji; }
            set
            {
                // Booleans are compared directly, without the ZeroStr step the text lines use.
                if (field_v_jest_w_opcji != value)
                {
                    field_v_jest_w_opcji = value;
                    isDirty_v_jest_w_opcji = true;
                    // Fires only on a real change from true to false or back, never on a repeated
                    // assignment.
                    if (onv_jest_w_opcjiChange != null) onv_jest_w_opcjiChange(this, null);
                }
            }
        }

        // A change of a card's field recomputes what DataInitialize derives from it.
        private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
        {
            // SyZak is cast to int before it is stored in vs_Zaklad.SY_zakladu_Z. The
            // EdittableAMNKaSTra_SyZak editor is limited to 0 to 999, well inside int range.
            vs_Zaklad.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
            // BindControls runs after the assignment, so the controls show the new plant number
            // and not the old one.
            BindControls();
        }
        /// <summary>
        /// KRST and NrInw feed no derived amount, so their handlers only refresh the controls.
        /// </summary>
        private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e) { BindControls(); }
        private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e) { BindControls(); }
        /// <summary>
        /// WPBrutto, UmNarast and WskRozchCa all feed the same three amounts. Each of their
        /// handlers therefore recomputes all three through one method, not just the amount tied to
        /// the changed field.
        /// </summary>
        private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e) { Update_StanTableAMNKaSTra(); }
        private void Update_UmNarastTableAMNKaSTra(object sender, EventArgs e) { Update_StanTableAMNKaSTra(); }
        private void Update_WskRozchCaTableAMNKaSTra(object sender, EventArgs e) { Update_StanTableAMNKaSTra(); }
        /// <summary>
        /// Shared recompute for the three stock amounts of the current row, ending in a single
        /// refresh.
        /// </summary>
        private void Update_StanTableAMNKaSTra()
        {
            // When WskRozchCa is true, all three amounts are forced to zero whatever WPBrutto and
            // UmNarast hold.
            v_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto;
            v_Netto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast;
            // Example: WPBrutto 1000 and UmNarast 300 with WskRozchCa false give v_Brutto 1000,
            // v_Netto 300 and v_UmNarast_ 700. With WskRozchCa true, all three are 0.
            v_UmNarast_.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            // One refresh after all three writes, so the controls never show a mix of old and new
            // amounts.
            BindControls();
        }
        /// <summary>
        /// Both handlers of a pair compute the same sum from the card's current fields, so a change
        /// to either field leaves the total right. Example: UmBiezMM 120 and UmKorMM -20 give
        /// v_UmBiez_m 100.
        /// </summary>
        private void Update_UmBiezMMTableAMNKaSTra(object sender, EventArgs e) { v_UmBiez_m.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM; BindControls(); }
        private void Update_UmKorMMTableAMNKaSTra(object sender, EventArgs e) { v_UmBiez_m.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM; BindControls(); }
        /// <summary>
        /// The RR pair works the same way for v_UmBiez_r, adding the RR current and correction
        /// fields.
        /// </summary>
        private void Update_UmBiezRRTableAMNKaSTra(object sender, EventArgs e) { v_UmBiez_r.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR; BindControls(); }
        private void Update_UmKorRRTableAMNKaSTra(object sender, EventArgs e) { v_UmBiez_r.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR; BindControls(); }
        /// <summary>
        /// v_AmBil_m is the sum of AmBilBiezMM and AmBilKorMM. Either field's change recomputes it
        /// from both.
        /// </summary>
        private void Update_AmBilBiezMMTableAMNKaSTra(object sender, EventArgs e) { v_AmBil_m.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM; BindControls(); }
        private void Update_AmBilKorMMTableAMNKaSTra(object sender, EventArgs e) { v_AmBil_m.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM; BindControls(); }
        /// <summary>
        /// v_AmBil_r is the sum of the RR pair. For instance, 500 and 0 give 500.
        /// </summary>
        private void Update_AmBilBiezRRTableAMNKaSTra(object sender, EventArgs e) { v_AmBil_r.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR; BindControls(); }
        private void Update_AmBilKorRRTableAMNKaSTra(object sender, EventArgs e) { v_AmBil_r.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR; BindControls(); }
        /// <summary>
        /// v_AmPod_m adds AmPodBiezMM and AmPodKorMM in both handlers.
        /// </summary>
        private void Update_AmPodBiezMMTableAMNKaSTra(object sender, EventArgs e) { v_AmPod_m.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM; BindControls(); }
        private void Update_AmPodKorMMTableAMNKaSTra(object sender, EventArgs e) { v_AmPod_m.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM; BindControls(); }
        /// <summary>
        /// v_AmPod_r adds AmPodBiezRR and AmPodKorRR, recomputed whichever of the two changed.
        /// </summary>
        private void Update_AmPodBiezRRTableAMNKaSTra(object sender, EventArgs e) { v_AmPod_r.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR; BindControls(); }
        private void Update_AmPodKorRRTableAMNKaSTra(object sender, EventArgs e) { v_AmPod_r.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR; BindControls(); }
    }
}
