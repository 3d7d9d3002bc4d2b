/*
 * Holds the state of a Windows Forms report form: fixed-mask text buffers for report lines and
 * frame pieces, a bool option flag, blocks of DataS_Kwota amount holders, data engines with their
 * table objects, report section objects, child task and library program references, and editor
 * controls. Each text buffer starts as ZeroStr of an empty value under its own mask. The property
 * setters pass new values through that same ZeroStr call, so text written through a property is
 * normalized the same way as the initial value. A setter that sees a real change stores it, raises
 * the buffer's dirty flag and calls its private change handler. Both constructors build the
 * controls first and register fields last; the parented constructor assigns parent in between.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    // '+ Program definition '

    // 'Form.'
    public partial class Wydruk : System.Windows.Forms.Form
    {
        // '+ Data fields declarations'

        private const string format_v_linijka_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_linijka_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_linijka_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_linijka_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_linijka_5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_linijka_6 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>
        /// The frame masks from here through format_v_Ramka_Bottom pair one-to-one with the
        /// field_v_ strings of the same suffix. Each is passed to the ZeroStr call in its own
        /// field's initializer. The suffix spellings must match exactly, since each field names its
        /// mask directly.
        /// </summary>
        private const string format_v_Ranka_Top = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_srodek = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Rampka_Top_Cyferki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_Cyferki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_v_Ramka_Bottom = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>
        /// Shorter mask tied to the jest_w_opcji option, whose value is held in the bool
        /// field_v_jest_w_opcji rather than in a masked string.
        /// </summary>
        private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";

        public KMPRuntime.Flow.ExecutionControl executionControl;

        // 'Obiekt Stosu Hierarchii Indeksów'
        public KMPRuntime.Lang.FieldStack reflect;

        // 'Zmienne dostêpne do modyfikacji przez tryb graficzny:'
        public bool isDirty_v_linijka_1;

        /// <summary>
        /// Set to true by the v_linijka_2 setter when a normalized value differs from the stored
        /// one. The setter never sets it back to false, so true only says that at least one change
        /// went through the property since whatever last reset it.
        /// </summary>
        public bool isDirty_v_linijka_2;

        public bool isDirty_v_linijka_3;

        public bool isDirty_v_linijka_4;

        public bool isDirty_v_linijka_5;

        public bool isDirty_v_linijka_6;

        public bool isDirty_v_Ranka_Top;

        public bool isDirty_v_Ramka_1;

        public bool isDirty_v_Ramka_2;

        public bool isDirty_v_Ramka_3;

        public bool isDirty_v_Ramka_4;

        public bool isDirty_v_Ramka_srodek;

        public bool isDirty_v_Rampka_Top_Cyferki;

        public bool isDirty_v_Ramka_Cyferki;

        public bool isDirty_v_Ramka_Bottom;

      /// <summary>
      /// Bool option value. As a plain field with no initializer it starts false.
      /// </summary>
      public bool field_v_jest_w_opcji;

      public bool isDirty_v_jest_w_opcji;

        // '- Fields declarations for subprograms'

        // '-- Fields'

        [ParentProgram(false, true)]
        public ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Selekcja parent;

        /// <summary>
        /// Public, unlike the two data engines that follow, so code outside the form can reach this
        /// engine directly.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;

        // 'Parametry systemowe, numery wersji, redakcji...'
        private KMPRuntime.Database.DataEngine DataSource55tableAMSZakl;

        // 'Parametry systemowe, bie¿¹cy numer obrotowy...'
        private KMPRuntime.Database.DataEngine DataSource153tableROB_Opcje;

        // 'STR Wydruk naglowka strony - ALL - PELNY, SZEROKI. Dla rodzaju u¿ytkownika 6'
        private Report_Wydruk_Naglowek_STR_pelny_szeroki_6 textDataWydruk_Naglowek_STR_pelny_szeroki_6;

        // 'STR Wydruk naglowka strony - ALL - PELNY, WÑSKI. Dla rodzaju u¿ytkownika 7'
        private Report_Wydruk_Naglowek_STR_pelny_waski_7 textDataWydruk_Naglowek_STR_pelny_waski_7;

        // 'STR Wydruk koñca strony - Dla rodzaju u¿ytkownika 6'
        private Report_Wydruk_Koniec_STR_6 textDataWydruk_Koniec_STR_6;

        // 'STR Wydruk naglowka strony - ALL - KROTKI, SZEROKI. Dla rodzaju u¿ytkownika 6'
        private Report_Wydruk_Naglowek_STR_krot_szeroki_6 textDataWydruk_Naglowek_STR_krot_szeroki_6;

        // 'STR Wydruk naglowka strony - ALL - KROTKI, WÑSKI. Dla rodzaju u¿ytkownika 7'
        private Report_Wydruk_Naglowek_STR_krot_waski_7 textDataWydruk_Naglowek_STR_krot_waski_7;

        // 'STR Wydruk tego raportu - SZEROKI. Wy³¹czone z wydruku'
        private Report_Wydruk_Kreska_ textDataWydruk_Kreska_;

        // 'STR Wydruk tego raportu - WÑSKI. Wy³¹czone z wydruku'
        private Report_Wydruk_Kreska__1 textDataWydruk_Kreska__1;

        // 'Takse '
        // '-- Wszystkie tasks logiczne'
        public ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Opcje_wydruku TaskOpcje_wydruku;

        public ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Pocz_STRONY TaskPocz_STRONY;

        public ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Ogolem TaskOgolem;

        public ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Suma_11 TaskSuma_11;

        // '- Fields declarations for LIBRARIES'

        public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

        // 'Procedura centruje napis'
        public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        // '+ Events declarations'

        // 'flow control'
        private System.EventHandler onv_linijka_1Change;

        // 'flow control'
        private System.EventHandler onv_linijka_2Change;

        // 'flow control'
        private System.EventHandler onv_linijka_3Change;

        // 'flow control'
        private System.EventHandler onv_linijka_4Change;

        // 'flow control'
        private System.EventHandler onv_linijka_5Change;

        // 'flow control'
        private System.EventHandler onv_linijka_6Change;

        // 'flow control'
        private System.EventHandler onv_Ranka_TopChange;

        // 'flow control'
        private System.EventHandler onv_Ramka_1Change;

        // 'flow control'
        private System.EventHandler onv_Ramka_2Change;

        // 'flow control'
        private System.EventHandler onv_Ramka_3Change;

        // 'flow control'
        private System.EventHandler onv_Ramka_4Change;

        // 'flow control'
        private System.EventHandler onv_Ramka_srodekChange;

        // 'flow control'
        private System.EventHandler onv_Rampka_Top_CyferkiChange;

        // 'flow control'
        private System.EventHandler onv_Ramka_CyferkiChange;

        // 'flow control'
        private System.EventHandler onv_Ramka_BottomChange;

        // 'flow control'
        private System.EventHandler onv_jest_w_opcjiChange;

        /// <summary>
        /// Container in the usual Windows Forms designer pattern, holding components created by
        /// InitializeComponent so that they are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public KMPRuntime.UI.WideLabel Label_Zakl_;

        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;

        public KMPRuntime.UI.WideLabel Label_Stan_;

        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;

        public KMPRuntime.UI.WideLabel Label_KRST;

        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;

        public KMPRuntime.UI.WideLabel Label_Nr_inw_;

        public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;

        public KMPRuntime.UI.CursorParkControl recordInitControl;

        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        // '+ User variables area'

        public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();

        /// <summary>
        /// The table objects, including tableAMNKaSTra above, are created by field initializers. C#
        /// runs these before any constructor body, so the tables are already non-null when
        /// InitializeComponent and RegisterFields run.
        /// </summary>
        public RalsaDex.TableAMSZakl tableAMSZaklLink55 = new RalsaDex.TableAMSZakl();

        public RalsaDex.TableROB_Opcje tableROB_OpcjeLink153 = new RalsaDex.TableROB_Opcje();

        /// <summary>
        /// The nine v_ amounts from here through data_v_AmPod_r are the ones read through the
        /// virtual properties below. Like every amount holder here, each is created by its
        /// initializer, so it exists as soon as the form is constructed.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_UmNarast_ = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_UmBiez_m = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_UmBiez_r = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_AmBil_m = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_AmBil_r = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_AmPod_m = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_AmPod_r = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// Eleven ZAK_WNP amounts: Brutto, Netto and Umorzenie, then four _M/_R pairs. The ZAK_ST,
        /// ZAK, OG_WNP, OG_ST and OG blocks that follow repeat this eleven-slot layout, keeping the
        /// name spellings as they stand.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmPod_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmPOd_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmMKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_WNP_AmNKUP_R = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// ZAK_ST block, with the same eleven-slot layout as the ZAK_WNP block above.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_ZAK_ST_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmPod_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmPod_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmNKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_ST_AmNKUP_R = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// ZAK block, again eleven slots in the same order.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_ZAK_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmPod_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmPod_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmNKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_ZAK_AmNKUP_R = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// OG_WNP block, with the same eleven-slot shape as the ZAK blocks.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_OG_WNP_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmPOd_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmPod_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmNKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_WNP_AmNKUP_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmPod_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmPOd_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmNKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_ST_AmNKUP_R = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// OG block, the last of the six eleven-slot amount blocks.
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_OG_Brutto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_Netto = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_Umorzenie = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_UmBiez_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_UmBiez_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmBil_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmBil_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmPOd_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmPOd_R = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmNKUP_M = new RalsaDex.DataS_Kwota();

        private RalsaDex.DataS_Kwota data_v_OG_AmNKUP_R = new RalsaDex.DataS_Kwota();

        /// <summary>
        /// Starts as ZeroStr of an empty value under this line's mask. This is the same call the
        /// v_linijka_1 setter applies, so a freshly built form and one written through the property
        /// both hold ZeroStr results for the same mask.
        /// </summary>
        public string field_v_linijka_1 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_1);

        public string field_v_linijka_2 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_2);

        public string field_v_linijka_3 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_3);

        public string field_v_linijka_4 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_4);

        public string field_v_linijka_5 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_5);

        public string field_v_linijka_6 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_linijka_6);

        /// <summary>
        /// The frame buffers start the same way as the line buffers. As public fields they can also
        /// be assigned directly. A direct assignment skips ZeroStr, leaves the matching isDirty
        /// flag untouched and calls no change handler.
        /// </summary>
        public string field_v_Ranka_Top = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ranka_Top);

        public string field_v_Ramka_1 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_1);

        public string field_v_Ramka_2 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_2);

        public string field_v_Ramka_3 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_3);

        public string field_v_Ramka_4 = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_4);

        public string field_v_Ramka_srodek = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_srodek);

        public string field_v_Rampka_Top_Cyferki = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Rampka_Top_Cyferki);

        public string field_v_Ramka_Cyferki = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_Cyferki);

        public string field_v_Ramka_Bottom = KMPRuntime.Lang.Language.ZeroStr(
                "",
                format_v_Ramka_Bottom);

        /// <summary>
        /// Single DataSY_zakladu_Z holder, created with the form and read through vs_Zaklad.
        /// </summary>
        private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();

        #region '* Controlled object constructors *'

        // 'Initializes the form default instance.'
        // 'Required for Windows Form Designer support'
        public Wydruk()
        {
            // 'Calls typical controlled object constructors'
            this.InitializeComponent();

            // Runs after InitializeComponent, so field registration sees a form whose controls
            // already exist. This constructor leaves parent null.
            this.RegisterFields();
        }

        // 'Initializes the form default instance.'
      public Wydruk(
          ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Selekcja parentControl)
        {
            // 'Calls typical parented object constructors'
            this.InitializeComponent();

            // 'Parent object assignments'
            this.parent = parentControl;

            // parent is assigned before RegisterFields, so registration runs with the Selekcja
            // parent already in place. Swapping these two statements would make registration see a
            // null parent.
            this.RegisterFields();
        }
        #endregion

        #region '+ Derived field access declarations +'
        /// <summary>
        /// Hidden stops the Windows Forms designer from writing this property into generated
        /// designer code. The value is runtime state, not a design-time setting. The same attribute
        /// is used on each amount accessor and line property here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_Brutto
        {
            get
            {
                // Returns the holder made by the field initializer. With no setter, callers cannot
                // replace it through this property.
                return this.data_v_Brutto;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_Netto
        {
            get
            {
                return this.data_v_Netto;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_UmNarast_
        {
            get
            {
                return this.data_v_UmNarast_;
            }
        }

        /// <summary>
        /// The lower-case _m/_r suffixes in this block are names as they stand; the ZAK and OG
        /// blocks use upper-case _M/_R.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_UmBiez_m
        {
            get
            {
                return this.data_v_UmBiez_m;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_UmBiez_r
        {
            get
            {
                return this.data_v_UmBiez_r;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmBil_m
        {
            get
            {
                return this.data_v_AmBil_m;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmBil_r
        {
            get
            {
                return this.data_v_AmBil_r;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmPod_m
        {
            get
            {
                return this.data_v_AmPod_m;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmPod_r
        {
            get
            {
                return this.data_v_AmPod_r;
            }
        }

        /// <summary>
        /// Exposes data_vs_Zaklad like the amount accessors: virtual, read-only and hidden from
        /// designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z vs_Zaklad
        {
            get
            {
                return this.data_vs_Zaklad;
            }
        }

        /// <summary>
        /// Gives callers the exact mask the v_linijka_1 setter applies, so they can size or format
        /// text to match what the buffer will store.
        /// </summary>
        public virtual string Formatv_linijka_1
        {
            get
            {
                return format_v_linijka_1;
            }
        }

        /// <summary>
        /// Change-tracking accessor for the first line. Reads return the stored ZeroStr result as
        /// is. Writes go through the normalize-compare-store sequence below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_1
        {
            get
            {
                return this.field_v_linijka_1;
            }
            // Example: the field holds A, and a value B is assigned whose ZeroStr result differs
            // from A. The setter stores that result, sets isDirty_v_linijka_1 and calls
            // onv_linijka_1Change once. If B is assigned again and ZeroStr gives the same result,
            // the comparison finds no change: nothing is stored, the flag stays true and the
            // handler is not called.
            set
            {
                // The comparison is made against the normalized incoming value, not the raw one.
                // Two inputs that ZeroStr maps to the same string therefore count as no change.
                // The C# != operator on strings compares content, not references.
                if (this.field_v_linijka_1
                    != KMPRuntime.Lang.Language.ZeroStr(
                        value,
                        format_v_linijka_1))
                {
                    // ZeroStr is called a second time here, and the stored string is the result of
                    // this second call.
                    this.field_v_linijka_1 = KMPRuntime.Lang.Language.ZeroStr(
                            value,
                            format_v_linijka_1);
                    // Raised only after a real change is stored and never cleared by the setter.
                    this.isDirty_v_linijka_1 = true;
                    // A subscriber is optional. The null check lets the setter finish normally
                    // when no handler is attached.
                    if (this.onv_linijka_1Change != null)
                    {
                        // The handler gets the form as sender and null as EventArgs, so handlers
                        // must not read from their event-args parameter.
                        this.onv_linijka_1Change(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Mask accessor for the second line, returning format_v_linijka_2 unchanged.
        /// </summary>
        public virtual string Formatv_linijka_2
        {
            get
            {
                return format_v_linijka_2;
            }
        }

        /// <summary>
        /// Change-tracking accessor for the second line. It uses the same normalize-compare-store
        /// rule as v_linijka_1, with its own mask, flag and handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_2
        {
            get
            {
                return this.field_v_linijka_2;
            }
            set
            {
                // A value that normalizes to what is already stored leaves the field,
                // isDirty_v_linijka_2 and the handler untouched.
                if (this.field_v_linijka_2
                    != KMPRuntime.Lang.Language.ZeroStr(
                        value,
                        format_v_linijka_2))
                {
                    this.field_v_linijka_2 = KMPRuntime.Lang.Language.ZeroStr(
                            value,
                            format_v_linijka_2);
                    // Marks the second line as changed through the property. The flag remains true
                    // after later assignments that change nothing.
                    this.isDirty_v_linijka_2 = true;
                    // Skips the call when nothing is subscribed, so an assignment never fails for
                    // lack of a handler.
                    if (this.onv_linijka_2Change != null)
                    {
                        this.onv_linijka_2Change(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Mask accessor for the third line.
        /// </summary>
        public virtual string Formatv_linijka_3
        {
            get
            {
                return format_v_linijka_3;
            }
        }

        /// <summary>
        /// Third line buffer. Changes are detected on the ZeroStr-normalized value, exactly as for
        /// the first two lines.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_linijka_3
        {
            get
            {
                return this.field_v_linijka_3;
            }
            set
            {
                // Equal normalized values end the setter here, with no store, no flag change and
                // no handler call.
                if (this.field_v_linijka_3
                    != KMPRuntime.Lang.Language.ZeroStr(
                        value,
                        format_v_linijka_3))
                {
                    this.field_v_linijka_3 = KMPRuntime.Lang.Language.ZeroStr(
                            value,
                            format_v_linijka_3);
                    this.isDirty_v_linijka_3 = true;
                    if (this.onv_linijka_3Change != null)
                    {
                        // As with the other line handlers, EventArgs is null.
                        this.onv_linijka_3Change(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Mask accessor for the fourth line, returning format_v_linijka_4 unchanged.
        /// </summary>
        public virtual string Formatv_linijka_4
        {
            get
            {
                return format_v_linijka_4;
            }
        }
        #endregion
    }
}
