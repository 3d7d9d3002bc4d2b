/*
 * Prepares the Wydruk printout before its body runs. A static factory builds the form for a
 * Selekcja parent. TaskInitialize then runs with BindControls off. It runs a header subprogram on
 * settings held on the grandparent and copies every result back there. It then appends the header
 * lines to the output, runs the print-options task, and centres the report title using half the
 * print width.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;
using ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	public partial class Wydruk : System.Windows.Forms.Form
    {
		/// <summary>
		/// Returns a new form on each call; nothing is cached, so two calls give two separate
		/// instances.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl){ return new Wydruk(parentControl); }

		private void TaskInitialize()
		{
			// Setup runs with BindControls false throughout and is switched back on only at the
			// end, after header, options and title values have been written.
			this.executionControl.BindControls = false;
			
			// Sets v_LP on the grandparent to 0 at the start of each initialization, before the
			// header is produced.
			parent.parent.v_LP = 0;
			// The header subprogram receives width, printer codes, line count, timestamp and six
			// header lines. Each value it returns is written back to the same grandparent field,
			// and the lines below read those fields.
			this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			// v_NR_Lini is cast to int for the call and then replaced by RET_ilosc_wierszy, so the
			// header-length checks below use the count the subprogram returned.
			this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			parent.parent.P_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			// ProcessKeys(true) follows each subprogram call in this method.
			ProcessKeys(true);

			// Adds the full header length to the line counter. The checks below take it off
			// again, so they compare the header's own line count.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// Lines 5 and 6 are printed only when that count exceeds 4 or 5. With a count of 5,
			// line 5 is printed and line 6 is not.
			if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_z_ulga_inw_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);


// The options task is created with this form as its parent and runs between the header output and
// the title centring.
TaskOpcje_wydruku = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Opcje_wydruku.Provide(this);
TaskOpcje_wydruku.Run();
ProcessKeys(true);
			this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			// The title is centred on half the print width: for a width of 132 the subprogram
			// receives 66. Its result replaces the title in place on the grandparent.
			this.ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);

			// Binding is restored only after every header, option and title value has been set.
			this.executionControl.BindControls = true;
		}//TaskInitialize
	}
}
