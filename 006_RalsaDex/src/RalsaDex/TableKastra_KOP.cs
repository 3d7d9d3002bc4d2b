namespace RalsaDex {
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using System;
    using System.Data;

    public partial class TableKastra_KOP : ISqlTable {
        // format_KRST = was ###Z0 in record
        private const string format_KRST = "###Z0";
        // format_DSP = was UUUU in record
        private const string format_DSP = "UUUU";
        // format_SyRodzWNP = was UUUUUU in record
        private const string format_SyRodzWNP = "UUUUUU";
        // format_NrInw = was UUUUUUUUUU in record
        private const string format_NrInw = "UUUUUUUUUU";
        // format_LiczUmAm = was XX in record
        private const string format_LiczUmAm = "XX";
        // format_RachBilPod = was X in record
        private const string format_RachBilPod = "X";
        // format_MetodaBil = was XX in record
        private const string format_MetodaBil = "XX";
        // format_MetodaPod = was XX in record
        private const string format_MetodaPod = "XX";
        // format_StopaBil = was ###.## in record
        private const string format_StopaBil = "###.##";
        // format_StopaPod = was ###.## in record
        private const string format_StopaPod = "###.##";
        // format_WspPodwBil = was ##.## in record
        private const string format_WspPodwBil = "##.##";
        // format_WspPodwPod = was ##.## in record
        private const string format_WspPodwPod = "##.##";
        // format_WspSkupNskup = was #.#### in record
        private const string format_WspSkupNskup = "#.####";
        // format_OdpisBil = was N#########.##C in record
        private const string format_OdpisBil = "N#########.##C";
        // format_OdpisPod = was N#########.##C in record
        private const string format_OdpisPod = "N#########.##C";
        // format_WPBORR = was N#########.##C in record
        private const string format_WPBORR = "N#########.##C";
        // format_WPPrzychRR = was N#########.##C in record
        private const string format_WPPrzychRR = "N#########.##C";
        // format_WPRozOgRR = was N#########.##C in record
        private const string format_WPRozOgRR = "N#########.##C";
        // format_WPRozCzRR = was N#########.##C in record
        private const string format_WPRozCzRR = "N#########.##C";
        // format_WPBrutto = was N#########.##C in record
        private const string format_WPBrutto = "N#########.##C";
        // format_UmBORR = was N#########.##C in record
        private const string format_UmBORR = "N#########.##C";
        // format_UmPrzychRR = was N#########.##C in record
        private const string format_UmPrzychRR = "N#########.##C";
        // format_UmRozOgRR = was N#########.##C in record
        private const string format_UmRozOgRR = "N#########.##C";
        // format_UmRozCzRR = was N#########.##C in record
        private const string format_UmRozCzRR = "N#########.##C";
        // format_UmBiezRR = was N#########.##C in record
        private const string format_UmBiezRR = "N#########.##C";
        // format_UmKorRR = was N#########.##C in record
        private const string format_UmKorRR = "N#########.##C";
        // format_UmNarast = was N#########.##C in record
        private const string format_UmNarast = "N#########.##C";
        // format_WPBOMM = was N#########.##C in record
        private const string format_WPBOMM = "N#########.##C";
        // format_WPPrzychMM = was N#########.##C in record
        private const string format_WPPrzychMM = "N#########.##C";
        // format_WPRozOgMM = was N#########.##C in record
        private const string format_WPRozOgMM = "N#########.##C";
        // format_WPRozCzMM = was N#########.##C in record
        private const string format_WPRozCzMM = "N#########.##C";
        // format_UmBOMM = was N#########.##C in record
        private const string format_UmBOMM = "N#########.##C";
        // format_UmPrzychMM = was N#########.##C in record
        private const string format_UmPrzychMM = "N#########.##C";
        // format_UmRozOgMM = was N#########.##C in record
        private const string format_UmRozOgMM = "N#########.##C";
        // format_UmRozCzMM = was N#########.##C in record
        private const string format_UmRozCzMM = "N#########.##C";
        // format_UmBiezMM = was N#########.##C in record
        private const string format_UmBiezMM = "N#########.##C";
        // format_UmKorMM = was N#########.##C in record
        private const string format_UmKorMM = "N#########.##C";
        // format_AmBilBORR = was N#########.##C in record
        private const string format_AmBilBORR = "N#########.##C";
        // format_AmBilBiezRR = was N#########.##C in record
        private const string format_AmBilBiezRR = "N#########.##C";
        // format_AmBilKorRR = was N#########.##C in record
        private const string format_AmBilKorRR = "N#########.##C";
        // format_AmBilRozCzRR = was N#########.##C in record
        private const string format_AmBilRozCzRR = "N#########.##C";
        // format_AmPodBORR = was N#########.##C in record
        private const string format_AmPodBORR = "N#########.##C";
        // format_AmPodBiezRR = was N#########.##C in record
        private const string format_AmPodBiezRR = "N#########.##C";
        // format_AmPodKorRR = was N#########.##C in record
        private const string format_AmPodKorRR = "N#########.##C";
        // format_AmPodRozCzRR = was N#########.##C in record
        private const string format_AmPodRozCzRR = "N#########.##C";
        // format_AmBilBOMM = was N#########.##C in record
        private const string format_AmBilBOMM = "N#########.##C";
        // format_AmBilBiezMM = was N#########.##C in record
        private const string format_AmBilBiezMM = "N#########.##C";
        // format_AmBilKorMM = was N#########.##C in record
        private const string format_AmBilKorMM = "N#########.##C";
        // format_AmBilRozCzMM = was N#########.##C in record
        private const string format_AmBilRozCzMM = "N#########.##C";
        // format_AmPodBOMM = was N#########.##C in record
        private const string format_AmPodBOMM = "N#########.##C";
        // format_AmPodBiezMM = was N#########.##C in record
        private const string format_AmPodBiezMM = "N#########.##C";
        // format_AmPodKorMM = was N#########.##C in record
        private const string format_AmPodKorMM = "N#########.##C";
        // format_AmPodRozCzMM = was N#########.##C in record
        private const string format_AmPodRozCzMM = "N#########.##C";
        // format_AmNKUPRR = was N#########.##C in record
        private const string format_AmNKUPRR = "N#########.##C";
        // format_AmNKUPMM = was N#########.##C in record
        private const string format_AmNKUPMM = "N#########.##C";
        // format_AmBilNarast = was N#########.##C in record
        private const string format_AmBilNarast = "N#########.##C";
        // format_AmPodNarast = was N#########.##C in record
        private const string format_AmPodNarast = "N#########.##C";
        // format_DotacNKUPNarast = was N#########.##C in record
        private const string format_DotacNKUPNarast = "N#########.##C";
        // format_DotacNKUPRR = was N#########.##C in record
        private const string format_DotacNKUPRR = "N#########.##C";
        // format_DotacNKUPMM = was N#########.##C in record
        private const string format_DotacNKUPMM = "N#########.##C";
        // format_DotacNRozCzRR = was N#########.##C in record
        private const string format_DotacNRozCzRR = "N#########.##C";
        // format_DotacNRozCzMM = was N#########.##C in record
        private const string format_DotacNRozCzMM = "N#########.##C";
        // format_UlgaInwNarast = was N#########.##C in record
        private const string format_UlgaInwNarast = "N#########.##C";
        // format_UlgaInwRR = was N#########.##C in record
        private const string format_UlgaInwRR = "N#########.##C";
        // format_UlgaInwMM = was N#########.##C in record
        private const string format_UlgaInwMM = "N#########.##C";
        // format_UlgaInwRozCzRR = was N#########.##C in record
        private const string format_UlgaInwRozCzRR = "N#########.##C";
        // format_UlgaInwRozCzMM = was N#########.##C in record
        private const string format_UlgaInwRozCzMM = "N#########.##C";
        // format_SyRoMaj = was UUUUUU in record
        private const string format_SyRoMaj = "UUUUUU";
        // format_SyGrRoMaj = was UUUUUU in record
        private const string format_SyGrRoMaj = "UUUUUU";
        // format_SyGoWy = was UUUUUU in record
        private const string format_SyGoWy = "UUUUUU";
        // format_SyRodzDz = was UUUUUU in record
        private const string format_SyRodzDz = "UUUUUU";
        // format_SumaIloCzSkl = was UUUUUU in record
        private const string format_SumaIloCzSkl = "UUUUUU";
        // format_SyGrWNP = was UUUUUU in record
        private const string format_SyGrWNP = "UUUUUU";
        // format_SyDotacji = was UUUUUU in record
        private const string format_SyDotacji = "UUUUUU";
        // format_DzZakup = was YYYY/MM/DDZ in record
        private const string format_DzZakup = "YYYY/MM/DDZ";
        // format_DzPrzych = was YYYY/MM/DDZ in record
        private const string format_DzPrzych = "YYYY/MM/DDZ";
        // format_DzRozch = was YYYY/MM/DDZ in record
        private const string format_DzRozch = "YYYY/MM/DDZ";
        // format_DzEkspl = was YYYY/MM/DDZ in record
        private const string format_DzEkspl = "YYYY/MM/DDZ";
        // format_NrFabr = was XXXXXXXXXXXXXXXXXXXX in record
        private const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX";
        // format_IloCzSkl = was ### in record
        private const string format_IloCzSkl = "###";
        // format_SyTyp = was UUUUUU in record
        private const string format_SyTyp = "UUUUUU";
        // format_IloKontMPK = was ## in record
        private const string format_IloKontMPK = "##";
        // format_AmPodRozOgRR = was N#########.##C in record
        private const string format_AmPodRozOgRR = "N#########.##C";
        // format_AmPodRozOgMM = was N#########.##C in record
        private const string format_AmPodRozOgMM = "N#########.##C";
        // format_Puste110 = was N#########.##C in record
        private const string format_Puste110 = "N#########.##C";
        // format_Puste111 = was N#########.##C in record
        private const string format_Puste111 = "N#########.##C";
        // format_Puste114 = was XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX in record
        private const string format_Puste114 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Filter, field list and sort order for the query that loads records of this class; they
        /// are kept with the record so it can be reloaded the same way.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        // If this is a DataRowView record then it is the original source; when
        // the record is saved we must save it back into the dataRowView object.
        private DataRowView dataRowView;
        // If this record is populated from an SQL query then this is the year:
        private System.Nullable<int> identityRok;
        // This is the month:
        private System.Nullable<int> identityMiesiac;
        // This is KRST:
        private System.Nullable<int> identityKRST;
        // This is NrInw:
        private string identityNrInw;
        /// <summary>
        /// Backing fields are public and can be written directly, which skips rounding, the dirty
        /// flag and the change event; use the properties when a change must be saved or observed.
        /// </summary>
        public int field_KRST;
        // KRST = Kod ośrodka kosztów (wyrób)
        // Format: ###Z0
        public bool isDirty_KRST;
        /// <summary>
        /// The string fields for DSP, SyRodzWNP, NrInw, LiczUmAm, RachBilPod and the other text
        /// codes have only their dirty flags here, so their types and widths come from the format
        /// constants and the ZeroStr calls in the setters.
        /// </summary>
        public bool isDirty_DSP;
        public bool isDirty_SyRodzWNP;
        public bool isDirty_NrInw;
        public bool isDirty_LiczUmAm;
        public bool isDirty_RachBilPod;
        public bool isDirty_MetodaBil;
        public bool isDirty_MetodaPod;
        /// <summary>
        /// Rates are stored as decimals rounded to two places by the setter, so a rate of 12.345 is
        /// held as 12.35 or 12.34 depending on the rounding mode used by Numbers.Round.
        /// </summary>
        public decimal field_StopaBil;
        // StopaBil = Stopa bilansowa
        // Format: ###.##
        public bool isDirty_StopaBil;
        public decimal field_StopaPod;
        // StopaPod = Stopa podatkowa
        // Format: ###.##
        public bool isDirty_StopaPod;
        public decimal field_WspPodwBil;
        // WspPodwBil = Współczynnik podwyższenia bilansowej
        // Format: ##.##
        public bool isDirty_WspPodwBil;
        public decimal field_WspPodwPod;
        // WspPodwPod = Współczynnik podwyższenia podatkowej
        // Format: ##.##
        public bool isDirty_WspPodwPod;
        /// <summary>
        /// This coefficient alone is rounded to four decimal places, matching its #.#### format;
        /// 1.23456 is held as 1.2346 or 1.2345 depending on the rounding mode.
        /// </summary>
        public decimal field_WspSkupNskup;
        // WspSkupNskup = Współczynnik skupienia pojazdu nowego
        // Format: #.####
        public bool isDirty_WspSkupNskup;
        /// <summary>
        /// All money fields use the N#########.##C format: up to nine integer digits and two
        /// decimals, and the setters round them to two places.
        /// </summary>
        public decimal field_OdpisBil;
        // OdpisBil = Odpis bilansowy m-ca bieżącego
        // Format: N#########.##C
        public bool isDirty_OdpisBil;
        public decimal field_OdpisPod;
        // OdpisPod = Odpis podatkowy m-ca bieżącego
        // Format: N#########.##C
        public bool isDirty_OdpisPod;
        public decimal field_WPBORR;
        // WPBORR = WP bilansowa na początku roku
        // Format: N#########.##C
        public bool isDirty_WPBORR;
        public decimal field_WPPrzychRR;
        // WPPrzychRR = WP bilansowa - przychody w roku
        // Format: N#########.##C
        public bool isDirty_WPPrzychRR;
        public decimal field_WPRozOgRR;
        // WPRozOgRR = WP bilansowa - rozchody (odpisy) ogółem w roku
        // Format: N#########.##C
        public bool isDirty_WPRozOgRR;
        public decimal field_WPRozCzRR;
        // WPRozCzRR = WP bilansowa - rozchody/odpisy częściowe w roku
        // Format: N#########.##C
        public bool isDirty_WPRozCzRR;
        public decimal field_WPBrutto;
        // WPBrutto = WP brutto bilansowa
        // Format: N#########.##C
        public bool isDirty_WPBrutto;
        public decimal field_UmBORR;
        // UmBORR = Umorzenie bilansowe na początku roku
        // Format: N#########.##C
        public bool isDirty_UmBORR;
        public decimal field_UmPrzychRR;
        // UmPrzychRR = Umorzenie bilansowe - przychody w roku
        // Format: N#########.##C
        public bool isDirty_UmPrzychRR;
        public decimal field_UmRozOgRR;
        // UmRozOgRR = Umorzenie bilansowe - rozchody ogółem w roku
        // Format: N#########.##C
        public bool isDirty_UmRozOgRR;
        public decimal field_UmRozCzRR;
        // UmRozCzRR = Umorzenie bilansowe - rozchody częściowe w roku
        // Format: N#########.##C
        public bool isDirty_UmRozCzRR;
        public decimal field_UmBiezRR;
        // UmBiezRR = Umorzenie bilansowe - bieżące w roku
        // Format: N#########.##C
        public bool isDirty_UmBiezRR;
        public decimal field_UmKorRR;
        // UmKorRR = Umorzenie bilansowe - korekta w roku
        // Format: N#########.##C
        public bool isDirty_UmKorRR;
        /// <summary>
        /// The running totals "from the start of the year" are stored as values in their own right,
        /// and no setter here derives them from the monthly or yearly fields; whatever fills them
        /// has to keep them in step.
        /// </summary>
        public decimal field_UmNarast;
        // UmNarast = Umorzenie bilansowe - narastająco od początku roku (+)
        // Format: N#########.##C
        public bool isDirty_UmNarast;
        /// <summary>
        /// The MM fields mirror the RR fields for the current month; a record holds both levels,
        /// since one record covers one asset in one month.
        /// </summary>
        public decimal field_WPBOMM;
        // WPBOMM = WP bilansowa na początku miesiąca
        // Format: N#########.##C
        public bool isDirty_WPBOMM;
        public decimal field_WPPrzychMM;
        // WPPrzychMM = WP bilansowa - przychody w miesiącu
        // Format: N#########.##C
        public bool isDirty_WPPrzychMM;
        public decimal field_WPRozOgMM;
        // WPRozOgMM = WP bilansowa - rozchody (odpisy) ogółem w miesiącu
        // Format: N#########.##C
        public bool isDirty_WPRozOgMM;
        public decimal field_WPRozCzMM;
        // WPRozCzMM = WP bilansowa - rozchody/odpisy częściowe w miesiącu
        // Format: N#########.##C
        public bool isDirty_WPRozCzMM;
        public decimal field_UmBOMM;
        // UmBOMM = Umorzenie bilansowe na początku miesiąca
        // Format: N#########.##C
        public bool isDirty_UmBOMM;
        public decimal field_UmPrzychMM;
        // UmPrzychMM = Umorzenie bilansowe - przychody w miesiącu
        // Format: N#########.##C
        public bool isDirty_UmPrzychMM;
        public decimal field_UmRozOgMM;
        // UmRozOgMM = Umorzenie bilansowe - rozchody ogółem w miesiącu
        // Format: N#########.##C
        public bool isDirty_UmRozOgMM;
        public decimal field_UmRozCzMM;
        // UmRozCzMM = Umorzenie bilansowe - rozchody częściowe w miesiącu
        // Format: N#########.##C
        public bool isDirty_UmRozCzMM;
        public decimal field_UmBiezMM;
        // UmBiezMM = Umorzenie bilansowe - bieżące w miesiącu
        // Format: N#########.##C
        public bool isDirty_UmBiezMM;
        public decimal field_UmKorMM;
        // UmKorMM = Umorzenie bilansowe - korekta w miesiącu
        // Format: N#########.##C
        public bool isDirty_UmKorMM;
        public decimal field_AmBilBORR;
        // AmBilBORR = Amortyzacja bilansowa na początku roku
        // Format: N#########.##C
        public bool isDirty_AmBilBORR;
        public decimal field_AmBilBiezRR;
        // AmBilBiezRR = Amortyzacja bilansowa w roku bieżącym
        // Format: N#########.##C
        public bool isDirty_AmBilBiezRR;
        public decimal field_AmBilKorRR;
        // AmBilKorRR = Amortyzacja bilansowa - korekta roku(+/-)
        // Format: N#########.##C
        public bool isDirty_AmBilKorRR;
        public decimal field_AmBilRozCzRR;
        // AmBilRozCzRR = Amortyzacja bilansowa - rozchody/odpisy częściowe
        // Format: N#########.##C
        public bool isDirty_AmBilRozCzRR;
        public decimal field_AmPodBORR;
        // AmPodBORR = Amortyzacja podatkowa na początku roku
        // Format: N#########.##C
        public bool isDirty_AmPodBORR;
        public decimal field_AmPodBiezRR;
        // AmPodBiezRR = Amortyzacja podatkowa w roku bieżącym
        // Format: N#########.##C
        public bool isDirty_AmPodBiezRR;
        public decimal field_AmPodKorRR;
        // AmPodKorRR = Amortyzacja podatkowa - korekta roku(+/-)
        // Format: N#########.##C
        public bool isDirty_AmPodKorRR;
        public decimal field_AmPodRozCzRR;
        // AmPodRozCzRR = Amortyzacja podatkowa - rozchody/odpisy częściowe
        // Format: N#########.##C
        public bool isDirty_AmPodRozCzRR;
        public decimal field_AmBilBOMM;
        // AmBilBOMM = Amortyzacja bilansowa na początku miesiąca
        // Format: N#########.##C
        public bool isDirty_AmBilBOMM;
        public decimal field_AmBilBiezMM;
        // AmBilBiezMM = Amortyzacja bilansowa w roku bieżącym
        // Format: N#########.##C
        public bool isDirty_AmBilBiezMM;
        public decimal field_AmBilKorMM;
        // AmBilKorMM = Amortyzacja bilansowa - korekta miesiąca(+/-)
        // Format: N#########.##C
        public bool isDirty_AmBilKorMM;
        public decimal field_AmBilRozCzMM;
        // AmBilRozCzMM = Amortyzacja bilansowa - rozchody częściowe
        // Format: N#########.##C
        public bool isDirty_AmBilRozCzMM;
        public decimal field_AmPodBOMM;
        // AmPodBOMM = Amortyzacja podatkowa na początku miesiąca
        // Format: N#########.##C
        public bool isDirty_AmPodBOMM;
        public decimal field_AmPodBiezMM;
        // AmPodBiezMM = Amortyzacja podatkowa w roku bieżącym
        // Format: N#########.##C
        public bool isDirty_AmPodBiezMM;
        public decimal field_AmPodKorMM;
        // AmPodKorMM = Amortyzacja podatkowa - korekta miesiąca(+/-)
        // Format: N#########.##C
        public bool isDirty_AmPodKorMM;
        public decimal field_AmPodRozCzMM;
        // AmPodRozCzMM = Amortyzacja podatkowa - rozchody częściowe
        // Format: N#########.##C
        public bool isDirty_AmPodRozCzMM;
        public decimal field_AmNKUPRR;
        // AmNKUPRR = Amortyzacja bilansowa NKUP: od darow (bez prawa wyboru)
        // Format: N#########.##C
        public bool isDirty_AmNKUPRR;
        public decimal field_AmNKUPMM;
        // AmNKUPMM = Amortyzacja bilansowa NKUP: od darow (bez prawa wyboru)
        // Format: N#########.##C
        public bool isDirty_AmNKUPMM;
        public decimal field_AmBilNarast;
        // AmBilNarast = Amortyzacja bilansowa - narastająco od początku roku(+)
        // Format: N#########.##C
        public bool isDirty_AmBilNarast;
        public decimal field_AmPodNarast;
        // AmPodNarast = Amortyzacja podatkowa - narastająco od początku roku(+)
        // Format: N#########.##C
        public bool isDirty_AmPodNarast;
        public decimal field_DotacNKUPNarast;
        // DotacNKUPNarast = Amortyzacja - dotacja NKUP - narastająco(+)
        // Format: N#########.##C
        public bool isDirty_DotacNKUPNarast;
        public decimal field_DotacNKUPRR;
        // DotacNKUPRR = Amortyzacja - dotacja NKUP - bieżąca w roku
        // Format: N#########.##C
        public bool isDirty_DotacNKUPRR;
        public decimal field_DotacNKUPMM;
        // DotacNKUPMM = Amortyzacja - dotacja NKUP - bieżąca w miesiącu
        // Format: N#########.##C
        public bool isDirty_DotacNKUPMM;
        public decimal field_DotacNRozCzRR;
        // DotacNRozCzRR = Amortyzacja - dotacja NKUP - rozchody/odpisy częściowe w roku
        // Format: N#########.##C
        public bool isDirty_DotacNRozCzRR;
        public decimal field_DotacNRozCzMM;
        // DotacNRozCzMM = Amortyzacja - dotacja NKUP - rozchody/odpisy częściowe w miesiącu
        // Format: N#########.##C
        public bool isDirty_DotacNRozCzMM;
        public decimal field_UlgaInwNarast;
        // UlgaInwNarast = Ulga inwestycyjna - Narastająca od początku roku
        // Format: N#########.##C
        public bool isDirty_UlgaInwNarast;
        public decimal field_UlgaInwRR;
        // UlgaInwRR = Ulga inwestycyjna - Bieżąca w roku
        // Format: N#########.##C
        public bool isDirty_UlgaInwRR;
        public decimal field_UlgaInwMM;
        // UlgaInwMM = Ulga inwestycyjna - Bieżąca w miesiącu
        // Format: N#########.##C
        public bool isDirty_UlgaInwMM;
        public decimal field_UlgaInwRozCzRR;
        // UlgaInwRozCzRR = Ulga inwestycyjna - rozchody/odpisy częściowe w roku
        // Format: N#########.##C
        public bool isDirty_UlgaInwRozCzRR;
        public decimal field_UlgaInwRozCzMM;
        // UlgaInwRozCzMM = Ulga inwestycyjna - rozchody/odpisy częściowe w miesiącu
        // Format: N#########.##C
        public bool isDirty_UlgaInwRozCzMM;
        public bool isDirty_SyRoMaj;
        public bool isDirty_SyGrRoMaj;
        public bool isDirty_SyGoWy;
        public bool isDirty_SyRodzDz;
        public bool isDirty_SumaIloCzSkl;
        public bool isDirty_SyGrWNP;
        public bool isDirty_SyDotacji;
        public bool isDirty_DzZakup;
        public bool isDirty_DzPrzych;
        public bool isDirty_DzRozch;
        public bool isDirty_DzEkspl;
        public bool isDirty_NrFabr;
        /// <summary>
        /// Integer counters such as IloCzSkl and IloKontMPK have no rounding step; the setter
        /// compares and stores the value exactly.
        /// </summary>
        public int field_IloCzSkl;
        // IloCzSkl = liczba części składowych (majątek wielocz.)
        // Format: ###
        public bool isDirty_IloCzSkl;
        public bool isDirty_SyTyp;
        public int field_IloKontMPK;
        // IloKontMPK = Liczba ośrodków miejsca powstania kosztu
        // Format: ##
        public bool isDirty_IloKontMPK;
        public decimal field_AmPodRozOgRR;
        // AmPodRozOgRR = Amortyzacja podatkowa- rozchody/odpisy ogólem w roku
        // Format: N#########.##C
        public bool isDirty_AmPodRozOgRR;
        public decimal field_AmPodRozOgMM;
        // AmPodRozOgMM = Amortyzacja podatkowa- rozchody/odpisy ogólem w miesiącu
        // Format: N#########.##C
        public bool isDirty_AmPodRozOgMM;
        /// <summary>
        /// Puste110, Puste111 and Puste114 keep the same pattern as the named fields, so they are
        /// loaded, tracked and notified like any other column.
        /// </summary>
        public decimal field_Puste110;
        public bool isDirty_Puste110;
        public decimal field_Puste111;
        public bool isDirty_Puste111;
        public bool isDirty_Puste114;
        // --- Events section ---
        private System.EventHandler changed_KRST;
        /// <summary>
        /// Each handler is raised only when its setter actually changes the stored value; assigning
        /// the same value, or a value that rounds to the same figure, raises nothing.
        /// </summary>
        private System.EventHandler changed_DSP;
        private System.EventHandler changed_SyRodzWNP;
        private System.EventHandler changed_NrInw;
        private System.EventHandler changed_LiczUmAm;
        private System.EventHandler changed_RachBilPod;
        private System.EventHandler changed_MetodaBil;
        private System.EventHandler changed_MetodaPod;
        private System.EventHandler changed_StopaBil;
        private System.EventHandler changed_StopaPod;
        private System.EventHandler changed_WspPodwBil;
        private System.EventHandler changed_WspPodwPod;
        private System.EventHandler changed_WspSkupNskup;
        private System.EventHandler changed_OdpisBil;
        private System.EventHandler changed_OdpisPod;
        private System.EventHandler changed_WPBORR;
        private System.EventHandler changed_WPPrzychRR;
        private System.EventHandler changed_WPRozOgRR;
        private System.EventHandler changed_WPRozCzRR;
        private System.EventHandler changed_WPBrutto;
        private System.EventHandler changed_UmBORR;
        private System.EventHandler changed_UmPrzychRR;
        private System.EventHandler changed_UmRozOgRR;
        private System.EventHandler changed_UmRozCzRR;
        private System.EventHandler changed_UmBiezRR;
        private System.EventHandler changed_UmKorRR;
        private System.EventHandler changed_UmNarast;
        private System.EventHandler changed_WPBOMM;
        private System.EventHandler changed_WPPrzychMM;
        private System.EventHandler changed_WPRozOgMM;
        private System.EventHandler changed_WPRozCzMM;
        private System.EventHandler changed_UmBOMM;
        private System.EventHandler changed_UmPrzychMM;
        private System.EventHandler changed_UmRozOgMM;
        private System.EventHandler changed_UmRozCzMM;
        private System.EventHandler changed_UmBiezMM;
        private System.EventHandler changed_UmKorMM;
        private System.EventHandler changed_AmBilBORR;
        private System.EventHandler changed_AmBilBiezRR;
        private System.EventHandler changed_AmBilKorRR;
        private System.EventHandler changed_AmBilRozCzRR;
        private System.EventHandler changed_AmPodBORR;
        private System.EventHandler changed_AmPodBiezRR;
        private System.EventHandler changed_AmPodKorRR;
        private System.EventHandler changed_AmPodRozCzRR;
        private System.EventHandler changed_AmBilBOMM;
        private System.EventHandler changed_AmBilBiezMM;
        private System.EventHandler changed_AmBilKorMM;
        private System.EventHandler changed_AmBilRozCzMM;
        private System.EventHandler changed_AmPodBOMM;
        private System.EventHandler changed_AmPodBiezMM;
        private System.EventHandler changed_AmPodKorMM;
        private System.EventHandler changed_AmPodRozCzMM;
        private System.EventHandler changed_AmNKUPRR;
        private System.EventHandler changed_AmNKUPMM;
        private System.EventHandler changed_AmBilNarast;
        private System.EventHandler changed_AmPodNarast;
        private System.EventHandler changed_DotacNKUPNarast;
        private System.EventHandler changed_DotacNKUPRR;
        private System.EventHandler changed_DotacNKUPMM;
        private System.EventHandler changed_DotacNRozCzRR;
        private System.EventHandler changed_DotacNRozCzMM;
        private System.EventHandler changed_UlgaInwNarast;
        private System.EventHandler changed_UlgaInwRR;
        private System.EventHandler changed_UlgaInwMM;
        private System.EventHandler changed_UlgaInwRozCzRR;
        private System.EventHandler changed_UlgaInwRozCzMM;
        private System.EventHandler changed_SyRoMaj;
        private System.EventHandler changed_SyGrRoMaj;
        private System.EventHandler changed_SyGoWy;
        private System.EventHandler changed_SyRodzDz;
        private System.EventHandler changed_SumaIloCzSkl;
        private System.EventHandler changed_SyGrWNP;
        private System.EventHandler changed_SyDotacji;
        private System.EventHandler changed_DzZakup;
        private System.EventHandler changed_DzPrzych;
        private System.EventHandler changed_DzRozch;
        private System.EventHandler changed_DzEkspl;
        private System.EventHandler changed_NrFabr;
        private System.EventHandler changed_IloCzSkl;
        private System.EventHandler changed_SyTyp;
        private System.EventHandler changed_IloKontMPK;
        private System.EventHandler changed_AmPodRozOgRR;
        private System.EventHandler changed_AmPodRozOgMM;
        private System.EventHandler changed_Puste110;
        private System.EventHandler changed_Puste111;
        private System.EventHandler changed_Puste114;

        // Reprezentuje nazwę źródła danych w SQL. Nie wolno tej właściwości używać
        // tam, gdzie źródło obiektu jest nieznane, np. w Table= w FieldLookups. Ta
        // właściwość zawsze zwraca ostatnią nazwę źródła z listy nazw tymczasowych,
        // jeżeli taka istnieje - w celu poprawnego wyszukiwania rekordów wyboru/ wymaganych.
        private string SourceName {
            // A temporary source name, if one is listed, takes precedence over the original, so
            // lookups run against the last name on that list; with an empty list the original
            // name is used.
            get {
                if ((tempSourceName.Count > 0)) {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                return origSourceName;
            }
        }

        // Reprezentuje bezpieczną wersję nazwy źródła danych dla SQL. Nie wolno tej właściwości używać
        // tam, gdzie źródło obiektu jest nieznane, np. w Table= w FieldLookups. Ta
        // właściwość zawsze używa ostatniej nazwy źródła z listy nazw tymczasowych,
        // jeżeli takowa istnieje - w celu poprawnego wyszukiwania rekordów wyboru/ wymaganych.
        private string SQLSafeSourceName {
            // The name passes through DataEngine.MakeSafeName before it goes into SQL text; it
            // gets the same temporary-name precedence as SourceName.
            get {
                return DataEngine.MakeSafeName(this.SourceName);
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataRok Rok {
            // Joined rows are exposed read-only; the record never reassigns them through these
            // properties.
            get {
                return this.data_Rok;
            }
        }
        // Join 0 query properites
        public virtual DataMiesiac Miesiac {
            get {
                return this.data_Miesiac;
            }
        }
        public virtual string FormatKRST {
            get {
                return format_KRST;
            }
        }
        /// <summary>
        /// Setters follow one pattern: normalise, compare with the stored value, and only on a
        /// difference store, mark dirty and raise the change event. The order matters, because
        /// handlers then see the new value and the flag already set.
        /// </summary>
        public virtual int KRST {
            get {
                return this.field_KRST;
            }
            set {
                if ((this.field_KRST != value)) {
                    this.field_KRST = value;
                    this.isDirty_KRST = true;
                    // Checking for null first lets a record with no subscribers be changed without
                    // error.
                    if ((this.changed_KRST != null)) {
                        // The event is raised with null event args, so handlers must not
                        // dereference the args.
                        this.changed_KRST(this, null);
                    }
                }
            }
        }
        public virtual string KRST_String {
            get {
                return Language.Str(this.KRST, format_KRST);
            }
            set {
                // On parse failure the text setter falls back to the default 0 passed to ValInt,
                // so invalid input becomes KRST 0 and marks the field dirty if it was non-zero.
                this.KRST = Language.ValInt(value, format_KRST, null, 0);
            }
        }
        public virtual string FormatDSP {
            get {
                return format_DSP;
            }
        }
        public virtual string DSP {
            get {
                return this.field_DSP;
            }
            set {
                // The incoming value is normalised by ZeroStr with the field format before the
                // comparison, so text that differs only in what normalisation removes does not
                // count as a change and raises no event.
                if ((this.field_DSP != Language.ZeroStr(value, format_DSP))) {
                    // ZeroStr runs a second time rather than reusing the first result; the stored
                    // value is that normalised form, not the raw input.
                    this.field_DSP = Language.ZeroStr(value, format_DSP);
                    this.isDirty_DSP = true;
                    if ((this.changed_DSP != null)) {
                        this.changed_DSP(this, null);
                    }
                }
            }
        }
        public virtual string FormatSyRodzWNP {
            get {
                // Some Format properties return the literal pattern instead of the constant; the
                // two must stay identical, or display and parsing will disagree with the stored
                // rounding.
                return "UUUUUU";
            }
        }
        public virtual string SyRodzWNP {
            get {
                return this.field_SyRodzWNP;
            }
            set {
                // The setter normalises with the literal "UUUUUU", which has to match
                // format_SyRodzWNP and FormatSyRodzWNP.
                if ((this.field_SyRodzWNP != Language.ZeroStr(value, "UUUUUU"))) {
                    this.field_SyRodzWNP = Language.ZeroStr(value, "UUUUUU");
                    this.isDirty_SyRodzWNP = true;
                    if ((this.changed_SyRodzWNP != null)) {
                        this.changed_SyRodzWNP(this, null);
                    }
                }
            }
        }
        public virtual string FormatNrInw {
            get {
                return format_NrInw;
            }
        }
        public virtual string NrInw {
            get {
                return this.field_NrInw;
            }
            set {
                // NrInw is normalised before it is stored, and identityNrInw keeps the key the
                // record was loaded with, so a changed NrInw can differ from that identity until
                // the record is saved.
                if ((this.field_NrInw != Language.ZeroStr(value, format_NrInw))) {
                    this.field_NrInw = Language.ZeroStr(value, format_NrInw);
                    this.isDirty_NrInw = true;
                    if ((this.changed_NrInw != null)) {
                        this.changed_NrInw(this, null);
                    }
                }
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataNZ_asortymentu Nazwa {
            get {
                return this.data_Nazwa;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataSY_zakladu_Z SyZak {
            get {
                return this.data_SyZak;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataKonto_anal_ SyStan {
            get {
                return this.data_SyStan;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataKonto_anal_ SyMod {
            get {
                return this.data_SyMod;
            }
        }
        public virtual string FormatLiczUmAm {
            get {
                return "XX";
            }
        }
        public virtual string LiczUmAm {
            get {
                return this.field_LiczUmAm;
            }
            set {
                if ((this.field_LiczUmAm != Language.ZeroStr(value, "XX"))) {
                    this.field_LiczUmAm = Language.ZeroStr(value, "XX");
                    this.isDirty_LiczUmAm = true;
                    if ((this.changed_LiczUmAm != null)) {
                        this.changed_LiczUmAm(this, null);
                    }
                }
            }
        }
        public virtual string FormatRachBilPod {
            get {
                return "X";
            }
        }
        public virtual string RachBilPod {
            get {
                return this.field_RachBilPod;
            }
            set {
                if ((this.field_RachBilPod != Language.ZeroStr(value, "X"))) {
                    this.field_RachBilPod = Language.ZeroStr(value, "X");
                    this.isDirty_RachBilPod = true;
                    if ((this.changed_RachBilPod != null)) {
                        this.changed_RachBilPod(this, null);
                    }
                }
            }
        }
        public virtual string FormatMetodaBil {
            get {
                return "XX";
            }
        }
        public virtual string MetodaBil {
            get {
                return this.field_MetodaBil;
            }
            set {
                if ((this.field_MetodaBil != Language.ZeroStr(value, "XX"))) {
                    this.field_MetodaBil = Language.ZeroStr(value, "XX");
                    this.isDirty_MetodaBil = true;
                    if ((this.changed_MetodaBil != null)) {
                        this.changed_MetodaBil(this, null);
                    }
                }
            }
        }
        public virtual string FormatMetodaPod {
            get {
                return "XX";
            }
        }
        public virtual string MetodaPod {
            get {
                return this.field_MetodaPod;
            }
            set {
                if ((this.field_MetodaPod != Language.ZeroStr(value, "XX"))) {
                    this.field_MetodaPod = Language.ZeroStr(value, "XX");
                    this.isDirty_MetodaPod = true;
                    if ((this.changed_MetodaPod != null)) {
                        this.changed_MetodaPod(this, null);
                    }
                }
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataTak_Nie_P StopaUstBil {
            get {
                return this.data_StopaUstBil;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataTak_Nie_P StopaUstPod {
            get {
                return this.data_StopaUstPod;
            }
        }
        public virtual string FormatStopaBil {
            get {
                return "###.##";
            }
        }
        public virtual decimal StopaBil {
            get {
                return this.field_StopaBil;
            }
            set {
                // Rounding before the comparison keeps a tiny difference, such as 10.001 against a
                // stored 10.00, from marking the field dirty or raising the change event.
                if ((this.field_StopaBil != Numbers.Round(value, 2))) {
                    this.field_StopaBil = Numbers.Round(value, 2);
                    this.isDirty_StopaBil = true;
                    if ((this.changed_StopaBil != null)) {
                        this.changed_StopaBil(this, null);
                    }
                }
            }
        }
        public virtual string StopaBil_String {
            get {
                return Language.Str(this.StopaBil, "###.##");
            }
            set {
                // Text that cannot be parsed becomes 0 through the default passed to ValDec, and
                // the value then goes through the rounding setter like any other.
                this.StopaBil = Language.ValDec(value, "###.##", 0);
            }
        }
        public virtual string FormatStopaPod {
            get {
                return "###.##";
            }
        }
        public virtual decimal StopaPod {
            get {
                return this.field_StopaPod;
            }
            set {
                if ((this.field_StopaPod != Numbers.Round(value, 2))) {
                    this.field_StopaPod = Numbers.Round(value, 2);
                    this.isDirty_StopaPod = true;
                    if ((this.changed_StopaPod != null)) {
                        this.changed_StopaPod(this, null);
                    }
                }
            }
        }
        public virtual string StopaPod_String {
            get {
                return Language.Str(this.StopaPod, "###.##");
            }
            set {
                this.StopaPod = Language.ValDec(value, "###.##", 0);
            }
        }
        public virtual string FormatWspPodwBil {
            get {
                return "##.##";
            }
        }
        public virtual decimal WspPodwBil {
            get {
                return this.field_WspPodwBil;
            }
            set {
                if ((this.field_WspPodwBil != Numbers.Round(value, 2))) {
                    this.field_WspPodwBil = Numbers.Round(value, 2);
                    this.isDirty_WspPodwBil = true;
                    if ((this.changed_WspPodwBil != null)) {
                        this.changed_WspPodwBil(this, null);
                    }
                }
            }
        }
        public virtual string WspPodwBil_String {
            get {
                return Language.Str(this.WspPodwBil, "##.##");
            }
            set {
                this.WspPodwBil = Language.ValDec(value, "##.##", 0);
            }
        }
        public virtual string FormatWspPodwPod {
            get {
                return "##.##";
            }
        }
        public virtual decimal WspPodwPod {
            get {
                return this.field_WspPodwPod;
            }
            set {
                if ((this.field_WspPodwPod != Numbers.Round(value, 2))) {
                    this.field_WspPodwPod = Numbers.Round(value, 2);
                    this.isDirty_WspPodwPod = true;
                    if ((this.changed_WspPodwPod != null)) {
                        this.changed_WspPodwPod(this, null);
                    }
                }
            }
        }
        public virtual string WspPodwPod_String {
            get {
                return Language.Str(this.WspPodwPod, "##.##");
            }
            set {
                this.WspPodwPod = Language.ValDec(value, "##.##", 0);
            }
        }
        public virtual string FormatWspSkupNskup {
            get {
                return format_WspSkupNskup;
            }
        }
        public virtual decimal WspSkupNskup {
            get {
                return this.field_WspSkupNskup;
            }
            set {
                // The four-place rounding must match the #.#### format; at two places,
                // coefficients such as 0.1234 would be stored as 0.12.
                if ((this.field_WspSkupNskup != Numbers.Round(value, 4))) {
                    this.field_WspSkupNskup = Numbers.Round(value, 4);
                    this.isDirty_WspSkupNskup = true;
                    if ((this.changed_WspSkupNskup != null)) {
                        this.changed_WspSkupNskup(this, null);
                    }
                }
            }
        }
        public virtual string WspSkupNskup_String {
            get {
                return Language.Str(this.WspSkupNskup, format_WspSkupNskup);
            }
            set {
                this.WspSkupNskup = Language.ValDec(value, format_WspSkupNskup, 0);
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataTak_Nie_P BlokadaBil {
            get {
                return this.data_BlokadaBil;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataTak_Nie_P BlokadaPod {
            get {
                return this.data_BlokadaPod;
            }
        }
        // --- Data table joins ---
        // Join 0 query properites
        public virtual DataTak_Nie_P Sezon {
            get {
                return this.data_Sezon;
            }
        }
        public virtual string FormatOdpisBil {
            get {
                return format_OdpisBil;
            }
        }
        public virtual decimal OdpisBil {
            get {
                return this.field_OdpisBil;
            }
            set {
                // Money values are held at two decimals, so 100.005 is never stored with three
                // places and sums of stored fields stay at whole hundredths.
                if ((this.field_OdpisBil != Numbers.Round(value, 2))) {
                    this.field_OdpisBil = Numbers.Round(value, 2);
                    this.isDirty_OdpisBil = true;
                    if ((this.changed_OdpisBil != null)) {
                        this.changed_OdpisBil(this, null);
                    }
                }
            }
        }
        public virtual string OdpisBil_String {
            get {
                return Language.Str(this.OdpisBil, format_OdpisBil);
            }
            set {
                // The parse format is the same N#########.##C used for display, so a string
                // produced by OdpisBil_String parses back to the same value.
                this.OdpisBil = Language.ValDec(value, format_OdpisBil, 0);
            }
        }
        public virtual string FormatOdpisPod {
            get {
                return format_OdpisPod;
            }
        }
        public virtual decimal OdpisPod {
            get {
                return this.field_OdpisPod;
            }
            set {
                if ((this.field_OdpisPod != Numbers.Round(value, 2))) {
                    this.field_OdpisPod = Numbers.Round(value, 2);
                    this.isDirty_OdpisPod = true;
                    if ((this.changed_OdpisPod != null)) {
                        this.changed_OdpisPod(this, null);
                    }
                }
            }
        }
        public virtual string OdpisPod_String {
            get {
                return Language.Str(this.OdpisPod, format_OdpisPod);
            }
            set {
                this.OdpisPod = Language.ValDec(value, format_OdpisPod, 0);
            }
        }
        public virtual string FormatWPBORR {
            get {
                return format_WPBORR;
            }
        }
        public virtual decimal WPBORR {
            get {
                return this.field_WPBORR;
            }
            set {
                if ((this.field_WPBORR != Numbers.Round(value, 2))) {
                    this.field_WPBORR = Numbers.Round(value, 2);
                    this.isDirty_WPBORR = true;
                    if ((this.changed_WPBORR != null)) {
                        this.changed_WPBORR(this, null);
                    }
                }
            }
        }
        public virtual string WPBORR_String {
            get {
                return Language.Str(this.WPBORR, format_WPBORR);
            }
            set {
                this.WPBORR = Language.ValDec(value, format_WPBORR, 0);
            }
        }
        public virtual string FormatWPPrzychRR {
            get {
                return format_WPPrzychRR;
            }
        }
        public virtual decimal WPPrzychRR {
            get {
                return this.field_WPPrzychRR;
            }
            set {
                if ((this.field_WPPrzychRR != Numbers.Round(value, 2))) {
                    this.field_WPPrzychRR = Numbers.Round(value, 2);
                    this.isDirty_WPPrzychRR = true;
                    if ((this.changed_WPPrzychRR != null)) {
                        this.changed_WPPrzychRR(this, null);
                    }
                }
            }
        }
        public virtual string WPPrzychRR_String {
            get {
                return Language.Str(this.WPPrzychRR, format_WPPrzychRR);
            }
            set {
                this.WPPrzychRR = Language.ValDec(value, format_WPPrzychRR, 0);
            }
        }
        public virtual string FormatWPRozOgRR {
            get {
                return format_WPRozOgRR;
            }
        }
        public virtual decimal WPRozOgRR {
            get {
                return this.field_WPRozOgRR;
            }
            set {
                if ((this.field_WPRozOgRR != Numbers.Round(value, 2))) {
                    this.field_WPRozOgRR = Numbers.Round(value, 2);
                    this.isDirty_WPRozOgRR = true;
                    if ((this.changed_WPRozOgRR != null)) {
                        this.changed_WPRozOgRR(this, null);
                    }
                }
            }
        }
        public virtual string WPRozOgRR_String {
            get {
                return Language.Str(this.WPRozOgRR, format_WPRozOgRR);
            }
            set {
                this.WPRozOgRR = Language.ValDec(value, format_WPRozOgRR, 0);
            }
        }
        public virtual string FormatWPRozCzRR {
            get {
                return format_WPRozCzRR;
            }
        }
        public virtual decimal WPRozCzRR {
            get {
                return this.field_WPRozCzRR;
            }
            set {
                if ((this.field_WPRozCzRR != Numbers.Round(value, 2))) {
                    this.field_WPRozCzRR = Numbers.Round(value, 2);
                    this.isDirty_WPRozCzRR = true;
                    if ((this.changed_WPRozCzRR != null)) {
                        this.changed_WPRozCzRR(this, null);
                    }
                }
            }
        }
        public virtual string WPRozCzRR_String {
            get {
                return Language.Str(this.WPRozCzRR, format_WPRozCzRR);
            }
            set {
                this.WPRozCzRR = Language.ValDec(value, format_WPRozCzRR, 0);
            }
        }
        public virtual string FormatWPBrutto {
            get {
                return format_WPBrutto;
            }
        }
        public virtual decimal WPBrutto {
            get {
                return this.field_WPBrutto;
            }
            set {
                if ((this.field_WPBrutto != Numbers.Round(value, 2))) {
                    this.field_WPBrutto = Numbers.Round(value, 2);
                    this.isDirty_WPBrutto = true;
                    if ((this.changed_WPBrutto != null)) {
                        this.changed_WPBrutto(this, null);
                    }
                }
            }
        }
        public virtual string WPBrutto_String {
            get {
                return Language.Str(this.WPBrutto, format_WPBrutto);
            }
            set {
                this.WPBrutto = Language.ValDec(value, format_WPBrutto, 0);
            }
        }
        public virtual string FormatUmBORR {
            get {
                return format_UmBORR;
            }
        }
        public virtual decimal UmBORR {
            get {
                return this.field_UmBORR;
            }
            set {
                if ((this.field_UmBORR != Numbers.Round(value, 2))) {
                    this.field_UmBORR = Numbers.Round(value, 2);
                    this.isDirty_UmBORR = true;
                    if ((this.changed_UmBORR != null)) {
                        this.changed_UmBORR(this, null);
                    }
                }
            }
        }
        public virtual string UmBORR_String {
            get {
                return Language.Str(this.UmBORR, format_UmBORR);
            }
            set {
                this.UmBORR = Language.ValDec(value, format_UmBORR, 0);
            }
        }
        public virtual string FormatUmPrzychRR {
            get {
                return format_UmPrzychRR;
            }
        }
        public virtual decimal UmPrzychRR {
            get {
                return this.field_UmPrzychRR;
            }
            set {
                if ((this.field_UmPrzychRR != Numbers.Round(value, 2))) {
                    this.field_UmPrzychRR = Numbers.Round(value, 2);
                    this.isDirty_UmPrzychRR = true;
                    if ((this.changed_UmPrzychRR != null)) {
                        this.changed_UmPrzychRR(this, null);
                    }
                }
            }
        }
        public virtual string UmPrzychRR_String {
            get {
                return Language.Str(this.UmPrzychRR, format_UmPrzychRR);
            }
            set {
                this.UmPrzychRR = Language.ValDec(value, format_UmPrzychRR, 0);
            }
        }
        public virtual string FormatUmRozOgRR {
            get {
                return format_UmRozOgRR;
            }
        }
    }
}
