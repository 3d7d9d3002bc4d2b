/*
 * Drives one printout task: it registers the task's tables, records and variables on a reflection
 * stack, and prints the page header and title at start. On each plant and each cost-station group
 * change it zeroes that level's subtotals, breaks pages and prints level totals. At the end it
 * prints the grand total, the footer and a closing rule, or an abort notice if ESC was pressed.
 * All handlers share the grandparent's line counter v_NR_Lini, page length, wide-print flag and
 * P_Klucz. They change the counter as they print, and each page-break test compares it with the
 * page length. Station subtotals are added into plant subtotals when each station group ends.
 */
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_skrocony_W
{
    public partial class Wydruk:Form
    {
        /// <summary>
        /// Builds the name-to-accessor map for this task. Tables register their own columns, data
        /// records register under a display name, and plain variables register with six parts:
        /// name, a null slot, type, getter, a setter through the property, a setter of the backing
        /// field_ member, and a dirty-flag reader. The display strings, not the C# identifiers, are
        /// the registered names. Several keep doubled spaces (for example "v-S Grp  Wart R"), so
        /// any lookup must use them exactly as written.
        /// </summary>
        void RegisterFields()
        {
            // A fresh FieldStack is assigned on every call, so registrations made by an earlier
            // call are not carried over.
            reflect=new FieldStack(this,false);
            tableROB_DokOper_Dzienik.RegisterKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterDSP(reflect);
            tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
            tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
            tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
            tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
            tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzychCa(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzychCz(reflect);
            tableROB_DokOper_Dzienik.RegisterWskRozchCa(reflect);
            tableROB_DokOper_Dzienik.RegisterWskRozchCz(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzerzutu(reflect);
            tableROB_DokOper_Dzienik.RegisterUmPrzych(reflect);
            tableROB_DokOper_Dzienik.RegisterUmRozch(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
            tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
            tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterWspPodwBil(reflect);
            tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
            tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterBlokadaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterSezon(reflect);
            tableROB_DokOper_Dzienik.RegisterWspSkupNkup(reflect);
            tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(reflect);
            // Each data record is registered under a name with spaces where its field name has
            // underscores.
            data_ZAKLAD.Register(reflect,"ZAKLAD");
            data_STANOWISKO_KOSZTOW.Register(reflect,"STANOWISKO KOSZTOW");
            data_GRUPA.Register(reflect,"GRUPA");
            data_PODGRUPA.Register(reflect,"PODGRUPA");
            data_KRST.Register(reflect,"KRST");
            data_NR_INWENTARZOWY.Register(reflect,"NR INWENTARZOWY");
            // The setters unbox with (bool), so a value of another type throws
            // InvalidCastException and a null throws NullReferenceException.
            reflect.Register("vs-byla nowa strona",null,typeof(bool),()=>vs_byla_nowa_strona,val=>vs_byla_nowa_strona=(bool)val,val=>field_vs_byla_nowa_strona=(bool)val,()=>isDirty_vs_byla_nowa_strona);
            tableAMSZaklLink40.RegisterRok(reflect);
            tableAMSZaklLink40.RegisterSyZak(reflect);
            tableAMSZaklLink40.RegisterNaZak(reflect);
            tableAMStanKoszLink46.RegisterRok(reflect);
            tableAMStanKoszLink46.RegisterSyZak(reflect);
            tableAMStanKoszLink46.RegisterSyStan(reflect);
            tableAMStanKoszLink46.RegisterNaStan(reflect);
            tableAMStanKoszLink46.RegisterAdStan(reflect);
            tableAMSlDokLink54.RegisterRok(reflect);
            tableAMSlDokLink54.RegisterSyDok(reflect);
            tableAMSlDokLink54.RegisterSyOper(reflect);
            reflect.Register("v-wymus NS",null,typeof(bool),()=>v_wymus_NS,val=>v_wymus_NS=(bool)val,val=>field_v_wymus_NS=(bool)val,()=>isDirty_v_wymus_NS);
            // v-Linia is the only variable here registered as string; the two flags before it are
            // bool.
            reflect.Register("v-Linia",null,typeof(string),()=>v_Linia,val=>v_Linia=(string)val,val=>field_v_Linia=(string)val,()=>isDirty_v_Linia);
            // These 24 records hold the running sums. There are four per level: value and
            // amortisation, each for income and for R. The six levels are KRST, PGrp, Grp, StK,
            // Zak and Og.
            data_v_S_KRST_Wart_Przych.Register(reflect,"v-S KRST Wart Przych");
            data_v_S_KRST_Umrz_Przych.Register(reflect,"v-S KRST Umrz Przych");
            data_v_S_KRST_Wart_R.Register(reflect,"v-S KRST Wart R");
            data_v_S_KRST_Umrz_R.Register(reflect,"v-S KRST Umrz R");
            data_v_S_PGrp_Wart_Przych.Register(reflect,"v-S PGrp Wart Przych");
            data_v_S_PGrp_Umrz_Przych.Register(reflect,"v-S PGrp Umrz Przych");
            data_v_S_PGrp_Wart_R.Register(reflect,"v-S PGrp Wart R");
            data_v_S_PGrp_Umrz_R.Register(reflect,"v-S PGrp Umrz R");
            data_v_S_Grp_Wart_Przych.Register(reflect,"v-S Grp  Wart Przych");
            data_v_S_Grp_Umrz_Przych.Register(reflect,"v-S Grp  Umrz Przych");
            data_v_S_Grp_Wart_R.Register(reflect,"v-S Grp  Wart R");
            data_v_S_Grp_Umrz_R.Register(reflect,"v-S Grp  Umrz R");
            data_v_S_StK_Wart_Przych.Register(reflect,"v-S StK  Wart Przych");
            data_v_S_StK_Umrz_Przych.Register(reflect,"v-S StK  Umrz Przych");
            data_v_S_StK_Wart_R.Register(reflect,"v-S StK  Wart R");
            data_v_S_StK_Umrz_R.Register(reflect,"v-S StK  Umrz R");
            data_v_S_Zak_Wart_Przych.Register(reflect,"v-S Zak  Wart Przych");
            data_v_S_Zak_Umrz_Przych.Register(reflect,"v-S Zak  Umrz Przych");
            data_v_S_Zak_Wart_R.Register(reflect,"v-S Zak  Wart R");
            data_v_S_Zak_Umrz_R.Register(reflect,"v-S Zak  Umrz R");
            data_v_S_Og_Wart_Przych.Register(reflect,"v-S Og   Wart Przych");
            data_v_S_Og_Umrz_Przych.Register(reflect,"v-S Og   Umrz Przych");
            data_v_S_Og_Wart_R.Register(reflect,"v-S Og   Wart R");
            data_v_S_Og_Umrz_R.Register(reflect,"v-S Og   Umrz R");
        }
        /// <summary>
        /// Clears every change flag this task tracks. That is the Tresc flag of the six data
        /// records, the three plain variables and the S_Kwota flag of all 24 sum records, and then
        /// each of the four tables' own flags through their ResetDirty.
        /// </summary>
        void ResetDirty()
        {
            ZAKLAD.isDirty_Tresc = false;
            STANOWISKO_KOSZTOW.isDirty_Tresc = false;
            GRUPA.isDirty_Tresc = false;
            PODGRUPA.isDirty_Tresc = false;
            KRST.isDirty_Tresc = false;
            NR_INWENTARZOWY.isDirty_Tresc = false;
            isDirty_vs_byla_nowa_strona=false;
            isDirty_v_wymus_NS=false;
            isDirty_v_Linia=false;
            v_S_KRST_Wart_Przych.isDirty_S_Kwota=false;
            v_S_KRST_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_KRST_Wart_R.isDirty_S_Kwota=false;
            v_S_KRST_Umrz_R.isDirty_S_Kwota=false;
            v_S_PGrp_Wart_Przych.isDirty_S_Kwota=false;
            v_S_PGrp_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_PGrp_Wart_R.isDirty_S_Kwota=false;
            v_S_PGrp_Umrz_R.isDirty_S_Kwota=false;
            v_S_Grp_Wart_Przych.isDirty_S_Kwota=false;
            v_S_Grp_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_Grp_Wart_R.isDirty_S_Kwota=false;
            v_S_Grp_Umrz_R.isDirty_S_Kwota=false;
            v_S_StK_Wart_Przych.isDirty_S_Kwota=false;
            v_S_StK_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_StK_Wart_R.isDirty_S_Kwota=false;
            v_S_StK_Umrz_R.isDirty_S_Kwota=false;
            v_S_Zak_Wart_Przych.isDirty_S_Kwota=false;
            v_S_Zak_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_Zak_Wart_R.isDirty_S_Kwota=false;
            v_S_Zak_Umrz_R.isDirty_S_Kwota=false;
            v_S_Og_Wart_Przych.isDirty_S_Kwota=false;
            v_S_Og_Umrz_Przych.isDirty_S_Kwota=false;
            v_S_Og_Wart_R.isDirty_S_Kwota=false;
            v_S_Og_Umrz_R.isDirty_S_Kwota=false;
        tableROB_DokOper_Dzienik.ResetDirty();
        tableAMSZaklLink40.ResetDirty();
        tableAMStanKoszLink46.ResetDirty();
        tableAMSlDokLink54.ResetDirty();
        }
        /// <summary>
        /// Factory used by the parent. Each call constructs a new Wydruk bound to the given
        /// Selekcja, with nothing cached.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }
        /// <summary>
        /// Start-of-run setup. Control binding is turned off while the header is built and is set
        /// back to true only as the last step. The header routine's six lines, page width, printer
        /// codes, line count and timestamp all live on the grandparent, which the later handlers
        /// read.
        /// </summary>
        void TaskInitialize()
        {
            executionControl.BindControls=false;
            // Resets the grandparent's v_LP counter before anything is printed.
            parent.parent.v_LP = 0;
            // The header routine receives the current values and returns the updated ones. Its
            // outputs are read only after Run, and each is copied back so later code sees the
            // routine's width, codes, line count and six lines.
            ProgPlusiNaglowek_wydruku_WYDRUK=ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku,parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki,(int)parent.parent.v_NR_Lini,parent.parent.v_CzasData.CzasData_wydruk,parent.parent.L1.Linia_wydruku,parent.parent.L2.Linia_wydruku,parent.parent.L3.Linia_wydruku,parent.parent.L4.Linia_wydruku,parent.parent.L5.Linia_wydruku,parent.parent.L6.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki=ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // The counter now holds the header routine's returned row count, cast through the int
            // argument passed to it.
            parent.parent.v_NR_Lini=ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk=ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            ProcessKeys(true);
            // Adds the full header length so the counter reflects rows used on the page. For
            // example, a returned count of 6 and a full header length of 3 give 9. The tests below
            // subtract the 3 back, and 6 passes both the >4 and >5 tests, so L5 and L6 are printed
            // too.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+parent.parent.v_dl_nagl_PELNEGO;
            // L1 to L4 are appended unconditionally, each as one string argument to its own report
            // row type.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L1),new object[]{Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L2),new object[]{Language.Str(parent.parent.L2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L3),new object[]{Language.Str(parent.parent.L3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L4),new object[]{Language.Str(parent.parent.L4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            // Header lines L5 and L6 are printed only when the header routine's line count (the
            // counter less the full header length) is past 4 and past 5 respectively.
            if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
            	parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L5),new object[]{Language.Str(parent.parent.L5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
            	parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_L6),new object[]{Language.Str(parent.parent.L6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            // The print options task runs after the header rows and before the title is centred.
            TaskOpcje_wydruku=Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            // The title is centred against half the page width. With P_szerokosc_wydruku 136 the
            // second argument is 68. The returned RET_Tekst replaces the stored title.
            ProgPlusCentruj_tekst_PROC=ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,(int)Numbers.div(parent.parent.P_szerokosc_wydruku,2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            // Only the overall sums are zeroed here. Plant and station sums are zeroed in their
            // group-start handlers, so each group starts from 0.
            v_S_Og_Wart_Przych.S_Kwota = 0;
            v_S_Og_Umrz_Przych.S_Kwota = 0;
            v_S_Og_Wart_R.S_Kwota = 0;
            v_S_Og_Umrz_R.S_Kwota = 0;
            executionControl.BindControls=true;
        }
        /// <summary>
        /// End-of-run output. It does nothing unless the task is still active, and it clears
        /// IsActive as its last step, so a repeated call returns at once.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if(!executionControl.IsActive)
                return ;
            // Normal completion path, taken when ESC was not pressed.
            if(!parent.parent.v_Czy_nacis_ESC)
            {
                // Breaks the page if the rows needed do not fit. The totals take 2 rows in wide
                // mode and 1 otherwise, plus 3 more. For example, counter 61, wide mode and page
                // length 66 give 61+2+3=66, which meets the >= test, so a new page is started.
                // Counter 60 gives 65, so no break.
                if(parent.parent.v_NR_Lini+(parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 1)+3 >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer routine gets the width and the page-header line and returns both.
                // They are written back before the KONIEC row uses them.
                ProgPlusStopka_wydruku_ZENREREX=ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku,parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku=ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
            // Prints the grand totals with level code "O", after the footer routine and before the
            // closing rule.
            TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
            TaskOgolem_KPGSZO.Run("O");
            ProcessKeys(true);
                // The closing row gets three arguments: a rule of "-" repeated to the page width,
                // the footer's page-header line, and character code 12.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_KONIEC),new object[]{Language.Str(Strings.Repeat("-",parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Language.ToOldChar(12),"X")},new object[0],new object[0]);
            }
            // A separate test rather than an else. It reads v_Czy_nacis_ESC again after the normal
            // path.
            if(parent.parent.v_Czy_nacis_ESC)
            {
                // L1 and L2 on the grandparent are overwritten here, so the header lines stored
                // there are not kept after an abort.
                parent.parent.L1.Linia_wydruku=Strings.Repeat("!",parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku="Przewano wydruk";
                // The message is centred by prefixing (width - trimmed length)/2 spaces. The
                // message is 15 characters, so width 81 gives 33 spaces. The row is the "!" rule,
                // the centred message and the rule again.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_skrocony_W_Przerwanie_wydruku),new object[]{Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Strings.Repeat(" ",(int)Numbers.div(parent.parent.P_szerokosc_wydruku-Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)),2))+Strings.STrim(parent.parent.L2.Linia_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
            }
            executionControl.IsActive=false;
        }
        /// <summary>
        /// Runs at the start of each plant group and zeroes that plant's four sums. The two checks
        /// are ordered so the first group gets one page start only. Before any header has been
        /// printed, the C/D branch is skipped because Czy_byl_NAGL_wydruku is false, and the second
        /// block prints the first page and sets the flag. Later plants under key C or D get a fresh
        /// page through Run(true), unless a new page was just started.
        /// </summary>
        public virtual void ChangeInitialize_field_ZAKLADPREFIX()
        {
            v_S_Zak_Wart_Przych.S_Kwota = 0;
            v_S_Zak_Umrz_Przych.S_Kwota = 0;
            v_S_Zak_Wart_R.S_Kwota = 0;
            v_S_Zak_Umrz_R.S_Kwota = 0;
            if(Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
            {
                if(!vs_byla_nowa_strona && parent.parent.Czy_byl_NAGL_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    // This is the only page start in this file called with true; every other call
                    // passes no argument.
                    TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                }
            }
            if(!parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                // The flag is set after the page start, so later plant groups take the C/D path
                // instead of this one.
                parent.parent.Czy_byl_NAGL_wydruku=true;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Runs when a plant group ends. Under key C or D it checks for room, prints the plant
        /// totals with level code "Z" and advances the counter by the rows used. Under other keys
        /// it prints nothing, but the plant sums are still filled by the station handler.
        /// </summary>
        public virtual void ChangeFinalize_field_ZAKLADSUFIX()
        {
            if(Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
            {
                // Same test as at the end of the run with a margin of 2 instead of 3. For example,
                // counter 63, normal width and page length 66 give 63+1+2=66, which forces a new
                // page.
                if(parent.parent.v_NR_Lini+(parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 1)+2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
            TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
            TaskOgolem_KPGSZO.Run("Z");
            ProcessKeys(true);
                // The counter is advanced here rather than by the totals task. It moves by 2 rows
                // in wide mode and 1 otherwise, matching the amount used in the page-break test.
                parent.parent.v_NR_Lini=parent.parent.v_NR_Lini+(parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 1);
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Runs at the start of each cost-station group and zeroes its four sums. Only key D starts
        /// each station on a new page, and only when a new page was not just started. After that
        /// page start, 3 more rows are added to the counter.
        /// </summary>
        public virtual void ChangeInitialize_field_STANOWISKO_KOSZTOWPREFIX()
        {
            v_S_StK_Wart_Przych.S_Kwota = 0;
            v_S_StK_Umrz_Przych.S_Kwota = 0;
            v_S_StK_Wart_R.S_Kwota = 0;
            v_S_StK_Umrz_R.S_Kwota = 0;
            if(Strings.StrEquals(parent.parent.P_Klucz,"D"))
            {
                if(!vs_byla_nowa_strona)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                    parent.parent.v_NR_Lini=parent.parent.v_NR_Lini+3;
                }
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Runs when a station group ends. Under key D it breaks the page if needed, prints the
        /// station totals with level code "S" and advances the counter as the plant handler does.
        /// </summary>
        public virtual void ChangeFinalize_field_STANOWISKO_KOSZTOWSUFIX()
        {
            if(Strings.StrEquals(parent.parent.P_Klucz,"D"))
            {
                if(parent.parent.v_NR_Lini+(parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 1)+2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
            TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
            TaskOgolem_KPGSZO.Run("S");
            ProcessKeys(true);
                parent.parent.v_NR_Lini=parent.parent.v_NR_Lini+(parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 1);
            }
            // These four additions sit outside the key test. Every station's sums are added into
            // the plant sums under any P_Klucz, which makes the plant totals the sum of their
            // stations. For example, stations of 100 and 250 give a plant value of 350.
            v_S_Zak_Wart_Przych.S_Kwota = v_S_Zak_Wart_Przych.S_Kwota+v_S_StK_Wart_Przych.S_Kwota;
            v_S_Zak_Umrz_Przych.S_Kwota = v_S_Zak_Umrz_Przych.S_Kwota+v_S_StK_Umrz_Przych.S_Kwota;
            v_S_Zak_Wart_R.S_Kwota = v_S_Zak_Wart_R.S_Kwota+v_S_StK_Wart_R.S_Kwota;
            v_S_Zak_Umrz_R.S_Kwota = v_S_Zak_Umrz_R.S_Kwota+v_S_StK_Umrz_R.S_Kwota;
            ProcessKeys(true);
        }
    }
}
