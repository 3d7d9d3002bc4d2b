namespace ZenteNor.P_Kartoteka_PRZEG
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using global::KMPRuntime.Lang;
    using global::KMPRuntime.Flow;
    using global::RalsaDex;
    using global::ZenteNor.AllPrograms;

    /// <summary>
    /// Column set of the fixed-asset register browser. Each column is a pair of fields: a DataTresc
    /// for its title and display format, then a DataNr_kolejny for its width. The pairs sit between
    /// the v_NAZWY_START and v_NAZWY_STOP markers, and that order is repeated in RegisterFields,
    /// ResetDirty and DataInitialize. Adding a column therefore means adding it in the same
    /// position in all four places.
    /// </summary>
    public class Nazwy_definicja
    {
        /// <summary>
        /// Format string passed to Language.ZeroStr, both for the initial value of
        /// field_v_NAZWY_START and in its setter, so both go through the same normalisation.
        /// </summary>
        private const string format_v_NAZWY_START = "X";
        public ExecutionControl executionControl;
        public bool isDirty_v_NAZWY_START;
        /// <summary>
        /// Format string for the closing marker, used the same way as format_v_NAZWY_START.
        /// </summary>
        private const string format_v_NAZWY_STOP = "X";
        public bool isDirty_v_NAZWY_STOP;

        /// <summary>
        /// The attribute marks this field as the link to the owning program. RowInitialize reads
        /// and writes values two levels up, through parent.parent, so this must be set before Run
        /// is called.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Bowse parent;

        /// <summary>
        /// Created in RowInitialize, not in the constructor. It stays null until the first row has
        /// been initialised, which is why Terminate, CloseForm and ProcessKeys check it before use.
        /// </summary>
        public IPlusDefinicja_przegladarki_PROC ProgPlusDefinicja_przegladarki_PROC;

        /// <summary>
        /// <para>connected to field 'v_NAZWY_START'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        public string field_v_NAZWY_START = Language.ZeroStr("", format_v_NAZWY_START);

        /// <summary>
        /// <para>connected to field 'Nazwa_STWNP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Nazwa_STWNP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Nazwa ST/WNP  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rok   szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_1 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Miesiac'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Miesiac = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Miesiąc   szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_2 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'DSP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_DSP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.DSP   szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_3 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rodzaj_WNP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rodzaj_WNP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rodzaj WNP  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_4 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Zaklad'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Zaklad = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Zakład  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_5 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stanowisko_kosztow'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stanowisko_kosztow = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stanowisko kosztów  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_6 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Materialnie_odpow_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Materialnie_odpow_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Materialnie odpow.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_7 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'WP_Brutto'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_WP_Brutto = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.WP Brutto  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_8 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_BO_roku'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_BO_roku = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.BO roku  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_9 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_milaro_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_milaro_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.milaro.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_10 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_roz_og_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_roz_og_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.roz.og.rok ...</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_11 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_roz_cz_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_roz_cz_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.roz.cz.rok ...</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_12 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorzenie_narast_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorzenie_narast_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorzenie narast.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_13 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_BO_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_BO_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.BO rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_14 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_milaro_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_milaro_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.milaro.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_15 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_roz_og_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_roz_og_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.roz.og.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_16 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_roz_cz_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_roz_cz_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.roz.cz.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_17 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_biez_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_biez_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.bież.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_18 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_korekta_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_korekta_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.korekta rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_19 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_BO_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_BO_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.BO m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_20 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_milaro_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_milaro_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.milaro.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_21 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_roz_og_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_roz_og_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.roz.og.m-c ...</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_22 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wart_pocz_roz_cz_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wart_pocz_roz_cz_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wart.pocz.roz.cz.m-c ...</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_23 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_BO_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_BO_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.BO m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_24 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_milaro_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_milaro_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.milaro.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_25 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_roz_og_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_roz_og_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.roz.og.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_26 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_roz_cz_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_roz_cz_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.roz.cz.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_27 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_biez_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_biez_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.bież.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_28 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorz_korekta_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorz_korekta_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorz.korekta m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_29 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Umorzenieamortyzac_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Umorzenieamortyzac_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Umorzenie/amortyzac.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_30 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rach_bil_pod_oba'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rach_bil_pod_oba = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rach bil./pod./oba  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_31 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Metoda_bil_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Metoda_bil_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Metoda bil.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_32 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Metoda_pod_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Metoda_pod_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Metoda pod.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_33 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stopa_bil_ustawowa'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stopa_bil_ustawowa = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stopa bil.ustawowa?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_34 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stopa_pod_ustawowa'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stopa_pod_ustawowa = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stopa pod.ustawowa?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_35 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stopa_bil_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stopa_bil_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stopa bil.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_36 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stopa_pod_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stopa_pod_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stopa pod.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_37 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wsp_podwyzsz_bil_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wsp_podwyzsz_bil_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wsp.podwyższ.bil.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_38 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wsp_podwyzsz_pod_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wsp_podwyzsz_pod_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wsp.podwyższ.pod.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_39 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wsp_podz_SKUPNKUP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wsp_podz_SKUPNKUP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wsp.podz.SKUP/NKUP  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_40 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Blokada_bil_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Blokada_bil_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Blokada bil.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_41 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Blokada_pod'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Blokada_pod = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Blokada pod  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_42 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Sezonowy'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Sezonowy = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Sezonowy?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_43 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Odpis_bil_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Odpis_bil_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Odpis bil.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_44 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Odpis_pod_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Odpis_pod_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Odpis pod.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_45 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_BO_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_BO_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.BO rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_46 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_biez_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_biez_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.bież.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_47 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_kor_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_kor_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.kor.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_48 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_BO_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_BO_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod BO rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_49 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_biez_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_biez_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod.bież.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_50 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_kor_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_kor_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod.kor.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_51 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_BO_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_BO_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil BO m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_52 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_biez_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_biez_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.bież.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_53 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_kor_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_kor_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.kor.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_54 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_bil_narast_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_bil_narast_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.bil.narast.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_55 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_BO_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_BO_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod BO m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_56 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_biez_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_biez_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod.bież.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_57 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_kor_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_kor_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod.kor.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_58 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_pod_narast_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_pod_narast_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.pod.narast.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_59 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_NKUP_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_NKUP_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.NKUP rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_60 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Amort_NKUP_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Amort_NKUP_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Amort.NKUP m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_61 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Dofinans_NKUP_narast'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Dofinans_NKUP_narast = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Dofinans.NKUP narast  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_62 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Dofinans_NKUP_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Dofinans_NKUP_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Dofinans. NKUP rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_63 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Dofinans_NKUP_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Dofinans_NKUP_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Dofinans. NKUP m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_64 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Dofin_NKUProz_cz_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Dofin_NKUProz_cz_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Dofin.NKUProz.cz.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_65 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Dofin_NKUProz_cz_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Dofin_NKUProz_cz_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Dofin.NKUProz.cz.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_66 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ulga_inwest_narast_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ulga_inwest_narast_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ulga inwest.narast.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_67 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ulga_inw_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ulga_inw_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ulga inw.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_68 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ulga_inw_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ulga_inw_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ulga inw.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_69 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ulga_inw_roz_cz_rok'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ulga_inw_roz_cz_rok = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ulga inw.roz.cz.rok  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_70 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ulga_inw_roz_cz_m_c'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ulga_inw_roz_cz_m_c = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ulga inw.roz.cz.m-c  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_71 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rodzaj_majatku'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rodzaj_majatku = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rodzaj majątku  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_72 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Grupa_rodz_majatku'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Grupa_rodz_majatku = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Grupa rodz.majątku  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_73 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Sposob_gosp_wykorz_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Sposob_gosp_wykorz_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Sposób gosp.wykorz.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_74 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rodzaj_dzialalnosci'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rodzaj_dzialalnosci = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rodzaj działalności  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_75 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Grupa_rodzaju_WNP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Grupa_rodzaju_WNP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Grupa rodzaju WNP  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_76 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Symbol_dostawcy'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Symbol_dostawcy = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Symbol dostawcy  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_77 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Symbol_dotacji'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Symbol_dotacji = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Symbol dotacji  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_78 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rozchodowany'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rozchodowany = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rozchodowany?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_79 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'WNP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_WNP = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.WNP?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_80 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Data_zakupu'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Data_zakupu = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Data zakupu  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_81 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Data_Przychodu'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Data_Przychodu = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Data Przychodu  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_82 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Data_Rozchodu'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Data_Rozchodu = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Data Rozchodu  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_83 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Data_przyj_do_ekspl_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Data_przyj_do_ekspl_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Data przyj.do ekspl.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_84 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Rok_produkcji'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Rok_produkcji = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Rok produkcji  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_85 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Miesiac_produkcji'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Miesiac_produkcji = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Miesiąc produkcji  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_86 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Nr_fabryczny'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Nr_fabryczny = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Nr fabryczny  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_87 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ilosc_czesci_sklad_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ilosc_czesci_sklad_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ilość części skład.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_88 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Typ'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Typ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Typ  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_89 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Ilosc_kont_MPK'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Ilosc_kont_MPK = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Ilość kont MPK  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_90 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Wartosc_netto'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Wartosc_netto = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Wartość netto  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_91 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Stopa_zuzycia'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Stopa_zuzycia = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Stopa zużycia  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_92 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Przerzuty'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Przerzuty = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Przerzuty?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_93 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'saczenia'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_saczenia = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.śączenia?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_94 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Podzialy'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Podzialy = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Podziały?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_95 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Przecena'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Przecena = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Przecena?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_96 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Zmiany_KRST'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Zmiany_KRST = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Zmiany KRST?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_97 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Modernizacje'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Modernizacje = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Modernizacje?  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_98 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Suma_ilosci_cz_skl_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Suma_ilosci_cz_skl_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Suma ilości cz.skł, ...</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_99 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Akt_Zaklad'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Akt_Zaklad = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Akt.Zakład  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_100 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Akt_Stan_Koszt_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Akt_Stan_Koszt_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Akt.Stan.Koszt.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_101 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'Akt_Mater_Odp_'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataTresc data_Akt_Mater_Odp_ = new DataTresc();

        /// <summary>
        /// <para>UP.1.2 Kartoteka majątku przegląd.1.P_Kartoteka PRZEG.NAZWY.Akt.Mater.Odp.  szer</para>
        /// <para>connected to field '  szer'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        private DataNr_kolejny data__szer_102 = new DataNr_kolejny();

        /// <summary>
        /// <para>connected to field 'v_NAZWY_STOP'
        /// default value initialized during the Row Load Data</para>
        /// </summary>
        public string field_v_NAZWY_STOP = Language.ZeroStr("", format_v_NAZWY_STOP);

        /// <summary>
        /// Registers the fields but leaves parent null. An instance built this way cannot get
        /// through RowInitialize, which dereferences parent.parent.
        /// </summary>
        public Nazwy_definicja()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the owner before RegisterFields runs.
        /// </summary>
        public Nazwy_definicja(Bowse parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        #region Fields for v-NAZWY START

        public virtual string Formatv_NAZWY_START
        {
            get { return format_v_NAZWY_START; }
        }

        /// <summary>
        /// Opening marker of the column set. Values pass through Language.ZeroStr with the marker's
        /// format before they are compared or stored.
        /// </summary>
        public virtual string v_NAZWY_START
        {
            get { return field_v_NAZWY_START; }
            set
            {
                // The comparison uses the normalised value. Assigning something that normalises to
                // the current content sets no dirty flag and raises no event.
                if (field_v_NAZWY_START != Language.ZeroStr(value, format_v_NAZWY_START))
                {
                    field_v_NAZWY_START = Language.ZeroStr(value, format_v_NAZWY_START);
                    // The dirty flag is set before subscribers are notified, so a handler already
                    // sees the field as changed. ResetDirty clears it after each row load.
                    isDirty_v_NAZWY_START = true;
                    // With no subscriber the update is silent apart from the dirty flag.
                    if (this.eventUpdate_v_NAZWY_START != null)
                    {
                        this.eventUpdate_v_NAZWY_START.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Title and display format of the name column. DataInitialize gives it a width of 40 and
        /// no format.
        /// </summary>
        public virtual DataTresc Nazwa_STWNP
        {
            get { return data_Nazwa_STWNP; }
        }

        /// <summary>
        /// Width of the name column. Every width field is registered under the same name, "  szer",
        /// so only its position tells it apart from the others.
        /// </summary>
        public virtual DataNr_kolejny _szer
        {
            get { return data__szer; }
        }

        public virtual DataTresc Rok
        {
            get { return data_Rok; }
        }

        public virtual DataNr_kolejny _szer_1
        {
            get { return data__szer_1; }
        }

        public virtual DataTresc Miesiac
        {
            get { return data_Miesiac; }
        }

        public virtual DataNr_kolejny _szer_2
        {
            get { return data__szer_2; }
        }

        public virtual DataTresc DSP
        {
            get { return data_DSP; }
        }

        public virtual DataNr_kolejny _szer_3
        {
            get { return data__szer_3; }
        }

        public virtual DataTresc Rodzaj_WNP
        {
            get { return data_Rodzaj_WNP; }
        }

        public virtual DataNr_kolejny _szer_4
        {
            get { return data__szer_4; }
        }

        public virtual DataTresc Zaklad
        {
            get { return data_Zaklad; }
        }

        public virtual DataNr_kolejny _szer_5
        {
            get { return data__szer_5; }
        }

        public virtual DataTresc Stanowisko_kosztow
        {
            get { return data_Stanowisko_kosztow; }
        }

        public virtual DataNr_kolejny _szer_6
        {
            get { return data__szer_6; }
        }

        public virtual DataTresc Materialnie_odpow_
        {
            get { return data_Materialnie_odpow_; }
        }

        public virtual DataNr_kolejny _szer_7
        {
            get { return data__szer_7; }
        }

        public virtual DataTresc WP_Brutto
        {
            get { return data_WP_Brutto; }
        }

        public virtual DataNr_kolejny _szer_8
        {
            get { return data__szer_8; }
        }

        public virtual DataTresc Wart_pocz_BO_roku
        {
            get { return data_Wart_pocz_BO_roku; }
        }

        public virtual DataNr_kolejny _szer_9
        {
            get { return data__szer_9; }
        }

        public virtual DataTresc Wart_pocz_milaro_rok
        {
            get { return data_Wart_pocz_milaro_rok; }
        }

        public virtual DataNr_kolejny _szer_10
        {
            get { return data__szer_10; }
        }

        public virtual DataTresc Wart_pocz_roz_og_rok
        {
            get { return data_Wart_pocz_roz_og_rok; }
        }

        public virtual DataNr_kolejny _szer_11
        {
            get { return data__szer_11; }
        }

        public virtual DataTresc Wart_pocz_roz_cz_rok
        {
            get { return data_Wart_pocz_roz_cz_rok; }
        }

        public virtual DataNr_kolejny _szer_12
        {
            get { return data__szer_12; }
        }

        public virtual DataTresc Umorzenie_narast_
        {
            get { return data_Umorzenie_narast_; }
        }

        public virtual DataNr_kolejny _szer_13
        {
            get { return data__szer_13; }
        }

        public virtual DataTresc Umorz_BO_rok
        {
            get { return data_Umorz_BO_rok; }
        }

        public virtual DataNr_kolejny _szer_14
        {
            get { return data__szer_14; }
        }

        public virtual DataTresc Umorz_milaro_rok
        {
            get { return data_Umorz_milaro_rok; }
        }

        public virtual DataNr_kolejny _szer_15
        {
            get { return data__szer_15; }
        }

        public virtual DataTresc Umorz_roz_og_rok
        {
            get { return data_Umorz_roz_og_rok; }
        }

        public virtual DataNr_kolejny _szer_16
        {
            get { return data__szer_16; }
        }

        public virtual DataTresc Umorz_roz_cz_rok
        {
            get { return data_Umorz_roz_cz_rok; }
        }

        public virtual DataNr_kolejny _szer_17
        {
            get { return data__szer_17; }
        }

        public virtual DataTresc Umorz_biez_rok
        {
            get { return data_Umorz_biez_rok; }
        }

        public virtual DataNr_kolejny _szer_18
        {
            get { return data__szer_18; }
        }

        public virtual DataTresc Umorz_korekta_rok
        {
            get { return data_Umorz_korekta_rok; }
        }

        public virtual DataNr_kolejny _szer_19
        {
            get { return data__szer_19; }
        }

        public virtual DataTresc Wart_pocz_BO_m_c
        {
            get { return data_Wart_pocz_BO_m_c; }
        }

        public virtual DataNr_kolejny _szer_20
        {
            get { return data__szer_20; }
        }

        public virtual DataTresc Wart_pocz_milaro_m_c
        {
            get { return data_Wart_pocz_milaro_m_c; }
        }

        public virtual DataNr_kolejny _szer_21
        {
            get { return data__szer_21; }
        }

        public virtual DataTresc Wart_pocz_roz_og_m_c
        {
            get { return data_Wart_pocz_roz_og_m_c; }
        }

        public virtual DataNr_kolejny _szer_22
        {
            get { return data__szer_22; }
        }

        public virtual DataTresc Wart_pocz_roz_cz_m_c
        {
            get { return data_Wart_pocz_roz_cz_m_c; }
        }

        public virtual DataNr_kolejny _szer_23
        {
            get { return data__szer_23; }
        }

        public virtual DataTresc Umorz_BO_m_c
        {
            get { return data_Umorz_BO_m_c; }
        }

        public virtual DataNr_kolejny _szer_24
        {
            get { return data__szer_24; }
        }

        public virtual DataTresc Umorz_milaro_m_c
        {
            get { return data_Umorz_milaro_m_c; }
        }

        public virtual DataNr_kolejny _szer_25
        {
            get { return data__szer_25; }
        }

        public virtual DataTresc Umorz_roz_og_m_c
        {
            get { return data_Umorz_roz_og_m_c; }
        }

        public virtual DataNr_kolejny _szer_26
        {
            get { return data__szer_26; }
        }

        public virtual DataTresc Umorz_roz_cz_m_c
        {
            get { return data_Umorz_roz_cz_m_c; }
        }

        public virtual DataNr_kolejny _szer_27
        {
            get { return data__szer_27; }
        }

        public virtual DataTresc Umorz_biez_m_c
        {
            get { return data_Umorz_biez_m_c; }
        }

        public virtual DataNr_kolejny _szer_28
        {
            get { return data__szer_28; }
        }

        public virtual DataTresc Umorz_korekta_m_c
        {
            get { return data_Umorz_korekta_m_c; }
        }

        public virtual DataNr_kolejny _szer_29
        {
            get { return data__szer_29; }
        }

        public virtual DataTresc Umorzenieamortyzac_
        {
            get { return data_Umorzenieamortyzac_; }
        }

        public virtual DataNr_kolejny _szer_30
        {
            get { return data__szer_30; }
        }

        public virtual DataTresc Rach_bil_pod_oba
        {
            get { return data_Rach_bil_pod_oba; }
        }

        public virtual DataNr_kolejny _szer_31
        {
            get { return data__szer_31; }
        }

        public virtual DataTresc Metoda_bil_
        {
            get { return data_Metoda_bil_; }
        }

        public virtual DataNr_kolejny _szer_32
        {
            get { return data__szer_32; }
        }

        public virtual DataTresc Metoda_pod_
        {
            get { return data_Metoda_pod_; }
        }

        public virtual DataNr_kolejny _szer_33
        {
            get { return data__szer_33; }
        }

        public virtual DataTresc Stopa_bil_ustawowa
        {
            get { return data_Stopa_bil_ustawowa; }
        }

        public virtual DataNr_kolejny _szer_34
        {
            get { return data__szer_34; }
        }

        public virtual DataTresc Stopa_pod_ustawowa
        {
            get { return data_Stopa_pod_ustawowa; }
        }

        public virtual DataNr_kolejny _szer_35
        {
            get { return data__szer_35; }
        }

        public virtual DataTresc Stopa_bil_
        {
            get { return data_Stopa_bil_; }
        }

        public virtual DataNr_kolejny _szer_36
        {
            get { return data__szer_36; }
        }

        public virtual DataTresc Stopa_pod_
        {
            get { return data_Stopa_pod_; }
        }

        public virtual DataNr_kolejny _szer_37
        {
            get { return data__szer_37; }
        }

        public virtual DataTresc Wsp_podwyzsz_bil_
        {
            get { return data_Wsp_podwyzsz_bil_; }
        }

        public virtual DataNr_kolejny _szer_38
        {
            get { return data__szer_38; }
        }

        public virtual DataTresc Wsp_podwyzsz_pod_
        {
            get { return data_Wsp_podwyzsz_pod_; }
        }

        public virtual DataNr_kolejny _szer_39
        {
            get { return data__szer_39; }
        }

        public virtual DataTresc Wsp_podz_SKUPNKUP
        {
            get { return data_Wsp_podz_SKUPNKUP; }
        }

        public virtual DataNr_kolejny _szer_40
        {
            get { return data__szer_40; }
        }

        public virtual DataTresc Blokada_bil_
        {
            get { return data_Blokada_bil_; }
        }

        public virtual DataNr_kolejny _szer_41
        {
            get { return data__szer_41; }
        }

        public virtual DataTresc Blokada_pod
        {
            get { return data_Blokada_pod; }
        }

        public virtual DataNr_kolejny _szer_42
        {
            get { return data__szer_42; }
        }

        public virtual DataTresc Sezonowy
        {
            get { return data_Sezonowy; }
        }

        public virtual DataNr_kolejny _szer_43
        {
            get { return data__szer_43; }
        }

        public virtual DataTresc Odpis_bil_
        {
            get { return data_Odpis_bil_; }
        }

        public virtual DataNr_kolejny _szer_44
        {
            get { return data__szer_44; }
        }

        public virtual DataTresc Odpis_pod_
        {
            get { return data_Odpis_pod_; }
        }

        public virtual DataNr_kolejny _szer_45
        {
            get { return data__szer_45; }
        }

        public virtual DataTresc Amort_bil_BO_rok
        {
            get { return data_Amort_bil_BO_rok; }
        }

        public virtual DataNr_kolejny _szer_46
        {
            get { return data__szer_46; }
        }

        public virtual DataTresc Amort_bil_biez_rok
        {
            get { return data_Amort_bil_biez_rok; }
        }

        public virtual DataNr_kolejny _szer_47
        {
            get { return data__szer_47; }
        }

        public virtual DataTresc Amort_bil_kor_rok
        {
            get { return data_Amort_bil_kor_rok; }
        }

        public virtual DataNr_kolejny _szer_48
        {
            get { return data__szer_48; }
        }

        public virtual DataTresc Amort_pod_BO_rok
        {
            get { return data_Amort_pod_BO_rok; }
        }

        public virtual DataNr_kolejny _szer_49
        {
            get { return data__szer_49; }
        }

        public virtual DataTresc Amort_pod_biez_rok
        {
            get { return data_Amort_pod_biez_rok; }
        }

        public virtual DataNr_kolejny _szer_50
        {
            get { return data__szer_50; }
        }

        public virtual DataTresc Amort_pod_kor_rok
        {
            get { return data_Amort_pod_kor_rok; }
        }

        public virtual DataNr_kolejny _szer_51
        {
            get { return data__szer_51; }
        }

        public virtual DataTresc Amort_bil_BO_m_c
        {
            get { return data_Amort_bil_BO_m_c; }
        }

        public virtual DataNr_kolejny _szer_52
        {
            get { return data__szer_52; }
        }

        public virtual DataTresc Amort_bil_biez_m_c
        {
            get { return data_Amort_bil_biez_m_c; }
        }

        public virtual DataNr_kolejny _szer_53
        {
            get { return data__szer_53; }
        }

        public virtual DataTresc Amort_bil_kor_m_c
        {
            get { return data_Amort_bil_kor_m_c; }
        }

        public virtual DataNr_kolejny _szer_54
        {
            get { return data__szer_54; }
        }

        public virtual DataTresc Amort_bil_narast_
        {
            get { return data_Amort_bil_narast_; }
        }

        public virtual DataNr_kolejny _szer_55
        {
            get { return data__szer_55; }
        }

        public virtual DataTresc Amort_pod_BO_m_c
        {
            get { return data_Amort_pod_BO_m_c; }
        }

        public virtual DataNr_kolejny _szer_56
        {
            get { return data__szer_56; }
        }

        public virtual DataTresc Amort_pod_biez_m_c
        {
            get { return data_Amort_pod_biez_m_c; }
        }

        public virtual DataNr_kolejny _szer_57
        {
            get { return data__szer_57; }
        }

        public virtual DataTresc Amort_pod_kor_m_c
        {
            get { return data_Amort_pod_kor_m_c; }
        }

        public virtual DataNr_kolejny _szer_58
        {
            get { return data__szer_58; }
        }

        public virtual DataTresc Amort_pod_narast_
        {
            get { return data_Amort_pod_narast_; }
        }

        public virtual DataNr_kolejny _szer_59
        {
            get { return data__szer_59; }
        }

        public virtual DataTresc Amort_NKUP_rok
        {
            get { return data_Amort_NKUP_rok; }
        }

        public virtual DataNr_kolejny _szer_60
        {
            get { return data__szer_60; }
        }

        public virtual DataTresc Amort_NKUP_m_c
        {
            get { return data_Amort_NKUP_m_c; }
        }

        public virtual DataNr_kolejny _szer_61
        {
            get { return data__szer_61; }
        }

        public virtual DataTresc Dofinans_NKUP_narast
        {
            get { return data_Dofinans_NKUP_narast; }
        }

        public virtual DataNr_kolejny _szer_62
        {
            get { return data__szer_62; }
        }

        public virtual DataTresc Dofinans_NKUP_rok
        {
            get { return data_Dofinans_NKUP_rok; }
        }

        public virtual DataNr_kolejny _szer_63
        {
            get { return data__szer_63; }
        }

        public virtual DataTresc Dofinans_NKUP_m_c
        {
            get { return data_Dofinans_NKUP_m_c; }
        }

        public virtual DataNr_kolejny _szer_64
        {
            get { return data__szer_64; }
        }

        public virtual DataTresc Dofin_NKUProz_cz_rok
        {
            get { return data_Dofin_NKUProz_cz_rok; }
        }

        public virtual DataNr_kolejny _szer_65
        {
            get { return data__szer_65; }
        }

        public virtual DataTresc Dofin_NKUProz_cz_m_c
        {
            get { return data_Dofin_NKUProz_cz_m_c; }
        }

        public virtual DataNr_kolejny _szer_66
        {
            get { return data__szer_66; }
        }

        public virtual DataTresc Ulga_inwest_narast_
        {
            get { return data_Ulga_inwest_narast_; }
        }

        public virtual DataNr_kolejny _szer_67
        {
            get { return data__szer_67; }
        }

        public virtual DataTresc Ulga_inw_rok
        {
            get { return data_Ulga_inw_rok; }
        }

        public virtual DataNr_kolejny _szer_68
        {
            get { return data__szer_68; }
        }

        public virtual DataTresc Ulga_inw_m_c
        {
            get { return data_Ulga_inw_m_c; }
        }

        public virtual DataNr_kolejny _szer_69
        {
            get { return data__szer_69; }
        }

        public virtual DataTresc Ulga_inw_roz_cz_rok
        {
            get { return data_Ulga_inw_roz_cz_rok; }
        }

        public virtual DataNr_kolejny _szer_70
        {
            get { return data__szer_70; }
        }

        public virtual DataTresc Ulga_inw_roz_cz_m_c
        {
            get { return data_Ulga_inw_roz_cz_m_c; }
        }

        public virtual DataNr_kolejny _szer_71
        {
            get { return data__szer_71; }
        }

        public virtual DataTresc Rodzaj_majatku
        {
            get { return data_Rodzaj_majatku; }
        }

        public virtual DataNr_kolejny _szer_72
        {
            get { return data__szer_72; }
        }

        public virtual DataTresc Grupa_rodz_majatku
        {
            get { return data_Grupa_rodz_majatku; }
        }

        public virtual DataNr_kolejny _szer_73
        {
            get { return data__szer_73; }
        }

        public virtual DataTresc Sposob_gosp_wykorz_
        {
            get { return data_Sposob_gosp_wykorz_; }
        }

        public virtual DataNr_kolejny _szer_74
        {
            get { return data__szer_74; }
        }

        public virtual DataTresc Rodzaj_dzialalnosci
        {
            get { return data_Rodzaj_dzialalnosci; }
        }

        public virtual DataNr_kolejny _szer_75
        {
            get { return data__szer_75; }
        }

        public virtual DataTresc Grupa_rodzaju_WNP
        {
            get { return data_Grupa_rodzaju_WNP; }
        }

        public virtual DataNr_kolejny _szer_76
        {
            get { return data__szer_76; }
        }

        public virtual DataTresc Symbol_dostawcy
        {
            get { return data_Symbol_dostawcy; }
        }

        public virtual DataNr_kolejny _szer_77
        {
            get { return data__szer_77; }
        }

        public virtual DataTresc Symbol_dotacji
        {
            get { return data_Symbol_dotacji; }
        }

        public virtual DataNr_kolejny _szer_78
        {
            get { return data__szer_78; }
        }

        public virtual DataTresc Rozchodowany
        {
            get { return data_Rozchodowany; }
        }

        public virtual DataNr_kolejny _szer_79
        {
            get { return data__szer_79; }
        }

        public virtual DataTresc WNP
        {
            get { return data_WNP; }
        }

        public virtual DataNr_kolejny _szer_80
        {
            get { return data__szer_80; }
        }

        public virtual DataTresc Data_zakupu
        {
            get { return data_Data_zakupu; }
        }

        public virtual DataNr_kolejny _szer_81
        {
            get { return data__szer_81; }
        }

        public virtual DataTresc Data_Przychodu
        {
            get { return data_Data_Przychodu; }
        }

        public virtual DataNr_kolejny _szer_82
        {
            get { return data__szer_82; }
        }

        public virtual DataTresc Data_Rozchodu
        {
            get { return data_Data_Rozchodu; }
        }

        public virtual DataNr_kolejny _szer_83
        {
            get { return data__szer_83; }
        }

        public virtual DataTresc Data_przyj_do_ekspl_
        {
            get { return data_Data_przyj_do_ekspl_; }
        }

        public virtual DataNr_kolejny _szer_84
        {
            get { return data__szer_84; }
        }

        public virtual DataTresc Rok_produkcji
        {
            get { return data_Rok_produkcji; }
        }

        public virtual DataNr_kolejny _szer_85
        {
            get { return data__szer_85; }
        }

        public virtual DataTresc Miesiac_produkcji
        {
            get { return data_Miesiac_produkcji; }
        }

        public virtual DataNr_kolejny _szer_86
        {
            get { return data__szer_86; }
        }

        public virtual DataTresc Nr_fabryczny
        {
            get { return data_Nr_fabryczny; }
        }

        public virtual DataNr_kolejny _szer_87
        {
            get { return data__szer_87; }
        }

        public virtual DataTresc Ilosc_czesci_sklad_
        {
            get { return data_Ilosc_czesci_sklad_; }
        }

        public virtual DataNr_kolejny _szer_88
        {
            get { return data__szer_88; }
        }

        public virtual DataTresc Typ
        {
            get { return data_Typ; }
        }

        public virtual DataNr_kolejny _szer_89
        {
            get { return data__szer_89; }
        }

        public virtual DataTresc Ilosc_kont_MPK
        {
            get { return data_Ilosc_kont_MPK; }
        }

        public virtual DataNr_kolejny _szer_90
        {
            get { return data__szer_90; }
        }

        public virtual DataTresc Wartosc_netto
        {
            get { return data_Wartosc_netto; }
        }

        public virtual DataNr_kolejny _szer_91
        {
            get { return data__szer_91; }
        }

        public virtual DataTresc Stopa_zuzycia
        {
            get { return data_Stopa_zuzycia; }
        }

        public virtual DataNr_kolejny _szer_92
        {
            get { return data__szer_92; }
        }

        public virtual DataTresc Przerzuty
        {
            get { return data_Przerzuty; }
        }

        public virtual DataNr_kolejny _szer_93
        {
            get { return data__szer_93; }
        }

        public virtual DataTresc saczenia
        {
            get { return data_saczenia; }
        }

        public virtual DataNr_kolejny _szer_94
        {
            get { return data__szer_94; }
        }

        public virtual DataTresc Podzialy
        {
            get { return data_Podzialy; }
        }

        public virtual DataNr_kolejny _szer_95
        {
            get { return data__szer_95; }
        }

        public virtual DataTresc Przecena
        {
            get { return data_Przecena; }
        }

        public virtual DataNr_kolejny _szer_96
        {
            get { return data__szer_96; }
        }

        public virtual DataTresc Zmiany_KRST
        {
            get { return data_Zmiany_KRST; }
        }

        public virtual DataNr_kolejny _szer_97
        {
            get { return data__szer_97; }
        }

        public virtual DataTresc Modernizacje
        {
            get { return data_Modernizacje; }
        }

        public virtual DataNr_kolejny _szer_98
        {
            get { return data__szer_98; }
        }

        public virtual DataTresc Suma_ilosci_cz_skl_
        {
            get { return data_Suma_ilosci_cz_skl_; }
        }

        public virtual DataNr_kolejny _szer_99
        {
            get { return data__szer_99; }
        }

        public virtual DataTresc Akt_Zaklad
        {
            get { return data_Akt_Zaklad; }
        }

        public virtual DataNr_kolejny _szer_100
        {
            get { return data__szer_100; }
        }

        public virtual DataTresc Akt_Stan_Koszt_
        {
            get { return data_Akt_Stan_Koszt_; }
        }

        public virtual DataNr_kolejny _szer_101
        {
            get { return data__szer_101; }
        }

        public virtual DataTresc Akt_Mater_Odp_
        {
            get { return data_Akt_Mater_Odp_; }
        }

        public virtual DataNr_kolejny _szer_102
        {
            get { return data__szer_102; }
        }
        #endregion
        #region Fields for v-NAZWY STOP

        public virtual string Formatv_NAZWY_STOP
        {
            get { return format_v_NAZWY_STOP; }
        }

        /// <summary>
        /// Closing marker of the column set. It follows the same rules as v_NAZWY_START: the value
        /// is normalised, compared before storing, marked dirty and then announced.
        /// </summary>
        public virtual string v_NAZWY_STOP
        {
            get { return field_v_NAZWY_STOP; }
            set
            {
                // Setting a value that normalises to the current one changes nothing and raises no
                // event.
                if (field_v_NAZWY_STOP != Language.ZeroStr(value, format_v_NAZWY_STOP))
                {
                    field_v_NAZWY_STOP = Language.ZeroStr(value, format_v_NAZWY_STOP);
                    isDirty_v_NAZWY_STOP = true;
                    if (this.eventUpdate_v_NAZWY_STOP != null)
                    {
                        this.eventUpdate_v_NAZWY_STOP.Invoke(this, null);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised only by the v_NAZWY_START setter, and only when the normalised value actually
        /// changes.
        /// </summary>
        public event EventHandler eventUpdate_v_NAZWY_START;
        /// <summary>
        /// Raised only by the v_NAZWY_STOP setter, and only when the normalised value actually
        /// changes.
        /// </summary>
        public event EventHandler eventUpdate_v_NAZWY_STOP;

        #region Reset row dirty property and command processing

        /// <summary>
        /// Builds the field stack in column order: the START marker, then each title followed by
        /// its width, then the STOP marker. The widths all share the name "  szer", so their place
        /// in this sequence is what pairs each width with the title before it.
        /// </summary>
        private void RegisterFields()
        {
            // A new stack is created on every call. Both constructors call this method exactly
            // once.
            reflect = new FieldStack(this, false);

            // The two setters behave differently. The first goes through the property, so it
            // normalises, marks the field dirty and raises the event. The second writes the
            // backing field directly, with none of those steps.
            reflect.Register("v-NAZWY START", null, typeof(string), () => v_NAZWY_START, val => v_NAZWY_START = (string)val, val => field_v_NAZWY_START = (string)val, () => isDirty_v_NAZWY_START);

            // Title and width are registered as adjacent entries. Moving one of them out of its
            // pair shifts every later column.
            Nazwa_STWNP.Register(reflect, "Nazwa ST/WNP");
            _szer.Register(reflect,"  szer");
            Rok.Register(reflect, "Rok");
            _szer_1.Register(reflect, "  szer");
            Miesiac.Register(reflect, "Miesiąc");
            _szer_2.Register(reflect, "  szer");
            DSP.Register(reflect, "DSP");
            _szer_3.Register(reflect, "  szer");
            Rodzaj_WNP.Register(reflect, "Rodzaj WNP");
            _szer_4.Register(reflect, "  szer");
            Zaklad.Register(reflect, "Zakład");
            _szer_5.Register(reflect, "  szer");
            Stanowisko_kosztow.Register(reflect, "Stanowisko kosztów");
            _szer_6.Register(reflect, "  szer");
            Materialnie_odpow_.Register(reflect, "Materialnie odpow.");
            _szer_7.Register(reflect, "  szer");
            WP_Brutto.Register(reflect, "WP Brutto");
            _szer_8.Register(reflect, "  szer");
            Wart_pocz_BO_roku.Register(reflect, "Wart.pocz.BO roku");
            _szer_9.Register(reflect, "  szer");
            Wart_pocz_milaro_rok.Register(reflect, "Wart.pocz.milaro.rok");
            _szer_10.Register(reflect, "  szer");
            Wart_pocz_roz_og_rok.Register(reflect, "Wart.pocz.roz.og.rok");
            _szer_11.Register(reflect, "  szer");
            Wart_pocz_roz_cz_rok.Register(reflect, "Wart.pocz.roz.cz.rok");
            _szer_12.Register(reflect, "  szer");
            Umorzenie_narast_.Register(reflect, "Umorzenie narast.");
            _szer_13.Register(reflect, "  szer");
            Umorz_BO_rok.Register(reflect, "Umorz.BO rok");
            _szer_14.Register(reflect, "  szer");
            Umorz_milaro_rok.Register(reflect, "Umorz.milaro.rok");
            _szer_15.Register(reflect, "  szer");
            Umorz_roz_og_rok.Register(reflect, "Umorz.roz.og.rok");
            _szer_16.Register(reflect, "  szer");
            Umorz_roz_cz_rok.Register(reflect, "Umorz.roz.cz.rok");
            _szer_17.Register(reflect, "  szer");
            Umorz_biez_rok.Register(reflect, "Umorz.bież.rok");
            _szer_18.Register(reflect, "  szer");
            Umorz_korekta_rok.Register(reflect, "Umorz.korekta rok");
            _szer_19.Register(reflect, "  szer");
            Wart_pocz_BO_m_c.Register(reflect, "Wart.pocz.BO m-c");
            _szer_20.Register(reflect, "  szer");
            Wart_pocz_milaro_m_c.Register(reflect, "Wart.pocz.milaro.m-c");
            _szer_21.Register(reflect, "  szer");
            Wart_pocz_roz_og_m_c.Register(reflect, "Wart.pocz.roz.og.m-c");
            _szer_22.Register(reflect, "  szer");
            Wart_pocz_roz_cz_m_c.Register(reflect, "Wart.pocz.roz.cz.m-c");
            _szer_23.Register(reflect, "  szer");
            Umorz_BO_m_c.Register(reflect, "Umorz.BO m-c");
            _szer_24.Register(reflect, "  szer");
            Umorz_milaro_m_c.Register(reflect, "Umorz.milaro.m-c");
            _szer_25.Register(reflect, "  szer");
            Umorz_roz_og_m_c.Register(reflect, "Umorz.roz.og.m-c");
            _szer_26.Register(reflect, "  szer");
            Umorz_roz_cz_m_c.Register(reflect, "Umorz.roz.cz.m-c");
            _szer_27.Register(reflect, "  szer");
            Umorz_biez_m_c.Register(reflect, "Umorz.bież.m-c");
            _szer_28.Register(reflect, "  szer");
            Umorz_korekta_m_c.Register(reflect, "Umorz.korekta m-c");
            _szer_29.Register(reflect, "  szer");
            Umorzenieamortyzac_.Register(reflect, "Umorzenie/amortyzac.");
            _szer_30.Register(reflect, "  szer");
            Rach_bil_pod_oba.Register(reflect, "Rach bil./pod./oba");
            _szer_31.Register(reflect, "  szer");
            Metoda_bil_.Register(reflect, "Metoda bil.");
            _szer_32.Register(reflect, "  szer");
            Metoda_pod_.Register(reflect, "Metoda pod.");
            _szer_33.Register(reflect, "  szer");
            Stopa_bil_ustawowa.Register(reflect, "Stopa bil.ustawowa?");
            _szer_34.Register(reflect, "  szer");
            Stopa_pod_ustawowa.Register(reflect, "Stopa pod.ustawowa?");
            _szer_35.Register(reflect, "  szer");
            Stopa_bil_.Register(reflect, "Stopa bil.");
            _szer_36.Register(reflect, "  szer");
            Stopa_pod_.Register(reflect, "Stopa pod.");
            _szer_37.Register(reflect, "  szer");
            Wsp_podwyzsz_bil_.Register(reflect, "Wsp.podwyższ.bil.");
            _szer_38.Register(reflect, "  szer");
            Wsp_podwyzsz_pod_.Register(reflect, "Wsp.podwyższ.pod.");
            _szer_39.Register(reflect, "  szer");
            Wsp_podz_SKUPNKUP.Register(reflect, "Wsp.podz.SKUP/NKUP");
            _szer_40.Register(reflect, "  szer");
            Blokada_bil_.Register(reflect, "Blokada bil.");
            _szer_41.Register(reflect, "  szer");
            Blokada_pod.Register(reflect, "Blokada pod");
            _szer_42.Register(reflect, "  szer");
            Sezonowy.Register(reflect, "Sezonowy?");
            _szer_43.Register(reflect, "  szer");
            Odpis_bil_.Register(reflect, "Odpis bil.");
            _szer_44.Register(reflect, "  szer");
            Odpis_pod_.Register(reflect, "Odpis pod.");
            _szer_45.Register(reflect, "  szer");
            Amort_bil_BO_rok.Register(reflect, "Amort.bil.BO rok");
            _szer_46.Register(reflect, "  szer");
            Amort_bil_biez_rok.Register(reflect, "Amort.bil.bież.rok");
            _szer_47.Register(reflect, "  szer");
            Amort_bil_kor_rok.Register(reflect, "Amort.bil.kor.rok");
            _szer_48.Register(reflect, "  szer");
            Amort_pod_BO_rok.Register(reflect, "Amort.pod BO rok");
            _szer_49.Register(reflect, "  szer");
            Amort_pod_biez_rok.Register(reflect, "Amort.pod.bież.rok");
            _szer_50.Register(reflect, "  szer");
            Amort_pod_kor_rok.Register(reflect, "Amort.pod.kor.rok");
            _szer_51.Register(reflect, "  szer");
            Amort_bil_BO_m_c.Register(reflect, "Amort.bil BO m-c");
            _szer_52.Register(reflect, "  szer");
            Amort_bil_biez_m_c.Register(reflect, "Amort.bil.bież.m-c");
            _szer_53.Register(reflect, "  szer");
            Amort_bil_kor_m_c.Register(reflect, "Amort.bil.kor.m-c");
            _szer_54.Register(reflect, "  szer");
            Amort_bil_narast_.Register(reflect, "Amort.bil.narast.");
            _szer_55.Register(reflect, "  szer");
            Amort_pod_BO_m_c.Register(reflect, "Amort.pod BO m-c");
            _szer_56.Register(reflect, "  szer");
            Amort_pod_biez_m_c.Register(reflect, "Amort.pod.bież.m-c");
            _szer_57.Register(reflect, "  szer");
            Amort_pod_kor_m_c.Register(reflect, "Amort.pod.kor.m-c");
            _szer_58.Register(reflect, "  szer");
            Amort_pod_narast_.Register(reflect, "Amort.pod.narast.");
            _szer_59.Register(reflect, "  szer");
            Amort_NKUP_rok.Register(reflect, "Amort.NKUP rok");
            _szer_60.Register(reflect, "  szer");
            Amort_NKUP_m_c.Register(reflect, "Amort.NKUP m-c");
            _szer_61.Register(reflect, "  szer");
            Dofinans_NKUP_narast.Register(reflect, "Dofinans.NKUP narast");
            _szer_62.Register(reflect, "  szer");
            Dofinans_NKUP_rok.Register(reflect, "Dofinans. NKUP rok");
            _szer_63.Register(reflect, "  szer");
            Dofinans_NKUP_m_c.Register(reflect, "Dofinans. NKUP m-c");
            _szer_64.Register(reflect, "  szer");
            Dofin_NKUProz_cz_rok.Register(reflect, "Dofin.NKUProz.cz.rok");
            _szer_65.Register(reflect, "  szer");
            Dofin_NKUProz_cz_m_c.Register(reflect, "Dofin.NKUProz.cz.m-c");
            _szer_66.Register(reflect, "  szer");
            Ulga_inwest_narast_.Register(reflect, "Ulga inwest.narast.");
            _szer_67.Register(reflect, "  szer");
            Ulga_inw_rok.Register(reflect, "Ulga inw.rok");
            _szer_68.Register(reflect, "  szer");
            Ulga_inw_m_c.Register(reflect, "Ulga inw.m-c");
            _szer_69.Register(reflect, "  szer");
            Ulga_inw_roz_cz_rok.Register(reflect, "Ulga inw.roz.cz.rok");
            _szer_70.Register(reflect, "  szer");
            Ulga_inw_roz_cz_m_c.Register(reflect, "Ulga inw.roz.cz.m-c");
            _szer_71.Register(reflect, "  szer");
            Rodzaj_majatku.Register(reflect, "Rodzaj majątku");
            _szer_72.Register(reflect, "  szer");
            Grupa_rodz_majatku.Register(reflect, "Grupa rodz.majątku");
            _szer_73.Register(reflect, "  szer");
            Sposob_gosp_wykorz_.Register(reflect, "Sposób gosp.wykorz.");
            _szer_74.Register(reflect, "  szer");
            Rodzaj_dzialalnosci.Register(reflect, "Rodzaj działalności");
            _szer_75.Register(reflect, "  szer");
            Grupa_rodzaju_WNP.Register(reflect, "Grupa rodzaju WNP");
            _szer_76.Register(reflect, "  szer");
            Symbol_dostawcy.Register(reflect, "Symbol dostawcy");
            _szer_77.Register(reflect, "  szer");
            Symbol_dotacji.Register(reflect, "Symbol dotacji");
            _szer_78.Register(reflect, "  szer");
            Rozchodowany.Register(reflect, "Rozchodowany?");
            _szer_79.Register(reflect, "  szer");
            WNP.Register(reflect, "WNP?");
            _szer_80.Register(reflect, "  szer");
            Data_zakupu.Register(reflect, "Data zakupu");
            _szer_81.Register(reflect, "  szer");
            Data_Przychodu.Register(reflect, "Data Przychodu");
            _szer_82.Register(reflect, "  szer");
            Data_Rozchodu.Register(reflect, "Data Rozchodu");
            _szer_83.Register(reflect, "  szer");
            Data_przyj_do_ekspl_.Register(reflect, "Data przyj.do ekspl.");
            _szer_84.Register(reflect, "  szer");
            Rok_produkcji.Register(reflect, "Rok produkcji");
            _szer_85.Register(reflect, "  szer");
            Miesiac_produkcji.Register(reflect, "Miesiąc produkcji");
            _szer_86.Register(reflect, "  szer");
            Nr_fabryczny.Register(reflect, "Nr fabryczny");
            _szer_87.Register(reflect, "  szer");
            Ilosc_czesci_sklad_.Register(reflect, "Ilość części skład.");
            _szer_88.Register(reflect, "  szer");
            Typ.Register(reflect, "Typ");
            _szer_89.Register(reflect, "  szer");
            Ilosc_kont_MPK.Register(reflect, "Ilość kont MPK");
            _szer_90.Register(reflect, "  szer");
            Wartosc_netto.Register(reflect, "Wartość netto");
            _szer_91.Register(reflect, "  szer");
            Stopa_zuzycia.Register(reflect, "Stopa zużycia");
            _szer_92.Register(reflect, "  szer");
            Przerzuty.Register(reflect, "Przerzuty?");
            _szer_93.Register(reflect, "  szer");
            saczenia.Register(reflect, "śączenia?");
            _szer_94.Register(reflect, "  szer");
            Podzialy.Register(reflect, "Podziały?");
            _szer_95.Register(reflect, "  szer");
            Przecena.Register(reflect, "Przecena?");
            _szer_96.Register(reflect, "  szer");
            Zmiany_KRST.Register(reflect, "Zmiany KRST?");
            _szer_97.Register(reflect, "  szer");
            Modernizacje.Register(reflect, "Modernizacje?");
            _szer_98.Register(reflect, "  szer");
            Suma_ilosci_cz_skl_.Register(reflect, "Suma ilości cz.skł,");
            _szer_99.Register(reflect, "  szer");
            Akt_Zaklad.Register(reflect, "Akt.Zakład");
            _szer_100.Register(reflect, "  szer");
            Akt_Stan_Koszt_.Register(reflect, "Akt.Stan.Koszt.");
            _szer_101.Register(reflect, "  szer");
            Akt_Mater_Odp_.Register(reflect, "Akt.Mater.Odp.");
            _szer_102.Register(reflect, "  szer");


            // Registered last so that it closes the sequence opened by v-NAZWY START.
            reflect.Register("v-NAZWY STOP", null, typeof(string), () => v_NAZWY_STOP, val => v_NAZWY_STOP = (string)val, val => field_v_NAZWY_STOP = (string)val, () => isDirty_v_NAZWY_STOP);
        }

        /// <summary>
        /// Clears the dirty flag of every registered field. RowLoadData calls it after
        /// DataInitialize, so the column defaults loaded there are not reported as changes. Any
        /// field added to RegisterFields needs a matching line here.
        /// </summary>
        private void ResetDirty()
        {
            // Fields reset
            isDirty_v_NAZWY_START = false;
            Nazwa_STWNP.isDirty_Tresc = false;
            _szer.isDirty_Nr_kolejny = false;
            Rok.isDirty_Tresc = false;
            _szer_1.isDirty_Nr_kolejny = false;
            Miesiac.isDirty_Tresc = false;
            _szer_2.isDirty_Nr_kolejny = false;
            DSP.isDirty_Tresc = false;
            _szer_3.isDirty_Nr_kolejny = false;
            Rodzaj_WNP.isDirty_Tresc = false;
            _szer_4.isDirty_Nr_kolejny = false;
            Zaklad.isDirty_Tresc = false;
            _szer_5.isDirty_Nr_kolejny = false;
            Stanowisko_kosztow.isDirty_Tresc = false;
            _szer_6.isDirty_Nr_kolejny = false;
            Materialnie_odpow_.isDirty_Tresc = false;
            _szer_7.isDirty_Nr_kolejny = false;
            WP_Brutto.isDirty_Tresc = false;
            _szer_8.isDirty_Nr_kolejny = false;
            Wart_pocz_BO_roku.isDirty_Tresc = false;
            _szer_9.isDirty_Nr_kolejny = false;
            Wart_pocz_milaro_rok.isDirty_Tresc = false;
            _szer_10.isDirty_Nr_kolejny = false;
            Wart_pocz_roz_og_rok.isDirty_Tresc = false;
            _szer_11.isDirty_Nr_kolejny = false;
            Wart_pocz_roz_cz_rok.isDirty_Tresc = false;
            _szer_12.isDirty_Nr_kolejny = false;
            Umorzenie_narast_.isDirty_Tresc = false;
            _szer_13.isDirty_Nr_kolejny = false;
            Umorz_BO_rok.isDirty_Tresc = false;
            _szer_14.isDirty_Nr_kolejny = false;
            Umorz_milaro_rok.isDirty_Tresc = false;
            _szer_15.isDirty_Nr_kolejny = false;
            Umorz_roz_og_rok.isDirty_Tresc = false;
            _szer_16.isDirty_Nr_kolejny = false;
            Umorz_roz_cz_rok.isDirty_Tresc = false;
            _szer_17.isDirty_Nr_kolejny = false;
            Umorz_biez_rok.isDirty_Tresc = false;
            _szer_18.isDirty_Nr_kolejny = false;
            Umorz_korekta_rok.isDirty_Tresc = false;
            _szer_19.isDirty_Nr_kolejny = false;
            Wart_pocz_BO_m_c.isDirty_Tresc = false;
            _szer_20.isDirty_Nr_kolejny = false;
            Wart_pocz_milaro_m_c.isDirty_Tresc = false;
            _szer_21.isDirty_Nr_kolejny = false;
            Wart_pocz_roz_og_m_c.isDirty_Tresc = false;
            _szer_22.isDirty_Nr_kolejny = false;
            Wart_pocz_roz_cz_m_c.isDirty_Tresc = false;
            _szer_23.isDirty_Nr_kolejny = false;
            Umorz_BO_m_c.isDirty_Tresc = false;
            _szer_24.isDirty_Nr_kolejny = false;
            Umorz_milaro_m_c.isDirty_Tresc = false;
            _szer_25.isDirty_Nr_kolejny = false;
            Umorz_roz_og_m_c.isDirty_Tresc = false;
            _szer_26.isDirty_Nr_kolejny = false;
            Umorz_roz_cz_m_c.isDirty_Tresc = false;
            _szer_27.isDirty_Nr_kolejny = false;
            Umorz_biez_m_c.isDirty_Tresc = false;
            _szer_28.isDirty_Nr_kolejny = false;
            Umorz_korekta_m_c.isDirty_Tresc = false;
            _szer_29.isDirty_Nr_kolejny = false;
            Umorzenieamortyzac_.isDirty_Tresc = false;
            _szer_30.isDirty_Nr_kolejny = false;
            Rach_bil_pod_oba.isDirty_Tresc = false;
            _szer_31.isDirty_Nr_kolejny = false;
            Metoda_bil_.isDirty_Tresc = false;
            _szer_32.isDirty_Nr_kolejny = false;
            Metoda_pod_.isDirty_Tresc = false;
            _szer_33.isDirty_Nr_kolejny = false;
            Stopa_bil_ustawowa.isDirty_Tresc = false;
            _szer_34.isDirty_Nr_kolejny = false;
            Stopa_pod_ustawowa.isDirty_Tresc = false;
            _szer_35.isDirty_Nr_kolejny = false;
            Stopa_bil_.isDirty_Tresc = false;
            _szer_36.isDirty_Nr_kolejny = false;
            Stopa_pod_.isDirty_Tresc = false;
            _szer_37.isDirty_Nr_kolejny = false;
            Wsp_podwyzsz_bil_.isDirty_Tresc = false;
            _szer_38.isDirty_Nr_kolejny = false;
            Wsp_podwyzsz_pod_.isDirty_Tresc = false;
            _szer_39.isDirty_Nr_kolejny = false;
            Wsp_podz_SKUPNKUP.isDirty_Tresc = false;
            _szer_40.isDirty_Nr_kolejny = false;
            Blokada_bil_.isDirty_Tresc = false;
            _szer_41.isDirty_Nr_kolejny = false;
            Blokada_pod.isDirty_Tresc = false;
            _szer_42.isDirty_Nr_kolejny = false;
            Sezonowy.isDirty_Tresc = false;
            _szer_43.isDirty_Nr_kolejny = false;
            Odpis_bil_.isDirty_Tresc = false;
            _szer_44.isDirty_Nr_kolejny = false;
            Odpis_pod_.isDirty_Tresc = false;
            _szer_45.isDirty_Nr_kolejny = false;
            Amort_bil_BO_rok.isDirty_Tresc = false;
            _szer_46.isDirty_Nr_kolejny = false;
            Amort_bil_biez_rok.isDirty_Tresc = false;
            _szer_47.isDirty_Nr_kolejny = false;
            Amort_bil_kor_rok.isDirty_Tresc = false;
            _szer_48.isDirty_Nr_kolejny = false;
            Amort_pod_BO_rok.isDirty_Tresc = false;
            _szer_49.isDirty_Nr_kolejny = false;
            Amort_pod_biez_rok.isDirty_Tresc = false;
            _szer_50.isDirty_Nr_kolejny = false;
            Amort_pod_kor_rok.isDirty_Tresc = false;
            _szer_51.isDirty_Nr_kolejny = false;
            Amort_bil_BO_m_c.isDirty_Tresc = false;
            _szer_52.isDirty_Nr_kolejny = false;
            Amort_bil_biez_m_c.isDirty_Tresc = false;
            _szer_53.isDirty_Nr_kolejny = false;
            Amort_bil_kor_m_c.isDirty_Tresc = false;
            _szer_54.isDirty_Nr_kolejny = false;
            Amort_bil_narast_.isDirty_Tresc = false;
            _szer_55.isDirty_Nr_kolejny = false;
            Amort_pod_BO_m_c.isDirty_Tresc = false;
            _szer_56.isDirty_Nr_kolejny = false;
            Amort_pod_biez_m_c.isDirty_Tresc = false;
            _szer_57.isDirty_Nr_kolejny = false;
            Amort_pod_kor_m_c.isDirty_Tresc = false;
            _szer_58.isDirty_Nr_kolejny = false;
            Amort_pod_narast_.isDirty_Tresc = false;
            _szer_59.isDirty_Nr_kolejny = false;
            Amort_NKUP_rok.isDirty_Tresc = false;
            _szer_60.isDirty_Nr_kolejny = false;
            Amort_NKUP_m_c.isDirty_Tresc = false;
            _szer_61.isDirty_Nr_kolejny = false;
            Dofinans_NKUP_narast.isDirty_Tresc = false;
            _szer_62.isDirty_Nr_kolejny = false;
            Dofinans_NKUP_rok.isDirty_Tresc = false;
            _szer_63.isDirty_Nr_kolejny = false;
            Dofinans_NKUP_m_c.isDirty_Tresc = false;
            _szer_64.isDirty_Nr_kolejny = false;
            Dofin_NKUProz_cz_rok.isDirty_Tresc = false;
            _szer_65.isDirty_Nr_kolejny = false;
            Dofin_NKUProz_cz_m_c.isDirty_Tresc = false;
            _szer_66.isDirty_Nr_kolejny = false;
            Ulga_inwest_narast_.isDirty_Tresc = false;
            _szer_67.isDirty_Nr_kolejny = false;
            Ulga_inw_rok.isDirty_Tresc = false;
            _szer_68.isDirty_Nr_kolejny = false;
            Ulga_inw_m_c.isDirty_Tresc = false;
            _szer_69.isDirty_Nr_kolejny = false;
            Ulga_inw_roz_cz_rok.isDirty_Tresc = false;
            _szer_70.isDirty_Nr_kolejny = false;
            Ulga_inw_roz_cz_m_c.isDirty_Tresc = false;
            _szer_71.isDirty_Nr_kolejny = false;
            Rodzaj_majatku.isDirty_Tresc = false;
            _szer_72.isDirty_Nr_kolejny = false;
            Grupa_rodz_majatku.isDirty_Tresc = false;
            _szer_73.isDirty_Nr_kolejny = false;
            Sposob_gosp_wykorz_.isDirty_Tresc = false;
            _szer_74.isDirty_Nr_kolejny = false;
            Rodzaj_dzialalnosci.isDirty_Tresc = false;
            _szer_75.isDirty_Nr_kolejny = false;
            Grupa_rodzaju_WNP.isDirty_Tresc = false;
            _szer_76.isDirty_Nr_kolejny = false;
            Symbol_dostawcy.isDirty_Tresc = false;
            _szer_77.isDirty_Nr_kolejny = false;
            Symbol_dotacji.isDirty_Tresc = false;
            _szer_78.isDirty_Nr_kolejny = false;
            Rozchodowany.isDirty_Tresc = false;
            _szer_79.isDirty_Nr_kolejny = false;
            WNP.isDirty_Tresc = false;
            _szer_80.isDirty_Nr_kolejny = false;
            Data_zakupu.isDirty_Tresc = false;
            _szer_81.isDirty_Nr_kolejny = false;
            Data_Przychodu.isDirty_Tresc = false;
            _szer_82.isDirty_Nr_kolejny = false;
            Data_Rozchodu.isDirty_Tresc = false;
            _szer_83.isDirty_Nr_kolejny = false;
            Data_przyj_do_ekspl_.isDirty_Tresc = false;
            _szer_84.isDirty_Nr_kolejny = false;
            Rok_produkcji.isDirty_Tresc = false;
            _szer_85.isDirty_Nr_kolejny = false;
            Miesiac_produkcji.isDirty_Tresc = false;
            _szer_86.isDirty_Nr_kolejny = false;
            Nr_fabryczny.isDirty_Tresc = false;
            _szer_87.isDirty_Nr_kolejny = false;
            Ilosc_czesci_sklad_.isDirty_Tresc = false;
            _szer_88.isDirty_Nr_kolejny = false;
            Typ.isDirty_Tresc = false;
            _szer_89.isDirty_Nr_kolejny = false;
            Ilosc_kont_MPK.isDirty_Tresc = false;
            _szer_90.isDirty_Nr_kolejny = false;
            Wartosc_netto.isDirty_Tresc = false;
            _szer_91.isDirty_Nr_kolejny = false;
            Stopa_zuzycia.isDirty_Tresc = false;
            _szer_92.isDirty_Nr_kolejny = false;
            Przerzuty.isDirty_Tresc = false;
            _szer_93.isDirty_Nr_kolejny = false;
            saczenia.isDirty_Tresc = false;
            _szer_94.isDirty_Nr_kolejny = false;
            Podzialy.isDirty_Tresc = false;
            _szer_95.isDirty_Nr_kolejny = false;
            Przecena.isDirty_Tresc = false;
            _szer_96.isDirty_Nr_kolejny = false;
            Zmiany_KRST.isDirty_Tresc = false;
            _szer_97.isDirty_Nr_kolejny = false;
            Modernizacje.isDirty_Tresc = false;
            _szer_98.isDirty_Nr_kolejny = false;
            Suma_ilosci_cz_skl_.isDirty_Tresc = false;
            _szer_99.isDirty_Nr_kolejny = false;
            Akt_Zaklad.isDirty_Tresc = false;
            _szer_100.isDirty_Nr_kolejny = false;
            Akt_Stan_Koszt_.isDirty_Tresc = false;
            _szer_101.isDirty_Nr_kolejny = false;
            Akt_Mater_Odp_.isDirty_Tresc = false;
            _szer_102.isDirty_Nr_kolejny = false;
            isDirty_v_NAZWY_STOP = false;
        }

        

        #endregion

        #region Implicit parameters

        #endregion
        
        #region Constructor

        /// <summary>
        /// Factory used in place of the constructor. It always passes the owner, so instances made
        /// through it can run RowInitialize.
        /// </summary>
        public static Nazwy_definicja Provide(Bowse parentControl)
        {
            return new Nazwy_definicja(parentControl);
        }

        #endregion 

        /// <summary>
        /// Runs once per loaded row. It starts the browser-definition procedure, copies the
        /// selected asset's year, month, classification code and inventory number to the owner, and
        /// queues Escape to close this step.
        /// </summary>
        private void RowInitialize()
        {

            #region Preinitialization

            // Program instance
            ProgPlusDefinicja_przegladarki_PROC = ClassRepository.Repository.Provide<IPlusDefinicja_przegladarki_PROC>(this);

            // Program instance
            ProgPlusDefinicja_przegladarki_PROC.Run(
            parent.parent.P_Baza.SySlownik,
            parent.parent.P_Ident.Operator);

            #endregion

            // The modification flag is raised on the owner before the selection values are copied
            // to it.
            parent.parent.v_modyfikacja = true;


            // The row values are cast to int. Year, month and classification code are stored as
            // whole numbers on the owner.
            parent.parent.v_Rok.Rok =
            (int)parent.tableAMNKaSTra.Rok;

            parent.parent.v_Mc.Miesiac =
            (int)parent.tableAMNKaSTra.Miesiac;
            
            
            parent.parent.v_KRST.KRST =
            (int)parent.tableAMNKaSTra.KRST;


            // The inventory number is copied without any conversion, unlike the three values above
            // it.
            parent.parent.v_NrInw.S_Indeks =
            parent.tableAMNKaSTra.NrInw;
            
            
            // Escape is queued last, after every value has been handed back, so the step closes
            // with the owner already holding the selection. Moving this line up would let the
            // close be processed before the copies are complete.
            Keyboard.KeyPut(EventDefs.KeyEsc);
            }

        /// <summary>
        /// Intentionally empty per-row body. Run calls it between RowInitialize and
        /// ApplicationEvents.
        /// </summary>
        private void RowContent()
        {
        }

        /// <summary>
        /// Built by RegisterFields. Every column field registers into it.
        /// </summary>
        public FieldStack reflect;

        #region Main body

        /// <summary>
        /// Main loop. The execution control is pushed on the form stack before any row is loaded
        /// and removed only after Terminate. Since RowLoadData returns false from the second call
        /// onward, the body runs at most once.
        /// </summary>
        public virtual void Run()
        {
            // The control is created fresh on each Run. RowLoadData reads its CurrentDataRow to
            // tell the first cycle from later ones.
            executionControl = new ExecutionControl('M', true, true, true, true);

            // Stack registration
            FormStack.Stack.Add(executionControl);

            // Loop things to do
            int i = 0;
            // Stops as soon as RowLoadData returns false. The loop index is passed on as the row
            // number.
            while (RowLoadData(i))
            {
                RowInitialize();
                RowContent();
                // Lets pending events, including the queued Escape, be processed before the next
                // load attempt.
                executionControl.ApplicationEvents();
                i++;
            }

            // Terminate is called before the control leaves the form stack, so the procedure shuts
            // down while this program is still registered.
            Terminate();

            // Stack de-registration
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// The procedure only exists once a row has been initialised, hence the null check.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusDefinicja_przegladarki_PROC != null)
                ProgPlusDefinicja_przegladarki_PROC.Terminate();
        }

        /// <summary>
        /// Forwarded to the procedure only if it exists. Otherwise this method does nothing.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusDefinicja_przegladarki_PROC != null)
                ProgPlusDefinicja_przegladarki_PROC.CloseForm();
        }

        /// <summary>
        /// Key handling is disabled for the duration of the load. Every return path turns it back
        /// on.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {

            executionControl.DisableKeys = true;

            // Checking the first cycle of the program
            if (executionControl.CurrentDataRow != -1)
            {
                #region File Loop

                // Any call after CurrentDataRow has been set to something other than -1 ends the
                // loop at this point. The control's starting value is what lets the first call
                // through.
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }

                #endregion
            }

            bool examined;

            // Builder 
            examined = DataInitialize(RowNumber);

            // -----------------------

            executionControl.CurrentDataRow = RowNumber;
            // DataInitialize in this class always returns true, so the first call reports one row.
            if (examined)
            {
                // The dirty flags are cleared after the defaults have been written and after
                // CurrentDataRow has been set.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            // The same cleanup as the success branch, so keys and dirty flags end up in the same
            // state on both paths.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills in each column's display format and width. Columns without a format keep their
        /// default DataTresc content. Each width equals the length of its format. "#4" gets 4 and
        /// "#2" gets 2. "N#9.2C" gets 15. "DD.MM.YYYY" gets 10, its 10 characters. "###.##" gets 6,
        /// "##.##" gets 5 and "#.####" gets 6. "###P0Z0" gets 3, one per '#', and "#######P0Z0"
        /// gets 7.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {

                // The name column has no format. It gets the widest column, 40.
                _szer.Nr_kolejny = 40;

                Rok.Tresc = "#4";

                _szer_1.Nr_kolejny = 4;

                Miesiac.Tresc = "#2";

                _szer_2.Nr_kolejny = 2;

                _szer_3.Nr_kolejny = 4;

                _szer_4.Nr_kolejny = 6;

                // Three '#' placeholders, so the width is 3.
                Zaklad.Tresc = "###P0Z0";

                _szer_5.Nr_kolejny = 3;

                // Seven '#' placeholders, so the width is 7. The same pattern is used for the
                // other seven-wide code columns.
                Stanowisko_kosztow.Tresc = "#######P0Z0";

                _szer_6.Nr_kolejny = 7;

                Materialnie_odpow_.Tresc = "#######P0Z0";

                _szer_7.Nr_kolejny = 7;

                // The amount format for all money columns. Each one is paired with a width of 15.
                WP_Brutto.Tresc = "N#9.2C";

                _szer_8.Nr_kolejny = 15;

                Wart_pocz_BO_roku.Tresc = "N#9.2C";

                _szer_9.Nr_kolejny = 15;

                Wart_pocz_milaro_rok.Tresc = "N#9.2C";

                _szer_10.Nr_kolejny = 15;

                Wart_pocz_roz_og_rok.Tresc = "N#9.2C";

                _szer_11.Nr_kolejny = 15;

                Wart_pocz_roz_cz_rok.Tresc = "N#9.2C";

                _szer_12.Nr_kolejny = 15;

                Umorzenie_narast_.Tresc = "N#9.2C";

                _szer_13.Nr_kolejny = 15;

                Umorz_BO_rok.Tresc = "N#9.2C";

                _szer_14.Nr_kolejny = 15;

                Umorz_milaro_rok.Tresc = "N#9.2C";

                _szer_15.Nr_kolejny = 15;

                Umorz_roz_og_rok.Tresc = "N#9.2C";

                _szer_16.Nr_kolejny = 15;

                Umorz_roz_cz_rok.Tresc = "N#9.2C";

                _szer_17.Nr_kolejny = 15;

                Umorz_biez_rok.Tresc = "N#9.2C";

                _szer_18.Nr_kolejny = 15;

                Umorz_korekta_rok.Tresc = "N#9.2C";

                _szer_19.Nr_kolejny = 15;

                Wart_pocz_BO_m_c.Tresc = "N#9.2C";

                _szer_20.Nr_kolejny = 15;

                Wart_pocz_milaro_m_c.Tresc = "N#9.2C";

                _szer_21.Nr_kolejny = 15;

                Wart_pocz_roz_og_m_c.Tresc = "N#9.2C";

                _szer_22.Nr_kolejny = 15;

                Wart_pocz_roz_cz_m_c.Tresc = "N#9.2C";

                _szer_23.Nr_kolejny = 15;

                Umorz_BO_m_c.Tresc = "N#9.2C";

                _szer_24.Nr_kolejny = 15;

                Umorz_milaro_m_c.Tresc = "N#9.2C";

                _szer_25.Nr_kolejny = 15;

                Umorz_roz_og_m_c.Tresc = "N#9.2C";

                _szer_26.Nr_kolejny = 15;

                Umorz_roz_cz_m_c.Tresc = "N#9.2C";

                _szer_27.Nr_kolejny = 15;

                Umorz_biez_m_c.Tresc = "N#9.2C";

                _szer_28.Nr_kolejny = 15;

                Umorz_korekta_m_c.Tresc = "N#9.2C";

                _szer_29.Nr_kolejny = 15;

                // From here to _szer_35, the columns keep their default format and get narrow
                // widths of 1 or 2.
                _szer_30.Nr_kolejny = 2;

                _szer_31.Nr_kolejny = 1;

                _szer_32.Nr_kolejny = 2;

                _szer_33.Nr_kolejny = 2;

                _szer_34.Nr_kolejny = 1;

                _szer_35.Nr_kolejny = 1;

                // "###.##" is six characters, so the width is 6. The same pair is used for
                // Stopa_zuzycia.
                Stopa_bil_.Tresc = "###.##";

                _szer_36.Nr_kolejny = 6;

                Stopa_pod_.Tresc = "###.##";

                _szer_37.Nr_kolejny = 6;

                // "##.##" is five characters, so the width is 5.
                Wsp_podwyzsz_bil_.Tresc = "##.##";

                _szer_38.Nr_kolejny = 5;

                Wsp_podwyzsz_pod_.Tresc = "##.##";

                _szer_39.Nr_kolejny = 5;

                // "#.####" is six characters, so the width is 6.
                Wsp_podz_SKUPNKUP.Tresc = "#.####";

                _szer_40.Nr_kolejny = 6;

                _szer_41.Nr_kolejny = 2;

                _szer_42.Nr_kolejny = 2;

                _szer_43.Nr_kolejny = 2;

                Odpis_bil_.Tresc = "N#9.2C";

                _szer_44.Nr_kolejny = 15;

                Odpis_pod_.Tresc = "N#9.2C";

                _szer_45.Nr_kolejny = 15;

                Amort_bil_BO_rok.Tresc = "N#9.2C";

                _szer_46.Nr_kolejny = 15;

                Amort_bil_biez_rok.Tresc = "N#9.2C";

                _szer_47.Nr_kolejny = 15;

                Amort_bil_kor_rok.Tresc = "N#9.2C";

                _szer_48.Nr_kolejny = 15;

                Amort_pod_BO_rok.Tresc = "N#9.2C";

                _szer_49.Nr_kolejny = 15;

                Amort_pod_biez_rok.Tresc = "N#9.2C";

                _szer_50.Nr_kolejny = 15;

                Amort_pod_kor_rok.Tresc = "N#9.2C";

                _szer_51.Nr_kolejny = 15;

                Amort_bil_BO_m_c.Tresc = "N#9.2C";

                _szer_52.Nr_kolejny = 15;

                Amort_bil_biez_m_c.Tresc = "N#9.2C";

                _szer_53.Nr_kolejny = 15;

                Amort_bil_kor_m_c.Tresc = "N#9.2C";

                _szer_54.Nr_kolejny = 15;

                Amort_bil_narast_.Tresc = "N#9.2C";

                _szer_55.Nr_kolejny = 15;

                Amort_pod_BO_m_c.Tresc = "N#9.2C";

                _szer_56.Nr_kolejny = 15;

                Amort_pod_biez_m_c.Tresc = "N#9.2C";

                _szer_57.Nr_kolejny = 15;

                Amort_pod_kor_m_c.Tresc = "N#9.2C";

                _szer_58.Nr_kolejny = 15;

                Amort_pod_narast_.Tresc = "N#9.2C";

                _szer_59.Nr_kolejny = 15;

                Amort_NKUP_rok.Tresc = "N#9.2C";

                _szer_60.Nr_kolejny = 15;

                Amort_NKUP_m_c.Tresc = "N#9.2C";

                _szer_61.Nr_kolejny = 15;

                Dofinans_NKUP_narast.Tresc = "N#9.2C";

                _szer_62.Nr_kolejny = 15;

                Dofinans_NKUP_rok.Tresc = "N#9.2C";

                _szer_63.Nr_kolejny = 15;

                Dofinans_NKUP_m_c.Tresc = "N#9.2C";

                _szer_64.Nr_kolejny = 15;

                Dofin_NKUProz_cz_rok.Tresc = "N#9.2C";

                _szer_65.Nr_kolejny = 15;

                Dofin_NKUProz_cz_m_c.Tresc = "N#9.2C";

                _szer_66.Nr_kolejny = 15;

                Ulga_inwest_narast_.Tresc = "N#9.2C";

                _szer_67.Nr_kolejny = 15;

                Ulga_inw_rok.Tresc = "N#9.2C";

                _szer_68.Nr_kolejny = 15;

                Ulga_inw_m_c.Tresc = "N#9.2C";

                _szer_69.Nr_kolejny = 15;

                Ulga_inw_roz_cz_rok.Tresc = "N#9.2C";

                _szer_70.Nr_kolejny = 15;

                Ulga_inw_roz_cz_m_c.Tresc = "N#9.2C";

                _szer_71.Nr_kolejny = 15;

                _szer_72.Nr_kolejny = 6;

                _szer_73.Nr_kolejny = 6;

                _szer_74.Nr_kolejny = 6;

                _szer_75.Nr_kolejny = 6;

                _szer_76.Nr_kolejny = 6;

                Symbol_dostawcy.Tresc = "#######P0Z0";

                _szer_77.Nr_kolejny = 7;

                _szer_78.Nr_kolejny = 6;

                _szer_79.Nr_kolejny = 2;

                _szer_80.Nr_kolejny = 2;

                // "DD.MM.YYYY" is ten characters, so the width is 10. The same pair is used for
                // every date column.
                Data_zakupu.Tresc = "DD.MM.YYYY";

                _szer_81.Nr_kolejny = 10;

                Data_Przychodu.Tresc = "DD.MM.YYYY";

                _szer_82.Nr_kolejny = 10;

                Data_Rozchodu.Tresc = "DD.MM.YYYY";

                _szer_83.Nr_kolejny = 10;

                Data_przyj_do_ekspl_.Tresc = "DD.MM.YYYY";

                _szer_84.Nr_kolejny = 10;

                Rok_produkcji.Tresc = "#4";

                _szer_85.Nr_kolejny = 4;

                Miesiac_produkcji.Tresc = "#2";

                _szer_86.Nr_kolejny = 2;

                // The number column has no format. It gets a width of 20.
                _szer_87.Nr_kolejny = 20;

                // "#3" pairs with a width of 3, following the same pattern as "#4" with 4 and "#2"
                // with 2.
                Ilosc_czesci_sklad_.Tresc = "#3";

                _szer_88.Nr_kolejny = 3;

                _szer_89.Nr_kolejny = 6;

                Ilosc_kont_MPK.Tresc = "#2";

                _szer_90.Nr_kolejny = 2;

                Wartosc_netto.Tresc = "N#9.2C";

                _szer_91.Nr_kolejny = 15;

                Stopa_zuzycia.Tresc = "###.##";

                _szer_92.Nr_kolejny = 6;

                _szer_93.Nr_kolejny = 2;

                _szer_94.Nr_kolejny = 2;

                _szer_95.Nr_kolejny = 2;

                _szer_96.Nr_kolejny = 2;

                _szer_97.Nr_kolejny = 2;

                _szer_98.Nr_kolejny = 2;

                _szer_99.Nr_kolejny = 6;

                Akt_Zaklad.Tresc = "###P0Z0";

                _szer_100.Nr_kolejny = 3;

                Akt_Stan_Koszt_.Tresc = "#######P0Z0";

                _szer_101.Nr_kolejny = 7;

                Akt_Mater_Odp_.Tresc = "#######P0Z0";

                _szer_102.Nr_kolejny = 7;

            // Always true, so RowLoadData reports a row on its first call.
            return true;
        }

        #endregion //Main body

        #region Command processing

        /// <summary>
        /// Keys are forwarded to the procedure when it exists. The method always returns false,
        /// whatever the procedure does with the key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            if (ProgPlusDefinicja_przegladarki_PROC != null)
                ProgPlusDefinicja_przegladarki_PROC.ProcessKeys(sendKeyBack);

            return false;
        }

        #endregion //Command processing

    }
}
