/*
 * These members belong to the Wydruk form. They react to changes in fields of the current
 * tableAMNKaSTra row and in the v_AmBil and v_AmPod amounts. Each handler recomputes its derived
 * keys or amounts from that row and from settings read through parent.parent. It then reloads
 * exactly the lookup sources whose queries use the changed field, and always ends with
 * BindControls so the controls show the new state. Each lookup loader filters on equal Min and Max
 * bounds and copies row 0 into its link object, or resets the link to zero and empty values when
 * nothing matches. The v_jest_w_opcji flag is set by the ROB_Opcje lookup and raises its own
 * change event.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Numbers;
using static KMPRuntime.Lang.Strings;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Exposes the format that v_jest_w_opcji_String uses both to format and to parse the flag,
        /// so the text round-trips in the same format.
        /// </summary>
        public virtual string Formatv_jest_w_opcji
        {
            get
            {
                return format_v_jest_w_opcji;
            }
        }
        /// <summary>
        /// Hidden from designer serialization, so the flag is not written into designer code. Only
        /// the ROB_Opcje lookup below assigns it in this part of the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_w_opcji
        {
            get
            {
                return field_v_jest_w_opcji;
            }
            set
            {
                // Assigning the value the flag already has does nothing: the dirty mark is not set
                // and no event is raised.
                if (field_v_jest_w_opcji != value)
                {
                    field_v_jest_w_opcji = value;
                    // The dirty mark is set before subscribers run, so a handler that checks it
                    // already sees true.
                    isDirty_v_jest_w_opcji = true;
                    // The delegate is raised with a null EventArgs, so subscribers must not read
                    // members of e.
                    if (changed_v_jest_w_opcji != null)
                        changed_v_jest_w_opcji(this, null);
                }
            }
        }
        /// <summary>
        /// Text view of vs_wydrukowano. It formats with the fixed format "X" and parses back
        /// through Language.ValBool with the same format.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_wydrukowano_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(this.vs_wydrukowano, "X");
            }
            set
            {
                this.vs_wydrukowano = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
            }
        }
        /// <summary>
        /// Same conversion as vs_wydrukowano_String, but it uses format_v_jest_w_opcji. Setting the
        /// text goes through the v_jest_w_opcji setter, so the dirty mark and change event apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_w_opcji_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(this.v_jest_w_opcji, format_v_jest_w_opcji);
            }
            set
            {
                this.v_jest_w_opcji = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_w_opcji, null, false);
            }
        }
        /// <summary>
        /// Each custom event here stores subscribers in a private delegate field.
        /// MethodImplOptions.Synchronized locks the form instance during add and remove, so
        /// concurrent subscriptions cannot lose each other.
        /// </summary>
        public event EventHandler eventUpdate_vs_StanKoszt
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_vs_StanKoszt += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_vs_StanKoszt -= value; }
        }
        public event EventHandler eventUpdate_vs_Grupa
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_vs_Grupa += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_vs_Grupa -= value; }
        }
        public event EventHandler eventUpdate_vs_PodGrp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_vs_PodGrp += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_vs_PodGrp -= value; }
        }
        public event EventHandler eventUpdate_vs_KRST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_vs_KRST += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_vs_KRST -= value; }
        }
        public event EventHandler eventUpdate_vs_wydrukowano
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_vs_wydrukowano += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_vs_wydrukowano -= value; }
        }
        public event EventHandler eventUpdate_v_jest_w_opcji
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed_v_jest_w_opcji += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed_v_jest_w_opcji -= value; }
        }
        /// <summary>
        /// Runs when SyZak changes. It is the only handler that updates vs_Zaklad, and it reloads
        /// both lookups filtered by SyZak (AMSZakl and AMStanKosz).
        /// </summary>
        void Update_SyZakTableAMNKaSTra(Object sender, EventArgs e)
        {
            // The value is cast to int. For P_Klucz "B" or any other value it becomes 0.
            vs_Zaklad.SY_zakladu_Z = (int)(((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D")) ? tableAMNKaSTra.SyZak : 0L));
            // Only key "D" packs SyZak above SyStan. Example: SyZak 3 and SyStan 5 give 3 *
            // 10000000 + 5 = 30000005. Every other key yields 0.
            vs_StanKoszt = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000L + tableAMNKaSTra.SyStan : 0L));
            // Subtracting the remainder first makes the division by 100 exact, which drops the
            // last two KRST digits. With KRST 491, SyZak 3 and SyStan 5: "B" gives 4, "C" gives
            // 300000004, "D" gives 300000000 + 50 + 4 = 300000054, and any other key gives 0.
            vs_Grupa = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 100000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 100000000L + tableAMNKaSTra.SyStan * 10L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : 0L));
            // Same packing one digit finer, dropping only the last KRST digit. With KRST 491,
            // SyZak 3 and SyStan 5: "B" gives 49, "C" gives 3000000049, and "D" gives 3000000000 +
            // 500 + 49 = 3000000549.
            vs_PodGrp = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 1000000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 1000000000L + tableAMNKaSTra.SyStan * 100L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : 0L));
            // Full KRST with the same prefixes. With KRST 491, SyZak 3 and SyStan 5: "B" gives
            // 491, "C" gives 30000000491, and "D" gives 30000000000 + 5000 + 491 = 30000005491.
            vs_KRST = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000L + tableAMNKaSTra.KRST : 0L));
            // Both lookups read SyZak straight from tableAMNKaSTra, not from the packed keys
            // above.
            LoadTableRow58tableAMSZakl();
            LoadTableRow64tableAMStanKosz();
            // Called last so the controls show the recomputed keys and the freshly loaded lookup
            // fields together.
            BindControls();
        }
        /// <summary>
        /// Runs when SyStan changes. vs_Zaklad is left alone because it depends only on SyZak. Only
        /// AMStanKosz is reloaded, since it is the one lookup filtered by SyStan.
        /// </summary>
        void Update_SyStanTableAMNKaSTra(Object sender, EventArgs e)
        {
            vs_StanKoszt = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000L + tableAMNKaSTra.SyStan : 0L));
            vs_Grupa = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 100000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 100000000L + tableAMNKaSTra.SyStan * 10L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : 0L));
            vs_PodGrp = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 1000000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 1000000000L + tableAMNKaSTra.SyStan * 100L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : 0L));
            vs_KRST = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000L + tableAMNKaSTra.KRST : 0L));
            LoadTableRow64tableAMStanKosz();
            BindControls();
        }
        /// <summary>
        /// Runs when KRST changes. The SyZak-only values (vs_Zaklad and vs_StanKoszt) are skipped.
        /// AMSezon and ROB_Opcje are reloaded because both filter on KRST.
        /// </summary>
        void Update_KRSTTableAMNKaSTra(Object sender, EventArgs e)
        {
            vs_Grupa = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 100000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 100000000L + tableAMNKaSTra.SyStan * 10L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100) : 0L));
            vs_PodGrp = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 1000000000L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 1000000000L + tableAMNKaSTra.SyStan * 100L + (long)KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10) : 0L));
            vs_KRST = ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000L + tableAMNKaSTra.KRST : 0L));
            // Sezon is loaded before ROB_Opcje. Loading ROB_Opcje can change v_jest_w_opcji and
            // raise its change event, and by then the Sezon link fields are already current.
            LoadTableRow72tableAMSezon();
            LoadTableRow138tableROB_Opcje();
            BindControls();
        }
        /// <summary>
        /// NrInw feeds none of the packed keys. It only takes part in the AMSezon and ROB_Opcje
        /// filters, so those two are the only lookups reloaded.
        /// </summary>
        void Update_NrInwTableAMNKaSTra(Object sender, EventArgs e)
        {
            LoadTableRow72tableAMSezon();
            LoadTableRow138tableROB_Opcje();
            BindControls();
        }
        /// <summary>
        /// Both this handler and Update_v_AmPod compute the same difference, so a change on either
        /// side keeps v_AMNKUP in step. Example: 1200 - 450 sets v_AMNKUP to 750.
        /// </summary>
        void Update_v_AmBil(Object sender, EventArgs e)
        {
            v_AMNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;
            BindControls();
        }
        void Update_v_AmPod(Object sender, EventArgs e)
        {
            v_AMNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;
            BindControls();
        }
        /// <summary>
        /// Both UlgaInw handlers evaluate the same choice. A change in either source column
        /// recomputes v_Ulga from whichever column P_narast currently selects.
        /// </summary>
        void Update_UlgaInwMMTableAMNKaSTra(Object sender, EventArgs e)
        {
            // When P_narast.Tak_Nie_P is true the value comes from UlgaInwNarast; otherwise it
            // comes from UlgaInwMM.
            v_Ulga.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.UlgaInwNarast : tableAMNKaSTra.UlgaInwMM);
            BindControls();
        }
        void Update_UlgaInwNarastTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_Ulga.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.UlgaInwNarast : tableAMNKaSTra.UlgaInwMM);
            BindControls();
        }
        /// <summary>
        /// The four AmBil handlers share one formula. Each changed column triggers a full
        /// recomputation, even if the changed column is not in the currently selected pair.
        /// </summary>
        void Update_AmBilBiezRRTableAMNKaSTra(Object sender, EventArgs e)
        {
            // When P_narast.Tak_Nie_P is true the result sums the RR pair (Biez plus Kor);
            // otherwise it sums the MM pair. Example: AmBilBiezMM 1000 and AmBilKorMM 200 give
            // 1200 when the flag is false.
            v_AmBil.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR : tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM);
            BindControls();
        }
        void Update_AmBilBiezMMTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmBil.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR : tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM);
            BindControls();
        }
        void Update_AmBilKorRRTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmBil.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR : tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM);
            BindControls();
        }
        void Update_AmBilKorMMTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmBil.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR : tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM);
            BindControls();
        }
        /// <summary>
        /// The four AmPod handlers mirror the AmBil ones, with the same P_narast switch between the
        /// RR and MM sums of Biez plus Kor.
        /// </summary>
        void Update_AmPodBiezRRTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmPod.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR : tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
            BindControls();
        }
        void Update_AmPodBiezMMTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmPod.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR : tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
            BindControls();
        }
        void Update_AmPodKorRRTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmPod.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR : tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
            BindControls();
        }
        void Update_AmPodKorMMTableAMNKaSTra(Object sender, EventArgs e)
        {
            v_AmPod.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR : tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
            BindControls();
        }
        /// <summary>
        /// Reads the AMSZakl row matching the current year and the SyZak of tableAMNKaSTra. When no
        /// source is attached, the link keeps its previous values.
        /// </summary>
        void LoadTableRow58tableAMSZakl()
        {
            if (DataSource58tableAMSZakl != null)
            {
                // Min and Max get the same prepared value, so each range filter becomes an exact
                // match. The Rok pair uses parent.parent.v0_rok.Rok, not a field of the current
                // row.
                DataSource58tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink58.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource58tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink58.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource58tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink58.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource58tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink58.PrepareSyZak(tableAMNKaSTra.SyZak));
                // Re-initialising after all bounds are set makes the query run with the complete
                // filter.
                DataSource58tableAMSZakl.ReinitSource();
            }
            if (DataSource58tableAMSZakl != null)
            {
                // Only row 0 is read. If the filter matches several rows, the rest are ignored.
                if (DataSource58tableAMSZakl.HasRow(0))
                {
                    DataRowView row = DataSource58tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink58.ReadIdentity(row);
                    tableAMSZaklLink58.ReadRok(row);
                    tableAMSZaklLink58.ReadSyZak(row);
                    tableAMSZaklLink58.ReadNaZak(row);
                }
                else
                {
                    // With no match, the link is reset to zeros and an empty name. This stops
                    // values from the previous SyZak from staying on screen.
                    tableAMSZaklLink58.ResetIdentity();
                    tableAMSZaklLink58.Rok = 0L;
                    tableAMSZaklLink58.SyZak = 0L;
                    tableAMSZaklLink58.NaZak = "";
                }
            }
        }
        /// <summary>
        /// Same pattern as the AMSZakl loader, but it filters on year, SyZak and SyStan together,
        /// and reads or resets NaStan and AdStan as well.
        /// </summary>
        void LoadTableRow64tableAMStanKosz()
        {
            if (DataSource64tableAMStanKosz != null)
            {
                DataSource64tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink64.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource64tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink64.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource64tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink64.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource64tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink64.PrepareSyZak(tableAMNKaSTra.SyZak));
                // SyStan adds a third exact-match pair. This is why the SyStan handler has to
                // reload this lookup.
                DataSource64tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink64.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource64tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink64.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource64tableAMStanKosz.ReinitSource();
            }
            if (DataSource64tableAMStanKosz != null)
            {
                if (DataSource64tableAMStanKosz.HasRow(0))
                {
                    DataRowView row = DataSource64tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink64.ReadIdentity(row);
                    tableAMStanKoszLink64.ReadRok(row);
                    tableAMStanKoszLink64.ReadSyZak(row);
                    tableAMStanKoszLink64.ReadSyStan(row);
                    tableAMStanKoszLink64.ReadNaStan(row);
                    tableAMStanKoszLink64.ReadAdStan(row);
                }
                else
                {
                    // The reset covers every field the success branch reads, so no field keeps a
                    // value from an earlier match.
                    tableAMStanKoszLink64.ResetIdentity();
                    tableAMStanKoszLink64.Rok = 0L;
                    tableAMStanKoszLink64.SyZak = 0L;
                    tableAMStanKoszLink64.SyStan = 0L;
                    tableAMStanKoszLink64.NaStan = "";
                    tableAMStanKoszLink64.AdStan = "";
                }
            }
        }
        /// <summary>
        /// Filters AMSezon on year, KRST and NrInw, each as an exact match, and copies IloMies from
        /// the first matching row. With no match, IloMies becomes 0.
        /// </summary>
        void LoadTableRow72tableAMSezon()
        {
            if (DataSource72tableAMSezon != null)
            {
                DataSource72tableAMSezon.AddQuery("RokMin", tableAMSezonLink72.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource72tableAMSezon.AddQuery("RokMax", tableAMSezonLink72.PrepareRok(parent.parent.v0_rok.Rok));
                // KRST is taken raw from tableAMNKaSTra, not from the packed vs_KRST, so the
                // filter does not depend on P_Klucz.
                DataSource72tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink72.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource72tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink72.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource72tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink72.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource72tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink72.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource72tableAMSezon.ReinitSource();
            }
            if (DataSource72tableAMSezon != null)
            {
                if (DataSource72tableAMSezon.HasRow(0))
                {
                    DataRowView row = DataSource72tableAMSezon.ReadRow(0);
                    tableAMSezonLink72.ReadIdentity(row);
                    tableAMSezonLink72.ReadRok(row);
                    tableAMSezonLink72.ReadKRST(row);
                    tableAMSezonLink72.ReadNrInw(row);
                    tableAMSezonLink72.ReadIloMies(row);
                }
                else
                {
                    tableAMSezonLink72.ResetIdentity();
                    tableAMSezonLink72.Rok = 0L;
                    tableAMSezonLink72.KRST = 0L;
                    tableAMSezonLink72.NrInw = "";
                    tableAMSezonLink72.IloMies = 0L;
                }
            }
        }
        /// <summary>
        /// Looks up ROB_Opcje by KRST and NrInw only, with no year filter. Whether a row is found
        /// decides v_jest_w_opcji.
        /// </summary>
        void LoadTableRow138tableROB_Opcje()
        {
            if (DataSource138tableROB_Opcje != null)
            {
                DataSource138tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink138.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource138tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink138.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource138tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink138.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource138tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink138.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource138tableROB_Opcje.ReinitSource();
            }
            if (DataSource138tableROB_Opcje != null)
            {
                if (DataSource138tableROB_Opcje.HasRow(0))
                {
                    DataRowView row = DataSource138tableROB_Opcje.ReadRow(0);
                    tableROB_OpcjeLink138.ReadIdentity(row);
                    tableROB_OpcjeLink138.ReadKRST(row);
                    tableROB_OpcjeLink138.ReadNrInw(row);
                    // The flag is set through its property, so the change event fires only when
                    // the outcome differs from the last lookup.
                    v_jest_w_opcji = true;
                }
                else
                {
                    tableROB_OpcjeLink138.ResetIdentity();
                    // Unlike the other links, the reset writes into nested members (KRST.KRST and
                    // NrInw.S_Indeks) rather than assigning the fields directly.
                    tableROB_OpcjeLink138.KRST.KRST = 0;
                    tableROB_OpcjeLink138.NrInw.S_Indeks = "";
                    v_jest_w_opcji = false;
                }
            }
        }
    
    }
    
}
