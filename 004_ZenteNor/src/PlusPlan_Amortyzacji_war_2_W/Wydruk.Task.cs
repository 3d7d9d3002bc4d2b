/*
 * A report form that prints a header, running subtotals at each grouping break, and a closing
 * summary. It does this by calling shared sub-programs and task forms that read and update print
 * state on the parent. TaskInitialize fills the parent's header lines, print width and control
 * codes from a header program, then runs Naglowki. Each pair of ChangeInitialize/ChangeFinalize
 * handlers brackets one grouping key. The PREFIX handler zeroes that level's accumulators through
 * Zeruj with a level number; the SUFIX handler prints the level's subtotal when its flag is on,
 * starting a new page first if the subtotal will not fit. TaskFinalize prints the footer and the
 * closing summary, and ResetDirty clears every change flag.
 */
using System.Windows.Forms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    #region Task Form Definition

    public partial class Wydruk : System.Windows.Forms.Form 
    {
    /// <summary>
    /// Clears the change flag on every value this form tracks, then on its two tables. The date,
    /// period, key and account fields come first. After the gross values come the AMB, AMP and AMN
    /// series, each covering months 01 to 12 plus RR, with seven variants per entry: the base value
    /// and the _999, _99, _9, _SyStan, _SyZak and _Ogolem totals. A value added to the form needs
    /// its own line here, or its flag stays set after a reset.
    /// </summary>
    private void ResetDirty()
    {
        // v_DATA and v_DATA_DO share the isDirty_Data flag name but are separate objects, so each
        // is cleared on its own.
        v_DATA.isDirty_Data = false;
        v_MIESIAC.isDirty_Miesiac = false;
        v_ROK.isDirty_Rok = false;
        v_DATA_DO.isDirty_Data = false;
        v_KRST_999.isDirty_KRST = false;
        v_KRST_99.isDirty_KRST = false;
        // The KRST_9 flag is a field of the form itself rather than of the v_KRST_9 object, unlike
        // the 999 and 99 keys above.
        isDirty_v_KRST_9 = false;
        v_SyStan.isDirty_Konto_anal_ = false;
        v_SyZak.isDirty_SY_zakladu_Z = false;
        v_Brutto_999.isDirty_wartosc = false;
        v_Brutto_99.isDirty_wartosc = false;
        v_Brutto_9.isDirty_wartosc = false;
        v_Brutto_SyStan.isDirty_wartosc = false;
        v_Brutto_SyZak.isDirty_wartosc = false;
        v_Brutto_Ogolem.isDirty_wartosc = false;
        v_AMB_01.isDirty_wartosc = false;
        v_AMB_01_999.isDirty_wartosc = false;
        v_AMB_01_99.isDirty_wartosc = false;
        v_AMB_01_9.isDirty_wartosc = false;
        v_AMB_01_SyStan.isDirty_wartosc = false;
        v_AMB_01_SyZak.isDirty_wartosc = false;
        v_AMB_01_Ogolem.isDirty_wartosc = false;
        v_AMB_02.isDirty_wartosc = false;
        v_AMB_02_999.isDirty_wartosc = false;
        v_AMB_02_99.isDirty_wartosc = false;
        v_AMB_02_9.isDirty_wartosc = false;
        v_AMB_02_SyStan.isDirty_wartosc = false;
        v_AMB_02_SyZak.isDirty_wartosc = false;
        v_AMB_02_Ogolem.isDirty_wartosc = false;
        v_AMB_03.isDirty_wartosc = false;
        v_AMB_03_999.isDirty_wartosc = false;
        v_AMB_03_99.isDirty_wartosc = false;
        v_AMB_03_9.isDirty_wartosc = false;
        v_AMB_03_SyStan.isDirty_wartosc = false;
        v_AMB_03_SyZak.isDirty_wartosc = false;
        v_AMB_03_Ogolem.isDirty_wartosc = false;
        v_AMB_04.isDirty_wartosc = false;
        v_AMB_04_999.isDirty_wartosc = false;
        v_AMB_04_99.isDirty_wartosc = false;
        v_AMB_04_9.isDirty_wartosc = false;
        v_AMB_04_SyStan.isDirty_wartosc = false;
        v_AMB_04_SyZak.isDirty_wartosc = false;
        v_AMB_04_Ogolem.isDirty_wartosc = false;
        v_AMB_05.isDirty_wartosc = false;
        v_AMB_05_999.isDirty_wartosc = false;
        v_AMB_05_99.isDirty_wartosc = false;
        v_AMB_05_9.isDirty_wartosc = false;
        v_AMB_05_SyStan.isDirty_wartosc = false;
        v_AMB_05_SyZak.isDirty_wartosc = false;
        v_AMB_05_Ogolem.isDirty_wartosc = false;
        v_AMB_06.isDirty_wartosc = false;
        v_AMB_06_999.isDirty_wartosc = false;
        v_AMB_06_99.isDirty_wartosc = false;
        v_AMB_06_9.isDirty_wartosc = false;
        v_AMB_06_SyStan.isDirty_wartosc = false;
        v_AMB_06_SyZak.isDirty_wartosc = false;
        v_AMB_06_Ogolem.isDirty_wartosc = false;
        v_AMB_07.isDirty_wartosc = false;
        v_AMB_07_999.isDirty_wartosc = false;
        v_AMB_07_99.isDirty_wartosc = false;
        v_AMB_07_9.isDirty_wartosc = false;
        v_AMB_07_SyStan.isDirty_wartosc = false;
        v_AMB_07_SyZak.isDirty_wartosc = false;
        v_AMB_07_Ogolem.isDirty_wartosc = false;
        v_AMB_08.isDirty_wartosc = false;
        v_AMB_08_999.isDirty_wartosc = false;
        v_AMB_08_99.isDirty_wartosc = false;
        v_AMB_08_9.isDirty_wartosc = false;
        v_AMB_08_SyStan.isDirty_wartosc = false;
        v_AMB_08_SyZak.isDirty_wartosc = false;
        v_AMB_08_Ogolem.isDirty_wartosc = false;
        v_AMB_09.isDirty_wartosc = false;
        v_AMB_09_999.isDirty_wartosc = false;
        v_AMB_09_99.isDirty_wartosc = false;
        v_AMB_09_9.isDirty_wartosc = false;
        v_AMB_09_SyStan.isDirty_wartosc = false;
        v_AMB_09_SyZak.isDirty_wartosc = false;
        v_AMB_09_Ogolem.isDirty_wartosc = false;
        v_AMB_10.isDirty_wartosc = false;
        v_AMB_10_999.isDirty_wartosc = false;
        v_AMB_10_99.isDirty_wartosc = false;
        v_AMB_10_9.isDirty_wartosc = false;
        v_AMB_10_SyStan.isDirty_wartosc = false;
        v_AMB_10_SyZak.isDirty_wartosc = false;
        v_AMB_10_Ogolem.isDirty_wartosc = false;
        v_AMB_11.isDirty_wartosc = false;
        v_AMB_11_999.isDirty_wartosc = false;
        v_AMB_11_99.isDirty_wartosc = false;
        v_AMB_11_9.isDirty_wartosc = false;
        v_AMB_11_SyStan.isDirty_wartosc = false;
        v_AMB_11_SyZak.isDirty_wartosc = false;
        v_AMB_11_Ogolem.isDirty_wartosc = false;
        v_AMB_12.isDirty_wartosc = false;
        v_AMB_12_999.isDirty_wartosc = false;
        v_AMB_12_99.isDirty_wartosc = false;
        v_AMB_12_9.isDirty_wartosc = false;
        v_AMB_12_SyStan.isDirty_wartosc = false;
        v_AMB_12_SyZak.isDirty_wartosc = false;
        v_AMB_12_Ogolem.isDirty_wartosc = false;
        // The RR entry follows the same seven-variant pattern as the monthly entries 01 to 12 in
        // each of the AMB, AMP and AMN series.
        v_AMB_RR.isDirty_wartosc = false;
        v_AMB_RR_999.isDirty_wartosc = false;
        v_AMB_RR_99.isDirty_wartosc = false;
        v_AMB_RR_9.isDirty_wartosc = false;
        v_AMB_RR_SyStan.isDirty_wartosc = false;
        v_AMB_RR_SyZak.isDirty_wartosc = false;
        v_AMB_RR_Ogolem.isDirty_wartosc = false;
        v_AMP_01.isDirty_wartosc = false;
        v_AMP_01_999.isDirty_wartosc = false;
        v_AMP_01_99.isDirty_wartosc = false;
        v_AMP_01_9.isDirty_wartosc = false;
        v_AMP_01_SyStan.isDirty_wartosc = false;
        v_AMP_01_SyZak.isDirty_wartosc = false;
        v_AMP_01_Ogolem.isDirty_wartosc = false;
        v_AMP_02.isDirty_wartosc = false;
        v_AMP_02_999.isDirty_wartosc = false;
        v_AMP_02_99.isDirty_wartosc = false;
        v_AMP_02_9.isDirty_wartosc = false;
        v_AMP_02_SyStan.isDirty_wartosc = false;
        v_AMP_02_SyZak.isDirty_wartosc = false;
        v_AMP_02_Ogolem.isDirty_wartosc = false;
        v_AMP_03.isDirty_wartosc = false;
        v_AMP_03_999.isDirty_wartosc = false;
        v_AMP_03_99.isDirty_wartosc = false;
        v_AMP_03_9.isDirty_wartosc = false;
        v_AMP_03_SyStan.isDirty_wartosc = false;
        v_AMP_03_SyZak.isDirty_wartosc = false;
        v_AMP_03_Ogolem.isDirty_wartosc = false;
        v_AMP_04.isDirty_wartosc = false;
        v_AMP_04_999.isDirty_wartosc = false;
        v_AMP_04_99.isDirty_wartosc = false;
        v_AMP_04_9.isDirty_wartosc = false;
        v_AMP_04_SyStan.isDirty_wartosc = false;
        v_AMP_04_SyZak.isDirty_wartosc = false;
        v_AMP_04_Ogolem.isDirty_wartosc = false;
        v_AMP_05.isDirty_wartosc = false;
        v_AMP_05_999.isDirty_wartosc = false;
        v_AMP_05_99.isDirty_wartosc = false;
        v_AMP_05_9.isDirty_wartosc = false;
        v_AMP_05_SyStan.isDirty_wartosc = false;
        v_AMP_05_SyZak.isDirty_wartosc = false;
        v_AMP_05_Ogolem.isDirty_wartosc = false;
        v_AMP_06.isDirty_wartosc = false;
        v_AMP_06_999.isDirty_wartosc = false;
        v_AMP_06_99.isDirty_wartosc = false;
        v_AMP_06_9.isDirty_wartosc = false;
        v_AMP_06_SyStan.isDirty_wartosc = false;
        v_AMP_06_SyZak.isDirty_wartosc = false;
        v_AMP_06_Ogolem.isDirty_wartosc = false;
        v_AMP_07.isDirty_wartosc = false;
        v_AMP_07_999.isDirty_wartosc = false;
        v_AMP_07_99.isDirty_wartosc = false;
        v_AMP_07_9.isDirty_wartosc = false;
        v_AMP_07_SyStan.isDirty_wartosc = false;
        v_AMP_07_SyZak.isDirty_wartosc = false;
        v_AMP_07_Ogolem.isDirty_wartosc = false;
        v_AMP_08.isDirty_wartosc = false;
        v_AMP_08_999.isDirty_wartosc = false;
        v_AMP_08_99.isDirty_wartosc = false;
        v_AMP_08_9.isDirty_wartosc = false;
        v_AMP_08_SyStan.isDirty_wartosc = false;
        v_AMP_08_SyZak.isDirty_wartosc = false;
        v_AMP_08_Ogolem.isDirty_wartosc = false;
        v_AMP_09.isDirty_wartosc = false;
        v_AMP_09_999.isDirty_wartosc = false;
        v_AMP_09_99.isDirty_wartosc = false;
        v_AMP_09_9.isDirty_wartosc = false;
        v_AMP_09_SyStan.isDirty_wartosc = false;
        v_AMP_09_SyZak.isDirty_wartosc = false;
        v_AMP_09_Ogolem.isDirty_wartosc = false;
        v_AMP_10.isDirty_wartosc = false;
        v_AMP_10_999.isDirty_wartosc = false;
        v_AMP_10_99.isDirty_wartosc = false;
        v_AMP_10_9.isDirty_wartosc = false;
        v_AMP_10_SyStan.isDirty_wartosc = false;
        v_AMP_10_SyZak.isDirty_wartosc = false;
        v_AMP_10_Ogolem.isDirty_wartosc = false;
        v_AMP_11.isDirty_wartosc = false;
        v_AMP_11_999.isDirty_wartosc = false;
        v_AMP_11_99.isDirty_wartosc = false;
        v_AMP_11_9.isDirty_wartosc = false;
        v_AMP_11_SyStan.isDirty_wartosc = false;
        v_AMP_11_SyZak.isDirty_wartosc = false;
        v_AMP_11_Ogolem.isDirty_wartosc = false;
        v_AMP_12.isDirty_wartosc = false;
        v_AMP_12_999.isDirty_wartosc = false;
        v_AMP_12_99.isDirty_wartosc = false;
        v_AMP_12_9.isDirty_wartosc = false;
        v_AMP_12_SyStan.isDirty_wartosc = false;
        v_AMP_12_SyZak.isDirty_wartosc = false;
        v_AMP_12_Ogolem.isDirty_wartosc = false;
        v_AMP_RR.isDirty_wartosc = false;
        v_AMP_RR_999.isDirty_wartosc = false;
        v_AMP_RR_99.isDirty_wartosc = false;
        v_AMP_RR_9.isDirty_wartosc = false;
        v_AMP_RR_SyStan.isDirty_wartosc = false;
        v_AMP_RR_SyZak.isDirty_wartosc = false;
        v_AMP_RR_Ogolem.isDirty_wartosc = false;
        v_AMN_01.isDirty_wartosc = false;
        v_AMN_01_999.isDirty_wartosc = false;
        v_AMN_01_99.isDirty_wartosc = false;
        v_AMN_01_9.isDirty_wartosc = false;
        v_AMN_01_SyStan.isDirty_wartosc = false;
        v_AMN_01_SyZak.isDirty_wartosc = false;
        v_AMN_01_Ogolem.isDirty_wartosc = false;
        v_AMN_02.isDirty_wartosc = false;
        v_AMN_02_999.isDirty_wartosc = false;
        v_AMN_02_99.isDirty_wartosc = false;
        v_AMN_02_9.isDirty_wartosc = false;
        v_AMN_02_SyStan.isDirty_wartosc = false;
        v_AMN_02_SyZak.isDirty_wartosc = false;
        v_AMN_02_Ogolem.isDirty_wartosc = false;
        v_AMN_03.isDirty_wartosc = false;
        v_AMN_03_999.isDirty_wartosc = false;
        v_AMN_03_99.isDirty_wartosc = false;
        v_AMN_03_9.isDirty_wartosc = false;
        v_AMN_03_SyStan.isDirty_wartosc = false;
        v_AMN_03_SyZak.isDirty_wartosc = false;
        v_AMN_03_Ogolem.isDirty_wartosc = false;
        v_AMN_04.isDirty_wartosc = false;
        v_AMN_04_999.isDirty_wartosc = false;
        v_AMN_04_99.isDirty_wartosc = false;
        v_AMN_04_9.isDirty_wartosc = false;
        v_AMN_04_SyStan.isDirty_wartosc = false;
        v_AMN_04_SyZak.isDirty_wartosc = false;
        v_AMN_04_Ogolem.isDirty_wartosc = false;
        v_AMN_05.isDirty_wartosc = false;
        v_AMN_05_999.isDirty_wartosc = false;
        v_AMN_05_99.isDirty_wartosc = false;
        v_AMN_05_9.isDirty_wartosc = false;
        v_AMN_05_SyStan.isDirty_wartosc = false;
        v_AMN_05_SyZak.isDirty_wartosc = false;
        v_AMN_05_Ogolem.isDirty_wartosc = false;
        v_AMN_06.isDirty_wartosc = false;
        v_AMN_06_999.isDirty_wartosc = false;
        v_AMN_06_99.isDirty_wartosc = false;
        v_AMN_06_9.isDirty_wartosc = false;
        v_AMN_06_SyStan.isDirty_wartosc = false;
        v_AMN_06_SyZak.isDirty_wartosc = false;
        v_AMN_06_Ogolem.isDirty_wartosc = false;
        v_AMN_07.isDirty_wartosc = false;
        v_AMN_07_999.isDirty_wartosc = false;
        v_AMN_07_99.isDirty_wartosc = false;
        v_AMN_07_9.isDirty_wartosc = false;
        v_AMN_07_SyStan.isDirty_wartosc = false;
        v_AMN_07_SyZak.isDirty_wartosc = false;
        v_AMN_07_Ogolem.isDirty_wartosc = false;
        v_AMN_08.isDirty_wartosc = false;
        v_AMN_08_999.isDirty_wartosc = false;
        v_AMN_08_99.isDirty_wartosc = false;
        v_AMN_08_9.isDirty_wartosc = false;
        v_AMN_08_SyStan.isDirty_wartosc = false;
        v_AMN_08_SyZak.isDirty_wartosc = false;
        v_AMN_08_Ogolem.isDirty_wartosc = false;
        v_AMN_09.isDirty_wartosc = false;
        v_AMN_09_999.isDirty_wartosc = false;
        v_AMN_09_99.isDirty_wartosc = false;
        v_AMN_09_9.isDirty_wartosc = false;
        v_AMN_09_SyStan.isDirty_wartosc = false;
        v_AMN_09_SyZak.isDirty_wartosc = false;
        v_AMN_09_Ogolem.isDirty_wartosc = false;
        v_AMN_10.isDirty_wartosc = false;
        v_AMN_10_999.isDirty_wartosc = false;
        v_AMN_10_99.isDirty_wartosc = false;
        v_AMN_10_9.isDirty_wartosc = false;
        v_AMN_10_SyStan.isDirty_wartosc = false;
        v_AMN_10_SyZak.isDirty_wartosc = false;
        v_AMN_10_Ogolem.isDirty_wartosc = false;
        v_AMN_11.isDirty_wartosc = false;
        v_AMN_11_999.isDirty_wartosc = false;
        v_AMN_11_99.isDirty_wartosc = false;
        v_AMN_11_9.isDirty_wartosc = false;
        v_AMN_11_SyStan.isDirty_wartosc = false;
        v_AMN_11_SyZak.isDirty_wartosc = false;
        v_AMN_11_Ogolem.isDirty_wartosc = false;
        v_AMN_12.isDirty_wartosc = false;
        v_AMN_12_999.isDirty_wartosc = false;
        v_AMN_12_99.isDirty_wartosc = false;
        v_AMN_12_9.isDirty_wartosc = false;
        v_AMN_12_SyStan.isDirty_wartosc = false;
        v_AMN_12_SyZak.isDirty_wartosc = false;
        v_AMN_12_Ogolem.isDirty_wartosc = false;
        v_AMN_RR.isDirty_wartosc = false;
        v_AMN_RR_999.isDirty_wartosc = false;
        v_AMN_RR_99.isDirty_wartosc = false;
        v_AMN_RR_9.isDirty_wartosc = false;
        v_AMN_RR_SyStan.isDirty_wartosc = false;
        v_AMN_RR_SyZak.isDirty_wartosc = false;
        v_AMN_RR_Ogolem.isDirty_wartosc = false;
        // isDirty_v_jest_w_opcji is, like isDirty_v_KRST_9, a flag held directly on the form.
        isDirty_v_jest_w_opcji = false;
        v_MetBil.isDirty_S_Metoda_amortyzacji = false;
        v_MetPod.isDirty_S_Metoda_amortyzacji = false;
        // vSyZakOld holds the SyZak key captured in ChangeInitialize_field_v_SyZakPREFIX, so its
        // flag is reset together with the live v_SyZak.
        vSyZakOld.isDirty_SY_zakladu_Z = false;
        // The two tables keep their own change state, so the reset is passed on to them after all
        // form-level flags are cleared.
        tableAMNKaSTra.ResetDirty(); 
        tableROB_OpcjeLink356.ResetDirty(); 
    }
        /// <summary>
        /// Factory used by the caller to create this form for a given Przygotowanie parent, whose
        /// print state the methods below read and write through parent.
        /// </summary>
        public static Wydruk Provide(Przygotowanie parentControl)
        {
            return new Wydruk(parentControl);
        }
        /// <summary>
        /// Runs once before the report body. It prints the page header, copies the header program's
        /// results back to the parent, and runs Naglowki, with control binding switched off for the
        /// whole sequence.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding is turned off here and back on only at the end of this method, so the header
            // work below runs with controls unbound.
            executionControl.BindControls = false; 
            // The header program is obtained from the class repository with this form as context,
            // so a fresh instance is used for each initialisation.
            ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this); 
            // Passes the parent's current width, printer codes, header length, timestamp and six
            // print lines as inputs. The program's outputs are read back from its properties right
            // after the call.
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(
                                                 parent.v_Szer_Wydr
                                                , parent.v_Kody_ster_drukarki.Kody_ster_drukarki
                                                , parent.v_Dl_nagl_wydr
                                                , parent.v_CzasData_wydruk.CzasData_wydruk
                                                , parent.v_Linia_1.Linia_wydruku
                                                , parent.v_Linia_2.Linia_wydruku
                                                , parent.v_Linia_3.Linia_wydruku
                                                , parent.v_Linia_4.Linia_wydruku
                                                , parent.v_Linia_5.Linia_wydruku
                                                , parent.v_Linia_6.Linia_wydruku); 
            // Each parent value is overwritten with the matching result, so later page breaks and
            // footers use the width, header line count and lines the header program produced.
            parent.v_Szer_Wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku; 
            parent.v_Kody_ster_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki; 
            // RET_ilosc_wierszy becomes v_Dl_nagl_wydr on the parent, the header length that the
            // rest of the report works from.
            parent.v_Dl_nagl_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy; 
            parent.v_CzasData_wydruk.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData; 
            parent.v_Linia_1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku; 
            parent.v_Linia_2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku; 
            parent.v_Linia_3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku; 
            parent.v_Linia_4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku; 
            parent.v_Linia_5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku; 
            parent.v_Linia_6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;  
            // ProcessKeys(true) follows every sub-program or sub-task run in this file.
            ProcessKeys(true); 
            // Naglowki runs only after the header results are copied back, so it sees the updated
            // parent lines and width.
            TaskNaglowki = Naglowki.Provide(this);
            TaskNaglowki.Run();  
            ProcessKeys(true); 
            // Binding is restored only after both header steps, so an exception above would leave
            // it off.
            executionControl.BindControls = true;
        }
    /// <summary>
    /// Prints the footer and the closing summary. The IsActive guard at the top and the reset at
    /// the bottom make a second call after completion return at once, unless something sets
    /// IsActive again.
    /// </summary>
    public virtual void TaskFinalize()
        {
            // Returns with nothing printed when the execution control is not active.
            if (!executionControl.IsActive) return; 
            ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this); 
            ProgPlusStopka_wydruku_ZENREREX.Run(
                                                 parent.v_Szer_Wydr
                                                , parent.v_Linia_6.Linia_wydruku); 
            // v_Linia_6 on the parent is replaced with the footer program's RET_Linia_1.
            parent.v_Szer_Wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku; 
            parent.v_Linia_6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;  
            ProcessKeys(true); 
            // When the parent's v_Esc flag is false, the summary is printed in mode 3. Example:
            // v_Numer_Linii 58, v_WysPoz 3 and page length 60 give 58+3+3=64 > 60, so a new page
            // is started before the summary.
            if (!(parent.v_Esc.Tak_Nie_P))
            {
                 // The reserve here is the row height plus 3, which is larger than the +1 used for
                 // group subtotals.
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 3) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }  
                // Pods_StanZakPrzed is recreated for each use; the number passed to Run selects
                // which summary it prints.
                TaskPods_StanZakPrzed = Pods_StanZakPrzed.Provide(this);
                TaskPods_StanZakPrzed.Run(3);  
                ProcessKeys(true); 
            } 
            // A separate test rather than an else, so v_Esc is read again after the first branch
            // has run.
            if (parent.v_Esc.Tak_Nie_P)
            {
                 if ((parent.v_Numer_Linii + 2) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }  
                TaskPods_StanZakPrzed = Pods_StanZakPrzed.Provide(this);
                // Mode 4 of Pods_StanZakPrzed is used in this branch.
                TaskPods_StanZakPrzed.Run(4);  
                ProcessKeys(true); 
            }
            // Marks the task finished, so the guard at the top makes later calls no-ops.
            executionControl.IsActive = false; 
        }
    /// <summary>
    /// Runs when the v_SyZak key starts a new value. It zeroes level 5 accumulators, then stores
    /// the new key.
    /// </summary>
    public virtual void ChangeInitialize_field_v_SyZakPREFIX()
        {
            TaskZeruj = Zeruj.Provide(this);
            // Level numbers passed to Zeruj in this file: KRST_999 uses 1, KRST_99 uses 2, KRST_9
            // uses 3, SyStan uses 4 and SyZak uses 5.
            TaskZeruj.Run(5);  
            ProcessKeys(true); 
            // The table's SyZak is cast to int and stored in vSyZakOld, keeping the key that was
            // current when this group began.
            vSyZakOld.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak; 
            ProcessKeys(true); 
        }
    /// <summary>
    /// Runs when the v_SyZak group ends, and prints its subtotal only when the parent's v_Pods_Zak
    /// is set.
    /// </summary>
    public virtual void ChangeFinalize_field_v_SyZakSUFIX()
        {
            if (parent.v_Pods_Zak)
            {
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }   
                TaskPods_StanZakPrzed = Pods_StanZakPrzed.Provide(this);
                // Mode 2 of Pods_StanZakPrzed prints the SyZak subtotal; the SyStan handler uses
                // mode 1.
                TaskPods_StanZakPrzed.Run(2);  
                ProcessKeys(true); 
                // Checked again after the subtotal, using the line number as it stands then. The
                // separator is printed only when strictly less, so a result exactly equal to the
                // page length prints neither a new page nor a separator.
                if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) < parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {  
                    TaskRozdziel = Rozdziel.Provide(this);
                    // The Rozdziel level matches the Zeruj level of the same key, 5 for SyZak.
                    TaskRozdziel.Run(5);  
                    ProcessKeys(true); 
                }   
            }
            ProcessKeys(true); 
        }
    /// <summary>
    /// Runs when the v_SyStan key starts a new value. It zeroes the level 4 accumulators; unlike
    /// the SyZak handler, it does not store the old key.
    /// </summary>
    public virtual void ChangeInitialize_field_v_SyStanPREFIX()
        {
            TaskZeruj = Zeruj.Provide(this);
            TaskZeruj.Run(4);  
            ProcessKeys(true); 
            ProcessKeys(true); 
        }
    /// <summary>
    /// Prints the SyStan subtotal at group end when the parent's v_Pods_Stan is set, using the same
    /// page check and separator rule as the SyZak handler.
    /// </summary>
    public virtual void ChangeFinalize_field_v_SyStanSUFIX()
        {
            if (parent.v_Pods_Stan)
            {
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }   
                TaskPods_StanZakPrzed = Pods_StanZakPrzed.Provide(this);
                // Mode 1 of Pods_StanZakPrzed is used for the SyStan subtotal.
                TaskPods_StanZakPrzed.Run(1);  
                ProcessKeys(true); 
                if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) < parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {  
                    TaskRozdziel = Rozdziel.Provide(this);
                    // Separator level 4, matching the Zeruj level used for SyStan.
                    TaskRozdziel.Run(4);  
                    ProcessKeys(true); 
                }   
            }
            ProcessKeys(true); 
        }
    /// <summary>
    /// Runs when the KRST_9 key starts a new value, zeroing the level 3 accumulators.
    /// </summary>
    public virtual void ChangeInitialize_field_v_KRST_9PREFIX()
        {
            TaskZeruj = Zeruj.Provide(this);
            TaskZeruj.Run(3);  
            ProcessKeys(true); 
            ProcessKeys(true); 
        }
    /// <summary>
    /// Ends a KRST_9 group. The gate flag for this level is read from the grandparent
    /// (parent.parent) rather than the parent.
    /// </summary>
    public virtual void ChangeFinalize_field_v_KRST_9SUFIX()
        {
            // v_Sum_Grup controls level 3, v_Sum_Podg controls level 2 and v_Sum_Rodz controls
            // level 1 in the KRST handlers below.
            if (parent.parent.v_Sum_Grup)
            {
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }   
                TaskPods_KRST = Pods_KRST.Provide(this);
                // KRST subtotals go through Pods_KRST rather than Pods_StanZakPrzed, with the
                // level number matching the Zeruj level.
                TaskPods_KRST.Run(3);  
                ProcessKeys(true); 
                if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) < parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {  
                    TaskRozdziel = Rozdziel.Provide(this);
                    TaskRozdziel.Run(3);  
                    ProcessKeys(true); 
                }   
            }
            ProcessKeys(true); 
        }
    /// <summary>
    /// Runs when the KRST_99 key starts a new value, zeroing the level 2 accumulators.
    /// </summary>
    public virtual void ChangeInitialize_field_v_KRST_99PREFIX()
        {
            TaskZeruj = Zeruj.Provide(this);
            TaskZeruj.Run(2);  
            ProcessKeys(true); 
            ProcessKeys(true); 
        }
    /// <summary>
    /// Ends a KRST_99 group. It prints a level 2 subtotal and separator under the same page check
    /// as the other levels.
    /// </summary>
    public virtual void ChangeFinalize_field_v_KRST_99SUFIX()
        {
            if (parent.parent.v_Sum_Podg)
            {
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }   
                TaskPods_KRST = Pods_KRST.Provide(this);
                TaskPods_KRST.Run(2);  
                ProcessKeys(true); 
                if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) < parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {  
                    TaskRozdziel = Rozdziel.Provide(this);
                    TaskRozdziel.Run(2);  
                    ProcessKeys(true); 
                }   
            }
            ProcessKeys(true); 
        }
    /// <summary>
    /// Runs when the KRST_999 key starts a new value, zeroing the level 1 accumulators.
    /// </summary>
    public virtual void ChangeInitialize_field_v_KRST_999PREFIX()
        {
            TaskZeruj = Zeruj.Provide(this);
            TaskZeruj.Run(1);  
            ProcessKeys(true); 
            ProcessKeys(true); 
        }
    /// <summary>
    /// Ends a KRST_999 group. It prints a level 1 subtotal when the grandparent's v_Sum_Rodz is
    /// set.
    /// </summary>
    public virtual void ChangeFinalize_field_v_KRST_999SUFIX()
        {
            if (parent.parent.v_Sum_Rodz)
            {
                 if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();  
                    ProcessKeys(true); 
                }   
                TaskPods_KRST = Pods_KRST.Provide(this);
                TaskPods_KRST.Run(1);  
                ProcessKeys(true); 
                // Same strict less-than test as the other levels. On a page of 60 with row height
                // 3, a line number of 55 or less after the subtotal allows the separator.
                if ((parent.v_Numer_Linii + parent.v_WysPoz + 1) < parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {  
                    TaskRozdziel = Rozdziel.Provide(this);
                    TaskRozdziel.Run(1);  
                    ProcessKeys(true); 
                }   
            }
            ProcessKeys(true); 
        }
    }

    #endregion Task Form Definition
}
