/*
 * Registers this print form's table columns, variables and grouped totals with a FieldStack,
 * clears their change flags, and prepares the printout header. RegisterFields builds reflect, the
 * single FieldStack through which each registered table column, local variable and group is
 * reached by name. ResetDirty clears the change flags of the locals, of the Czlon and
 * v-Milaro/v-Roz group members and of each of the four tables. TaskInitialize runs with control
 * binding switched off: it calls a header program, writes its results back to the grandparent
 * form, queues the header lines on the parent's output, runs the options task and centres the
 * title. Provide is the static entry that creates a form for a given Selekcja.
 */
using System.Linq;
using KMPRuntime;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System.Net;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ProgressBar;
using static System.Net.Mime.MediaTypeNames;
using static System.Net.WebRequestMethods;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Picture passed to Language.Str for every header line appended in TaskInitialize, so L1
		/// to L6 share one format; it is one character repeated.
		/// </summary>
		private const string PictureLiniaWydruku = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// Registers, in this sequence, the columns of the four tables, the form's own variables
		/// and the grouped totals. Local variables sit between table columns at the points shown,
		/// so the sequence mixes the two kinds, and moving a line changes where that name falls in
		/// reflect.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack is assigned on each call, so reflect never refers to one built by
			// an earlier call.
			reflect = new FieldStack(this, false);
			// Column registration is handed to the table object, which receives reflect; only the
			// column is named on this side.
			tableROB_DokOper_Dzienik.RegisterKRST(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRodzWNP(reflect);
			tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
			tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
			tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
			tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
			tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
			tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
			tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
			tableROB_DokOper_Dzienik.RegisterMies(reflect);
			tableROB_DokOper_Dzienik.RegisterRok(reflect);
			tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
			tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterWspPodwBil(reflect);
			tableROB_DokOper_Dzienik.RegisterWspPodwPod(reflect);
			tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
			tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterMetodaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterBlokadaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterBlokadaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterMiesSezon(reflect);
			// Each local is registered with its name, a null second argument, its type, a getter,
			// a setter through the property, a setter straight to the backing field and a
			// dirty-flag getter. The casts unbox, so the value must arrive boxed as exactly int; a
			// boxed long or decimal throws InvalidCastException, and null throws as well.
			reflect.Register("v-sezon,nr", null, typeof(int), () => v_sezon_nr, (val) => v_sezon_nr = (int)val, (val) => field_v_sezon_nr = (int)val, () => isDirty_v_sezon_nr);
			tableROB_DokOper_Dzienik.RegisterWspSkupNkup(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisBpcPod(reflect);
			tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
			tableROB_DokOper_Dzienik.RegisterUmNarast(reflect);
			tableROB_DokOper_Dzienik.RegisterUmBiez(reflect);
			tableROB_DokOper_Dzienik.RegisterUmKor(reflect);
			tableROB_DokOper_Dzienik.RegisterDotacjaNKUP(reflect);
			tableROB_DokOper_Dzienik.RegisterUlgaInw(reflect);
			tableROB_DokOper_Dzienik.RegisterWarUlepsz(reflect);
			tableROB_DokOper_Dzienik.RegisterSyDostaw(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRoMaj(reflect);
			tableROB_DokOper_Dzienik.RegisterSyGoWy(reflect);
			tableROB_DokOper_Dzienik.RegisterSyTyp(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRodzDz(reflect);
			tableROB_DokOper_Dzienik.RegisterMiesProd(reflect);
			tableROB_DokOper_Dzienik.RegisterRokProd(reflect);
			tableROB_DokOper_Dzienik.RegisterIloCzSklad(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzychCa(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzychCz(reflect);
			tableROB_DokOper_Dzienik.RegisterWskRozchCa(reflect);
			tableROB_DokOper_Dzienik.RegisterWskRozchCz(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzerzutu(reflect);
			tableROB_DokOper_Dzienik.RegisterWskWNP(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
			tableROB_DokOper_Dzienik.RegisterTresc1(reflect);
			tableROB_DokOper_Dzienik.RegisterTresc2(reflect);
			tableROB_DokOper_Dzienik.RegisterNrFabr(reflect);
			tableROB_DokOper_Dzienik.RegisterRokS(reflect);
			tableROB_DokOper_Dzienik.RegisterGrpNum(reflect);
			tableROB_DokOper_Dzienik.RegisterRokDot(reflect);
			tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
			// String locals follow the same pattern; a null value passes the (string) cast
			// unchanged, unlike the int and bool casts, which throw on null.
			reflect.Register("v-Korekta", null, typeof(string), () => v_Korekta, (val) => v_Korekta = (string)val, (val) => field_v_Korekta = (string)val, () => isDirty_v_Korekta);
			reflect.Register("v-Dot/Ulg/Ul.1", null, typeof(string), () => v_DotUlgUl_1, (val) => v_DotUlgUl_1 = (string)val, (val) => field_v_DotUlgUl_1 = (string)val, () => isDirty_v_DotUlgUl_1);
			reflect.Register("v-Dot/Ulg/Ul.2", null, typeof(string), () => v_DotUlgUl_2, (val) => v_DotUlgUl_2 = (string)val, (val) => field_v_DotUlgUl_2 = (string)val, () => isDirty_v_DotUlgUl_2);
			reflect.Register("v-Dot/Ulg/Ul.3", null, typeof(string), () => v_DotUlgUl_3, (val) => v_DotUlgUl_3 = (string)val, (val) => field_v_DotUlgUl_3 = (string)val, () => isDirty_v_DotUlgUl_3);
			// Three bool switches, one per numbered line, each with its own dirty flag that
			// ResetDirty clears.
			reflect.Register("v-druk 1 linia", null, typeof(bool), () => v_druk_1_linia, (val) => v_druk_1_linia = (bool)val, (val) => field_v_druk_1_linia = (bool)val, () => isDirty_v_druk_1_linia);
			reflect.Register("v-druk 2 linia", null, typeof(bool), () => v_druk_2_linia, (val) => v_druk_2_linia = (bool)val, (val) => field_v_druk_2_linia = (bool)val, () => isDirty_v_druk_2_linia);
			reflect.Register("v-druk 3 linia", null, typeof(bool), () => v_druk_3_linia, (val) => v_druk_3_linia = (bool)val, (val) => field_v_druk_3_linia = (bool)val, () => isDirty_v_druk_3_linia);
			// Each group registers under its own name. Czlon 1 to 3 and the v-Milaro/v-Roz totals
			// each carry their own dirty flag, which ResetDirty clears field by field.
			data_Czlon_1.Register(reflect, "Czlon 1");
			data_Czlon_2.Register(reflect, "Czlon 2");
			data_Czlon_3.Register(reflect, "Czlon 3");
			reflect.Register("vs-byla nowa strona", null, typeof(bool), () => vs_byla_nowa_strona, (val) => vs_byla_nowa_strona = (bool)val, (val) => field_vs_byla_nowa_strona = (bool)val, () => isDirty_vs_byla_nowa_strona);
			// Linked tables register only the columns listed here. Rok and SyZak are registered
			// through both tableAMSZaklLink74 and tableAMStanKoszLink80, and Rok once more through
			// tableAMSlDokLink88, each through its own table object.
			tableAMSZaklLink74.RegisterRok(reflect);
			tableAMSZaklLink74.RegisterSyZak(reflect);
			tableAMSZaklLink74.RegisterNaZak(reflect);
			tableAMStanKoszLink80.RegisterRok(reflect);
			tableAMStanKoszLink80.RegisterSyZak(reflect);
			tableAMStanKoszLink80.RegisterSyStan(reflect);
			tableAMStanKoszLink80.RegisterNaStan(reflect);
			tableAMStanKoszLink80.RegisterAdStan(reflect);
			tableAMSlDokLink88.RegisterRok(reflect);
			tableAMSlDokLink88.RegisterSyDok(reflect);
			tableAMSlDokLink88.RegisterSyOper(reflect);
			// Totals are registered in the order 3, 2, 1, 0, and each level holds WP, Um and
			// OdpBież for MilaroCa, MilaroCz, RozCa and RozCz.
			data_v_MilaroCa_3_WP.Register(reflect, "v-MilaroCa 3 WP");
			data_v_MilaroCa_3_Um.Register(reflect, "v-MilaroCa 3 Um");
			data_v_MilaroCa_3_OdpBiez.Register(reflect, "v-MilaroCa 3 OdpBież");
			data_v_MilaroCz_3_WP.Register(reflect, "v-MilaroCz 3 WP");
			data_v_MilaroCz_3_Um.Register(reflect, "v-MilaroCz 3 Um");
			data_v_MilaroCz_3_OdpBiez.Register(reflect, "v-MilaroCz 3 OdpBież");
			data_v_RozCa_3_WP.Register(reflect, "v-RozCa 3 WP");
			data_v_RozCa_3_Um.Register(reflect, "v-RozCa 3 Um");
			data_v_RozCa_3_OdpBiez.Register(reflect, "v-RozCa 3 OdpBież");
			data_v_RozCz_3_WP.Register(reflect, "v-RozCz 3 WP");
			data_v_RozCz_3_Um.Register(reflect, "v-RozCz 3 Um");
			data_v_RozCz_3_OdpBiez.Register(reflect, "v-RozCz 3 OdpBież");
			data_v_MilaroCa_2_WP.Register(reflect, "v-MilaroCa 2 WP");
			data_v_MilaroCa_2_Um.Register(reflect, "v-MilaroCa 2 Um");
			data_v_MilaroCa_2_OdpBiez.Register(reflect, "v-MilaroCa 2 OdpBież");
			data_v_MilaroCz_2_WP.Register(reflect, "v-MilaroCz 2 WP");
			data_v_MilaroCz_2_Um.Register(reflect, "v-MilaroCz 2 Um");
			data_v_MilaroCz_2_OdpBiez.Register(reflect, "v-MilaroCz 2 OdpBież");
			data_v_RozCa_2_WP.Register(reflect, "v-RozCa 2 WP");
			data_v_RozCa_2_Um.Register(reflect, "v-RozCa 2 Um");
			data_v_RozCa_2_OdpBiez.Register(reflect, "v-RozCa 2 OdpBież");
			data_v_RozCz_2_WP.Register(reflect, "v-RozCz 2 WP");
			data_v_RozCz_2_Um.Register(reflect, "v-RozCz 2 Um");
			data_v_RozCz_2_OdpBiez.Register(reflect, "v-RozCz 2 OdpBież");
			data_v_MilaroCa_1_WP.Register(reflect, "v-MilaroCa 1 WP");
			data_v_MilaroCa_1_Um.Register(reflect, "v-MilaroCa 1 Um");
			data_v_MilaroCa_1_OdpBiez.Register(reflect, "v-MilaroCa 1 OdpBież");
			data_v_MilaroCz_1_WP.Register(reflect, "v-MilaroCz 1 WP");
			data_v_MilaroCz_1_Um.Register(reflect, "v-MilaroCz 1 Um");
			data_v_MilaroCz_1_OdpBiez.Register(reflect, "v-MilaroCz 1 OdpBież");
			data_v_RozCa_1_WP.Register(reflect, "v-RozCa 1 WP");
			data_v_RozCa_1_Um.Register(reflect, "v-RozCa 1 Um");
			data_v_RozCa_1_OdpBiez.Register(reflect, "v-RozCa 1 OdpBież");
			data_v_RozCz_1_WP.Register(reflect, "v-RozCz 1 WP");
			data_v_RozCz_1_Um.Register(reflect, "v-RozCz 1 Um");
			data_v_RozCz_1_OdpBiez.Register(reflect, "v-RozCz 1 OdpBież");
			data_v_MilaroCa_0_WP.Register(reflect, "v-MilaroCa 0 WP");
			data_v_MilaroCa_0_Um.Register(reflect, "v-MilaroCa 0 Um");
			data_v_MilaroCa_0_OdpBiez.Register(reflect, "v-MilaroCa 0 OdpBież");
			data_v_MilaroCz_0_WP.Register(reflect, "v-MilaroCz 0 WP");
			data_v_MilaroCz_0_Um.Register(reflect, "v-MilaroCz 0 Um");
			data_v_MilaroCz_0_OdpBiez.Register(reflect, "v-MilaroCz 0 OdpBież");
			data_v_RozCa_0_WP.Register(reflect, "v-RozCa 0 WP");
			data_v_RozCa_0_Um.Register(reflect, "v-RozCa 0 Um");
			data_v_RozCa_0_OdpBiez.Register(reflect, "v-RozCa 0 OdpBież");
			data_v_RozCz_0_WP.Register(reflect, "v-RozCz 0 WP");
			data_v_RozCz_0_Um.Register(reflect, "v-RozCz 0 Um");
			data_v_RozCz_0_OdpBiez.Register(reflect, "v-RozCz 0 OdpBież");
			// The last registration, an int, bound by the same exact-int unboxing rule as
			// v-sezon,nr.
			reflect.Register("v-przew.dl.output", null, typeof(int), () => v_przew_dl_output, (val) => v_przew_dl_output = (int)val, (val) => field_v_przew_dl_output = (int)val, () => isDirty_v_przew_dl_output);
		}

		/// <summary>
		/// Clears the change flags this form tracks: first the locals and the group members
		/// directly, then each of the four tables through its own ResetDirty. The lines here only
		/// assign false and change no value.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_sezon_nr = false;
			isDirty_v_Korekta = false;
			isDirty_v_DotUlgUl_1 = false;
			isDirty_v_DotUlgUl_2 = false;
			isDirty_v_DotUlgUl_3 = false;
			isDirty_v_druk_1_linia = false;
			isDirty_v_druk_2_linia = false;
			isDirty_v_druk_3_linia = false;
			Czlon_1.isDirty_Tresc = false;
			Czlon_2.isDirty_Tresc = false;
			Czlon_3.isDirty_Tresc = false;
			isDirty_vs_byla_nowa_strona = false;
			v_MilaroCa_3_WP.isDirty_S_Kwota = false;
			v_MilaroCa_3_Um.isDirty_S_Kwota = false;
			v_MilaroCa_3_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCz_3_WP.isDirty_S_Kwota = false;
			v_MilaroCz_3_Um.isDirty_S_Kwota = false;
			v_MilaroCz_3_OdpBiez.isDirty_S_Kwota = false;
			v_RozCa_3_WP.isDirty_S_Kwota = false;
			v_RozCa_3_Um.isDirty_S_Kwota = false;
			v_RozCa_3_OdpBiez.isDirty_S_Kwota = false;
			v_RozCz_3_WP.isDirty_S_Kwota = false;
			v_RozCz_3_Um.isDirty_S_Kwota = false;
			v_RozCz_3_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCa_2_WP.isDirty_S_Kwota = false;
			v_MilaroCa_2_Um.isDirty_S_Kwota = false;
			v_MilaroCa_2_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCz_2_WP.isDirty_S_Kwota = false;
			v_MilaroCz_2_Um.isDirty_S_Kwota = false;
			v_MilaroCz_2_OdpBiez.isDirty_S_Kwota = false;
			v_RozCa_2_WP.isDirty_S_Kwota = false;
			v_RozCa_2_Um.isDirty_S_Kwota = false;
			v_RozCa_2_OdpBiez.isDirty_S_Kwota = false;
			v_RozCz_2_WP.isDirty_S_Kwota = false;
			v_RozCz_2_Um.isDirty_S_Kwota = false;
			v_RozCz_2_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCa_1_WP.isDirty_S_Kwota = false;
			v_MilaroCa_1_Um.isDirty_S_Kwota = false;
			v_MilaroCa_1_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCz_1_WP.isDirty_S_Kwota = false;
			v_MilaroCz_1_Um.isDirty_S_Kwota = false;
			v_MilaroCz_1_OdpBiez.isDirty_S_Kwota = false;
			v_RozCa_1_WP.isDirty_S_Kwota = false;
			v_RozCa_1_Um.isDirty_S_Kwota = false;
			v_RozCa_1_OdpBiez.isDirty_S_Kwota = false;
			v_RozCz_1_WP.isDirty_S_Kwota = false;
			v_RozCz_1_Um.isDirty_S_Kwota = false;
			v_RozCz_1_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCa_0_WP.isDirty_S_Kwota = false;
			v_MilaroCa_0_Um.isDirty_S_Kwota = false;
			v_MilaroCa_0_OdpBiez.isDirty_S_Kwota = false;
			v_MilaroCz_0_WP.isDirty_S_Kwota = false;
			v_MilaroCz_0_Um.isDirty_S_Kwota = false;
			v_MilaroCz_0_OdpBiez.isDirty_S_Kwota = false;
			v_RozCa_0_WP.isDirty_S_Kwota = false;
			v_RozCa_0_Um.isDirty_S_Kwota = false;
			v_RozCa_0_OdpBiez.isDirty_S_Kwota = false;
			v_RozCz_0_WP.isDirty_S_Kwota = false;
			v_RozCz_0_Um.isDirty_S_Kwota = false;
			v_RozCz_0_OdpBiez.isDirty_S_Kwota = false;
			isDirty_v_przew_dl_output = false;
            // Table flags are cleared last; each table's own ResetDirty deals with its columns.
            tableROB_DokOper_Dzienik.ResetDirty();
            tableAMSZaklLink74.ResetDirty();
			tableAMStanKoszLink80.ResetDirty();
			tableAMSlDokLink88.ResetDirty();
		}


		/// <summary>
		/// Static factory; each call builds a new Wydruk for the given Selekcja and keeps no
		/// reference to it.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl)
		{
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Sets up the printout header. Settings are reached through parent.parent, so this form
		/// has to sit two levels below the form that holds the print width, printer codes, line
		/// counter and header lines.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is switched off for the whole setup and back on at the end; if any step
			// throws, the last line is not reached and binding stays off.
			executionControl.BindControls = false;
			// v_LP on the grandparent is set to 0 each time this setup runs.
			parent.parent.v_LP = 0L;
			// The header program is fetched from the class repository with this form passed as its
			// owner.
			ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			// The current width, the printer codes, v_NR_Lini narrowed to int, the date-time and
			// the six lines L1 to L6 go in; the results are read from the program's properties
			// afterwards, not from the arguments.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			// Each input is copied back from the matching result property, so the grandparent ends
			// up holding whatever the header program left, including a new line count in
			// v_NR_Lini.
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
			// Called after each nested program or task returns: here, after Opcje_wydruku, and
			// after the centring.
			ProcessKeys(true);
			// Adds the full header length to the line count returned by the header program.
			// The L5/L6 checks below take it off again.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
			// Each header line is formatted with PictureLiniaWydruku through Language.Str and
			// queued on the parent's output under its own report type; the last two arrays are
			// passed empty.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
			// L1 to L4 are always appended, while L5 and L6 are added only when the header
			// program returned that many lines: the counter less v_dl_nagl_PELNEGO is the bare
			// line count returned by the header program.
			if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4L)
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
            // Example: with 5 header lines and v_dl_nagl_PELNEGO of 3, v_NR_Lini is 8, and 8 - 3 =
            // 5 passes the > 4 test, so L5 is added, but fails > 5, so L6 is not. L6 needs a bare
            // count of 6 or more.
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5L) 
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, PictureLiniaWydruku) }, new object[0], new object[0]);
            // The options task runs as a child of this form, after the header lines are queued.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
			TaskOpcje_wydruku.Run();
			ProcessKeys(true);
			// Centring runs after Opcje_wydruku returns, so it uses whatever width
			// P_szerokosc_wydruku holds at that point.
			ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			// The second argument is half the print width through Numbers.div, narrowed to int: a
			// width of 80 gives 40.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
			// The centred text replaces the title in place on the grandparent.
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);
			// Binding comes back on only here, after all three nested calls have returned.
			executionControl.BindControls = true;
		}
	}
}
