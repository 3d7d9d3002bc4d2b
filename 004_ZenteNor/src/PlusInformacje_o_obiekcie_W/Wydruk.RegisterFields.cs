/*
 * Registers this print form's fields with the runtime and drives the frame of its printed output.
 * RegisterFields hands table columns and six form variables to a FieldStack. ResetDirty clears the
 * dirty flags of those same six variables and of every table registered there. TaskInitialize runs
 * the shared header program, copies its outputs back into the grandparent's print state, writes
 * the header lines, runs the options task and centres the title. TaskFinalize then writes either a
 * footer or an interruption banner and marks the form inactive, while the change and row hooks
 * start pages and pump keys with ProcessKeys(true).
 */
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
    public partial class Wydruk : System.Windows.Forms.Form {
        /// <summary>
        /// Builds the reflection registry: columns of the main object table, then the description
        /// link, the lookup links and the DokPrzerz and ROB_Opcje links, with the six form
        /// variables registered by hand between them.
        /// </summary>
        private void RegisterFields() {
            // Assigning a new FieldStack means reflect no longer holds registrations from an
            // earlier call; everything below is added to this fresh stack.
            reflect = new FieldStack(this, false);
            // Each RegisterX call adds one column of the table to the shared stack, so a column
            // missing from this list is not registered by this method.
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterWskWNP(reflect);
            tableAMNKaSTra.RegisterSyGrWNP(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterStopaUstBil(reflect);
            tableAMNKaSTra.RegisterStopaUstPod(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterOdpisBil(reflect);
            tableAMNKaSTra.RegisterOdpisPod(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterBlokadaBil(reflect);
            tableAMNKaSTra.RegisterBlokadaPod(reflect);
            tableAMNKaSTra.RegisterSezon(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            tableAMNKaSTra.RegisterNrFabr(reflect);
            tableAMNKaSTra.RegisterRokProd(reflect);
            tableAMNKaSTra.RegisterMiesProd(reflect);
            tableAMNKaSTra.RegisterIloCzSkl(reflect);
            tableAMNKaSTra.RegisterSyDost(reflect);
            tableAMNKaSTra.RegisterIloKontMPK(reflect);
            tableAMNKaSTra.RegisterDzZakup(reflect);
            tableAMNKaSTra.RegisterDzPrzych(reflect);
            tableAMNKaSTra.RegisterDzRozch(reflect);
            tableAMNKaSTra.RegisterWPBORR(reflect);
            tableAMNKaSTra.RegisterWPPrzychRR(reflect);
            tableAMNKaSTra.RegisterWPRozOgRR(reflect);
            tableAMNKaSTra.RegisterWPRozCzRR(reflect);
            tableAMNKaSTra.RegisterUlgaInwRR(reflect);
            tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTra.RegisterWPBOMM(reflect);
            tableAMNKaSTra.RegisterWPPrzychMM(reflect);
            tableAMNKaSTra.RegisterWPRozOgMM(reflect);
            tableAMNKaSTra.RegisterWPRozCzMM(reflect);
            tableAMNKaSTra.RegisterUlgaInwMM(reflect);
            tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTra.RegisterUmBORR(reflect);
            tableAMNKaSTra.RegisterUmPrzychRR(reflect);
            tableAMNKaSTra.RegisterUmRozOgRR(reflect);
            tableAMNKaSTra.RegisterUmRozCzRR(reflect);
            tableAMNKaSTra.RegisterUmBOMM(reflect);
            tableAMNKaSTra.RegisterUmPrzychMM(reflect);
            tableAMNKaSTra.RegisterUmRozOgMM(reflect);
            tableAMNKaSTra.RegisterUmRozCzMM(reflect);
            tableAMNKaSTra.RegisterAmBilBORR(reflect);
            tableAMNKaSTra.RegisterAmBilBOMM(reflect);
            tableAMNKaSTra.RegisterAmPodBORR(reflect);
            tableAMNKaSTra.RegisterAmPodBOMM(reflect);
            tableAMNKaSTra.RegisterUmBiezRR(reflect);
            tableAMNKaSTra.RegisterUmBiezMM(reflect);
            tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTra.RegisterAmNKUPRR(reflect);
            tableAMNKaSTra.RegisterAmNKUPMM(reflect);
            tableAMNKaSTra.RegisterUmKorRR(reflect);
            tableAMNKaSTra.RegisterUmKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilKorRR(reflect);
            tableAMNKaSTra.RegisterAmBilKorMM(reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(reflect);
            tableAMNKaSTra.RegisterAmPodKorMM(reflect);
            // The description link table registers its own KRST and NrInw, separate from the main
            // table's columns of the same names.
            tableKaOpisLink92.RegisterRokS(reflect);
            tableKaOpisLink92.RegisterKRST(reflect);
            tableKaOpisLink92.RegisterNrInw(reflect);
            tableKaOpisLink92.RegisterOpis1(reflect);
            tableKaOpisLink92.RegisterOpis2(reflect);
            tableKaOpisLink92.RegisterOpis3(reflect);
            tableKaOpisLink92.RegisterWymiar(reflect);
            tableKaOpisLink92.RegisterKonstrukcja(reflect);
            tableKaOpisLink92.RegisterWyposaz1(reflect);
            tableKaOpisLink92.RegisterWyposaz2(reflect);
            tableKaOpisLink92.RegisterInwent(reflect);
            tableKaOpisLink92.RegisterPow(reflect);
            tableKaOpisLink92.RegisterKub(reflect);
            tableKaOpisLink92.RegisterPojemnosc(reflect);
            tableKaOpisLink92.RegisterPojazd(reflect);
            tableKaOpisLink92.RegisterUbezp(reflect);
            tableKaOpisLink92.RegisterDzInw(reflect);
            tableKaOpisLink92.RegisterDzPrzec(reflect);
            tableKaOpisLink92.RegisterNotatki(reflect);
            // Form variables use the long form of Register: a name, a type, a getter, a setter for
            // the variable, a setter for its field_ twin and a dirty check. The casts require the
            // stack to pass a string here; a value of another type would make the cast throw.
            reflect.Register("vs-OnChange Nowa str", null, typeof(string), () => {
                return vs_OnChange_Nowa_str;
            }, val => {
                vs_OnChange_Nowa_str = (string)val;
            }, val => {
                field_vs_OnChange_Nowa_str = (string)val;
            }, () => isDirty_vs_OnChange_Nowa_str);
            // Each lookup link registers its key columns (Rok and the SyZak, SyStan, SyMOd or
            // Dostawca codes) before its NaZak, NaStan, AdStan, NaMOd or NaDostaw column.
            tableAMSZaklLink116.RegisterRok(reflect);
            tableAMSZaklLink116.RegisterSyZak(reflect);
            tableAMSZaklLink116.RegisterNaZak(reflect);
            tableAMStanKoszLink122.RegisterRok(reflect);
            tableAMStanKoszLink122.RegisterSyZak(reflect);
            tableAMStanKoszLink122.RegisterSyStan(reflect);
            tableAMStanKoszLink122.RegisterNaStan(reflect);
            tableAMStanKoszLink122.RegisterAdStan(reflect);
            tableAMSMOdLink130.RegisterRok(reflect);
            tableAMSMOdLink130.RegisterSyZak(reflect);
            tableAMSMOdLink130.RegisterSyStan(reflect);
            tableAMSMOdLink130.RegisterSyMOd(reflect);
            tableAMSMOdLink130.RegisterNaMOd(reflect);
            tableAMSlDostLink138.RegisterRok(reflect);
            tableAMSlDostLink138.RegisterDostawca(reflect);
            tableAMSlDostLink138.RegisterNaDostaw(reflect);
            // The registered name is a text key that differs from the member it reads and writes,
            // so renaming either side means updating this name, both lambdas and the isDirty flag
            // together.
            reflect.Register("v-warunek 1", null, typeof(bool), () => {
                return v_warunek_1;
            }, val => {
                v_warunek_1 = (bool)val;
            }, val => {
                field_v_warunek_1 = (bool)val;
            }, () => isDirty_v_warunek_1);
            reflect.Register("v-warunek 2", null, typeof(bool), () => {
                return v_warunek_2;
            }, val => {
                v_warunek_2 = (bool)val;
            }, val => {
                field_v_warunek_2 = (bool)val;
            }, () => isDirty_v_warunek_2);
            // The name "v-warunek 1+2" maps to v_warunek_1Plus2 and its field_ and isDirty_ twins,
            // not to a combination of the two flags above.
            reflect.Register("v-warunek 1+2", null, typeof(bool), () => {
                return v_warunek_1Plus2;
            }, val => {
                v_warunek_1Plus2 = (bool)val;
            }, val => {
                field_v_warunek_1Plus2 = (bool)val;
            }, () => isDirty_v_warunek_1Plus2);
            reflect.Register("v-byl przerz.w tym m", null, typeof(bool), () => {
                return v_byl_przerz_w_tym_m;
            }, val => {
                v_byl_przerz_w_tym_m = (bool)val;
            }, val => {
                field_v_byl_przerz_w_tym_m = (bool)val;
            }, () => isDirty_v_byl_przerz_w_tym_m);
            // The transfer-document link registers Rok, Mc, NrInw, NrKol and the three Part codes.
            tableDokPrzerzLink149.RegisterRok(reflect);
            tableDokPrzerzLink149.RegisterMc(reflect);
            tableDokPrzerzLink149.RegisterNrInw(reflect);
            tableDokPrzerzLink149.RegisterNrKol(reflect);
            tableDokPrzerzLink149.RegisterPartSyZak(reflect);
            tableDokPrzerzLink149.RegisterPartSyStan(reflect);
            tableDokPrzerzLink149.RegisterPartSyMod(reflect);
            // This flag is registered just before the ROB_Opcje link's KRST and NrInw columns.
            reflect.Register("v-jest w opcji", null, typeof(bool), () => {
                return v_jest_w_opcji;
            }, val => {
                v_jest_w_opcji = (bool)val;
            }, val => {
                field_v_jest_w_opcji = (bool)val;
            }, () => isDirty_v_jest_w_opcji);
            tableROB_OpcjeLink160.RegisterKRST(reflect);
            tableROB_OpcjeLink160.RegisterNrInw(reflect);
        }

        /// <summary>
        /// Clears every dirty flag that RegisterFields exposes through isDirty lambdas: the six
        /// form variables here and the eight tables through their own ResetDirty. A variable later
        /// registered with an isDirty lambda needs a matching line here, or it stays dirty across
        /// resets.
        /// </summary>
        private void ResetDirty() {
            isDirty_vs_OnChange_Nowa_str = false;
            isDirty_v_warunek_1 = false;
            isDirty_v_warunek_2 = false;
            isDirty_v_warunek_1Plus2 = false;
            isDirty_v_byl_przerz_w_tym_m = false;
            isDirty_v_jest_w_opcji = false;
            // Each table clears its own column flags; the order of these calls does not depend on
            // any result.
            tableAMNKaSTra.ResetDirty();
            tableKaOpisLink92.ResetDirty();
            tableAMSZaklLink116.ResetDirty();
            tableAMStanKoszLink122.ResetDirty();
            tableAMSMOdLink130.ResetDirty();
            tableAMSlDostLink138.ResetDirty();
            tableDokPrzerzLink149.ResetDirty();
            tableROB_OpcjeLink160.ResetDirty();
        }

        /// <summary>
        /// Factory used instead of calling the constructor directly; it only forwards the Selekcja
        /// parent.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl) {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Prepares the printout before any rows: header program, header lines L1 to L6, the
        /// options task and the centred title, in that order.
        /// </summary>
        private void TaskInitialize() {
            // Control binding stays off for every sub-program call below and is switched back on
            // only as the last step.
            executionControl.BindControls = false;
            // The header program is obtained from the class repository with this form as owner,
            // then used in a copy-in, copy-out way: arguments go in through Run and the results
            // are read back from its properties.
            ProgPlusiNaglowek_wydruku_WYDRUK = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            // The line counter is cast to int for the call; the program's RET_ilosc_wierszy comes
            // back as the new counter value.
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            // Width, printer codes, date/time and all six lines are overwritten with the program's
            // values, so later steps print what the header program produced, not what was passed
            // in.
            parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // ProcessKeys(true) follows each sub-program or task in this class, letting the
            // runtime handle pending keys before the next step.
            ProcessKeys(true);
            // The full header length is added to the header program's count. For example, a count
            // of 6 with a full header length of 3 gives a counter of 9, and the checks below
            // subtract the 3 again.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
            // Page numbering restarts at 1 for this printout.
            parent.parent.v_NR_Strony_wydruku = 1;
            // Each header line goes to the printer, screen or file output as its own report type,
            // with the line text and its format mask as the only value.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            // L5 and L6 are printed only when the header program's count (the counter less the
            // full header length) exceeds 4 and 5. With a count of 5, L1 to L5 are printed and L6
            // is skipped.
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4L) {
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // With the 6 and 3 example above, 9 - 3 = 6 exceeds both 4 and 5, so L5 and L6 are
            // both printed.
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5L) {
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // The options task runs after the header lines are already written, with this form as
            // its parent.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            // The title is centred by a separate program given the title text and half of the
            // print width.
            ProgPlusCentruj_tekst_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // For a width of 132 the program receives 66; the value is cast to int after
            // Numbers.div.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            // The centred text replaces the title in the grandparent, so anything printing the
            // title later gets the centred form.
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Closes the printout once: either a footer when printing ran to the end, or a banner when
        /// the user pressed ESC.
        /// </summary>
        public virtual void TaskFinalize() {
            // Setting IsActive to false at the end makes any later call return here without
            // printing a second footer.
            if (!executionControl.IsActive) {
                return;
            }
            // The footer is written only when printing was not interrupted by ESC.
            if (!parent.parent.v_Czy_nacis_ESC) {
                // The footer needs room for two more lines; with a page length of 60, a counter of
                // 59 gives 61 and starts a new page first, while 58 gives 60 and does not.
                if (parent.parent.v_NR_Lini + 2L > parent.parent.P_DL_strony.DL_strony_wydruku) {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer program receives the width and the page header line and returns both,
                // which are copied back before printing.
                ProgPlusStopka_wydruku_ZENREREX = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The closing record holds a dash rule as wide as the current print width, the
                // footer line and a single character built from code 12, each with its own mask.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_KONIEC), new object[] {
                    Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Language.ToOldChar(12), "X")
                }, new object[0], new object[0]);
            }
            // The ESC flag is read again here, after the footer steps, rather than handled in an
            // else branch of the check above.
            if (parent.parent.v_Czy_nacis_ESC) {
                // The banner rule uses "!" repeated to the full print width, and it is stored in
                // L1 so the same text is printed above and below the message.
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przewano wydruk";
                // The message line is centred by hand: leading spaces equal half of the width
                // minus the trimmed length. With width 80 and a 15-character message, 65 is halved
                // and cast to int, giving about 32 spaces.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusInformacje_o_obiekcie_W_Przerwanie_wydruku), new object[] {
                    Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[0], new object[0]);
            }
            // Marking the form inactive is what makes the guard at the top of this method stop
            // repeated finalization.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Runs before a change of vs_OnChange_Nowa_str and starts a new page, using
        /// Czy_byl_NAGL_wydruku to tell the first page from later ones.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_OnChange_Nowa_strPREFIX() {
            // Once a header has been printed, the page task is run with true; the meaning of that
            // argument lies in Pocz_STRONY.
            if (parent.parent.Czy_byl_NAGL_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run(true);
                ProcessKeys(true);
            }
            // On the first change, the page task runs without arguments and the flag is then set.
            // This check must stay after the one above: if it came first, setting the flag would
            // let the first block run as well on the same call.
            if (!parent.parent.Czy_byl_NAGL_wydruku) {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku = true;
            }
            // A final key pass runs whichever branch was taken.
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs after a change of vs_OnChange_Nowa_str and only lets the runtime process pending
        /// keys; no page or print state is touched.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_OnChange_Nowa_strSUFIX() {
            ProcessKeys(true);
        }

        /// <summary>
        /// Prepares each row: the record-init control is hidden and FinalizeRecord is turned off
        /// before keys are processed.
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// Per-row content only processes pending keys; it writes no report records itself.
        /// </summary>
        public virtual void RowContent() {
            ProcessKeys(true);
        }
    }
}
