/*
 * Prepares the report form's state before the print runs. ResetDirty clears the change flags on
 * the form's amount holders, selections and tables. TaskInitialize builds the print header from
 * the grandparent form's width, line count and six header lines, writes those lines to the
 * parent's output, then runs the print-options task and centres the report title. The header
 * program writes the width, line count and lines back into the grandparent, so the Appends and the
 * later line-counter step read what it returned. Control binding is off for the whole sequence and
 * is turned back on at the end.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
public partial class Wydruk : Form
{
    /// <summary>
    /// Sets every tracked change flag to false: the amount flags of the single, KRST, subgroup,
    /// group, cost-state, plant and company totals, the selection flags and the log flags. It then
    /// asks each linked table to reset its own flags, so afterwards nothing on the form counts as
    /// changed.
    /// </summary>
    void ResetDirty()
    {
        v_WP_BO.isDirty_S_Kwota = false;
        v_Um_BO.isDirty_S_Kwota = false;
        v_WP_Przych.isDirty_S_Kwota = false;
        v_Um_Przych.isDirty_S_Kwota = false;
        v_WP_Rozch.isDirty_S_Kwota = false;
        v_Um_Rozch.isDirty_S_Kwota = false;
        v_Um_Biez.isDirty_S_Kwota = false;
        v_Um_Kor.isDirty_S_Kwota = false;
        v_Wartosc_na_wydr.isDirty_S_Kwota = false;
        v_UmBiezZaOkres.isDirty_S_Kwota = false;
        v_WB_BZ.isDirty_S_Kwota = false;
        v_Um_BZ.isDirty_S_Kwota = false;
        v_Kontrola_1.isDirty_S_Kwota = false;
        v_Kontrola_2.isDirty_S_Kwota = false;
        vs_Zaklad.isDirty_SY_zakladu_Z = false;
        isDirty_vs_StanKoszt = false;
        isDirty_vs_Grupa = false;
        isDirty_vs_PodGrp = false;
        isDirty_vs_KRST = false;
        v_S_WP_BO_KRST.isDirty_S_Kwota = false;
        v_S_Um_BO_KRST.isDirty_S_Kwota = false;
        v_S_WP_Milaro_KRST.isDirty_S_Kwota = false;
        v_S_Um_Milaro_KRST.isDirty_S_Kwota = false;
        v_S_WP_Roz_KRST.isDirty_S_Kwota = false;
        v_S_Um_Roz_KRST.isDirty_S_Kwota = false;
        v_S_UB_Okr_KRST.isDirty_S_Kwota = false;
        v_S_WP_BZ_KRST.isDirty_S_Kwota = false;
        v_S_Um_BZ_KRST.isDirty_S_Kwota = false;
        v_S_WP_BO_PodGrp.isDirty_S_Kwota = false;
        v_S_Um_BO_PodGrp.isDirty_S_Kwota = false;
        v_S_WP_Milaro_PodGrp.isDirty_S_Kwota = false;
        v_S_Um_Milaro_PodGrp.isDirty_S_Kwota = false;
        v_S_WP_Roz_PodGrp.isDirty_S_Kwota = false;
        v_S_Um_Roz_PodGrp.isDirty_S_Kwota = false;
        v_S_UB_Okr_PodGrp.isDirty_S_Kwota = false;
        v_S_WP_BZ_PodGrp.isDirty_S_Kwota = false;
        v_S_Um_BZ_PodGrp.isDirty_S_Kwota = false;
        v_S_WP_BO_Grp.isDirty_S_Kwota = false;
        v_S_Um_BO_Grp.isDirty_S_Kwota = false;
        v_S_WP_Milaro_Grp.isDirty_S_Kwota = false;
        v_S_Um_Milaro_Grp.isDirty_S_Kwota = false;
        v_S_WP_Roz_Grp.isDirty_S_Kwota = false;
        v_S_Um_Roz_Grp.isDirty_S_Kwota = false;
        v_S_UB_Okr_Grp.isDirty_S_Kwota = false;
        v_S_WP_BZ_Grp.isDirty_S_Kwota = false;
        v_S_Um_BZ_Grp.isDirty_S_Kwota = false;
        v_S_WP_BO_Stan.isDirty_S_Kwota = false;
        v_S_Um_BO_Stan.isDirty_S_Kwota = false;
        v_S_WP_Milaro_Stan.isDirty_S_Kwota = false;
        v_S_Um_Milaro_Stan.isDirty_S_Kwota = false;
        v_S_WP_Roz_Stan.isDirty_S_Kwota = false;
        v_S_Um_Roz_Stan.isDirty_S_Kwota = false;
        v_S_UB_Okr_Stan.isDirty_S_Kwota = false;
        v_S_WP_BZ_Stan.isDirty_S_Kwota = false;
        v_S_Um_BZ_Stan.isDirty_S_Kwota = false;
        v_S_WP_BO_Zakl.isDirty_S_Kwota = false;
        v_S_Um_BO_Zakl.isDirty_S_Kwota = false;
        v_S_WP_Milaro_Zakl.isDirty_S_Kwota = false;
        v_S_Um_Milaro_Zakl.isDirty_S_Kwota = false;
        v_S_WP_Roz_Zakl.isDirty_S_Kwota = false;
        v_S_Um_Roz_Zakl.isDirty_S_Kwota = false;
        v_S_UB_Okr_Zakl.isDirty_S_Kwota = false;
        v_S_WP_BZ_Zakl.isDirty_S_Kwota = false;
        v_S_Um_BZ_Zakl.isDirty_S_Kwota = false;
        v_S_WP_BO_Przeds.isDirty_S_Kwota = false;
        v_S_Um_BO_Przeds.isDirty_S_Kwota = false;
        v_S_WP_Milaro_Przeds.isDirty_S_Kwota = false;
        v_S_Um_Milaro_Przeds.isDirty_S_Kwota = false;
        v_S_WP_Roz_Przeds.isDirty_S_Kwota = false;
        v_S_Um_Roz_Przeds.isDirty_S_Kwota = false;
        v_S_UB_Okr_Przeds.isDirty_S_Kwota = false;
        v_S_WP_BZ_Przeds.isDirty_S_Kwota = false;
        v_S_Um_BZ_Przeds.isDirty_S_Kwota = false;
		isDirty_WIELKI_LOG = false;
		isDirty_v_dodatek = false;
		// The tables keep their own change state, so it is cleared through each table's ResetDirty
		// call rather than by setting a flag here.
		tableROB_KASTRA.ResetDirty();
		tableAMSZaklLink65.ResetDirty();
		tableAMStanKoszLink71.ResetDirty();
		tableAMSezonLink79.ResetDirty();
		tableDokPrzerzLink150.ResetDirty();
    }

	/// <summary>
	/// Factory used in place of the constructor; the given Selekcja becomes the parent that
	/// TaskInitialize reaches through parent and parent.parent.
	/// </summary>
	public static Wydruk Provide(Selekcja parentControl)
    {
        return new Wydruk(parentControl);
    }
    void TaskInitialize()
    {
	// Binding stays off while the header and options are prepared and is switched back on as the
	// last step of this method.
	executionControl.BindControls = false;
		// The grandparent's v_LP counter starts again at zero for each new print.
		parent.parent.v_LP = (0);
	ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
	// The header program gets the current width, the line count (cast to int) and the six current
	// lines, with an empty string in each of the two text slots.
	ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, "", (int)parent.parent.v_NR_Lini, "", parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
		// Each result replaces the grandparent's value, so the Appends below print the lines the
		// header program built, not the ones passed in.
		parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
		parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
		parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
		parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
		parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
		parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
		parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
		parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
	// ProcessKeys(true) runs after each finished step of this sequence.
	ProcessKeys(true);
	// The print goes to Selekcja's file in the analytic statement's narrow text layouts, which the
	// procedure then shows, prints or keeps (this variant's own layouts are not among the files).
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L1_1), new object[] { Language.Str((parent.parent.L1.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L2_1), new object[] { Language.Str((parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L3_1), new object[] { Language.Str((parent.parent.L3.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L4_1), new object[] { Language.Str((parent.parent.L4.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
	if(parent.parent.v_NR_Lini > (4))
		{
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L5_1), new object[] { Language.Str((parent.parent.L5.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
		}
	if(parent.parent.v_NR_Lini > (5))
		{
	parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_L6_1), new object[] { Language.Str((parent.parent.L6.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
		}
	// The print-options task starts only after the header lines are written, and it gets this form
	// as its parent.
	TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
	TaskOpcje_wydruku.Run();
	ProcessKeys(true);
	ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
	// The title is centred on half of the print width. For example, a width of 132 gives
	// Numbers.div(132, 2) = 66, which is cast to int and passed with the current title text; the
	// returned RET_Tekst then replaces the title.
	ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
		parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
	ProcessKeys(true);
	// The page top is printed at the first card, with its plant (Pocz_STRONY); the line counter is
	// moved past its length here, as the analytic statement's Wydruk does.
	parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
	// Binding is restored only here, so any exception thrown earlier in this method leaves it
	// switched off.
	executionControl.BindControls = true;
	}

}
}
