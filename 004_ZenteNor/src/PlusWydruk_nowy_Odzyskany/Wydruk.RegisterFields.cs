/*
 * Sets up the Wydruk form's runtime state: it registers the form's own variables, its data objects
 * and the columns of five linked tables in a FieldStack, and it clears their dirty flags. It also
 * runs the start-of-task step that prints the report header. TaskInitialize works mostly on state
 * held two levels up (parent.parent). It passes the header settings to a header sub-program,
 * copies the returned values back there, and appends the header lines to parent's output. It then
 * runs the print-options task and centres the report title against the print width. Control
 * binding is switched off for the whole of TaskInitialize and switched back on as its last step.
 */
using System.Data.SqlTypes;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
 public partial class Wydruk : Form
 {
		/// <summary>
		/// Builds the form's field registry in a fixed order: table columns, local variables and
		/// named data objects are interleaved exactly as listed, all added to the single stack held
		/// in reflect.
		/// </summary>
		private void RegisterFields ( ) 
		{
			// Assigning a new FieldStack drops whatever reflect held before, so calling this
			// method again starts the registry from empty rather than adding to it.
			reflect = new FieldStack(this,false);
			// Each table registers its columns one per call. A column name such as SyZak recurs
			// across several tables (ROB_Ubezpieczenia, AMSZaklLink15, AMStanKoszLink21,
			// AMSMOdLink29), and each occurrence is registered through its own table object.
			tableROB_Ubezpieczenia.RegisterSyZak(reflect);
			tableROB_Ubezpieczenia.RegisterSyStan(reflect);
			tableROB_Ubezpieczenia.RegisterSyMod(reflect);
			tableROB_Ubezpieczenia.RegisterKRST(reflect);
			tableROB_Ubezpieczenia.RegisterNrInw(reflect);
			tableROB_Ubezpieczenia.RegisterStatusUb(reflect);
			tableROB_Ubezpieczenia.RegisterSyRoUb(reflect);
			tableROB_Ubezpieczenia.RegisterSyGrUb(reflect);
			tableROB_Ubezpieczenia.RegisterStatPolisy(reflect);
			tableROB_Ubezpieczenia.RegisterStatCesji(reflect);
			tableROB_Ubezpieczenia.RegisterRodzCesji(reflect);
			// A local variable is registered with its name, its CLR type and four delegates: a
			// getter, a setter that assigns through vs_Grupa, a second setter that writes
			// field_vs_Grupa directly, and a dirty-flag reader. The setters unbox with (long)val,
			// so the value must be a boxed long. A boxed int throws InvalidCastException, and null
			// throws NullReferenceException.
			reflect.Register("vs-Grupa",null,typeof(long),delegate () {return vs_Grupa;},delegate (object val) {vs_Grupa = (long)val;},delegate (object val) {field_vs_Grupa = (long)val;},delegate () {return isDirty_vs_Grupa;});
			reflect.Register("vs-PodGrp",null,typeof(long),delegate () {return vs_PodGrp;},delegate (object val) {vs_PodGrp = (long)val;},delegate (object val) {field_vs_PodGrp = (long)val;},delegate () {return isDirty_vs_PodGrp;});
			// These three tables repeat Rok and SyZak alongside their own name columns. The
			// registration calls for every table follow the same one-call-per-column pattern.
			tableAMSZaklLink15.RegisterRok(reflect);
			tableAMSZaklLink15.RegisterSyZak(reflect);
			tableAMSZaklLink15.RegisterNaZak(reflect);
			tableAMStanKoszLink21.RegisterRok(reflect);
			tableAMStanKoszLink21.RegisterSyZak(reflect);
			tableAMStanKoszLink21.RegisterSyStan(reflect);
			tableAMStanKoszLink21.RegisterNaStan(reflect);
			tableAMStanKoszLink21.RegisterAdStan(reflect);
			tableAMSMOdLink29.RegisterRok(reflect);
			tableAMSMOdLink29.RegisterSyZak(reflect);
			tableAMSMOdLink29.RegisterSyStan(reflect);
			tableAMSMOdLink29.RegisterSyMOd(reflect);
			tableAMSMOdLink29.RegisterNaMOd(reflect);
			// AMNKaSTraLink37 contributes the largest block of columns, with paired bilans (Bil)
			// and tax (Pod) amounts, rates, methods and locks, each registered separately.
			tableAMNKaSTraLink37.RegisterRok(reflect);
			tableAMNKaSTraLink37.RegisterMiesiac(reflect);
			tableAMNKaSTraLink37.RegisterKRST(reflect);
			tableAMNKaSTraLink37.RegisterNrInw(reflect);
			tableAMNKaSTraLink37.RegisterNazwa(reflect);
			tableAMNKaSTraLink37.RegisterWPBrutto(reflect);
			tableAMNKaSTraLink37.RegisterUmNarast(reflect);
			tableAMNKaSTraLink37.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTraLink37.RegisterAmBilKorRR(reflect);
			tableAMNKaSTraLink37.RegisterAmBilRozCzRR(reflect);
			tableAMNKaSTraLink37.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTraLink37.RegisterAmBilKorMM(reflect);
			tableAMNKaSTraLink37.RegisterAmBilRozCzMM(reflect);
			tableAMNKaSTraLink37.RegisterAmPodNarast(reflect);
			tableAMNKaSTraLink37.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTraLink37.RegisterAmPodKorRR(reflect);
			tableAMNKaSTraLink37.RegisterAmPodRozCzRR(reflect);
			tableAMNKaSTraLink37.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTraLink37.RegisterAmPodKorMM(reflect);
			tableAMNKaSTraLink37.RegisterAmPodRozCzMM(reflect);
			tableAMNKaSTraLink37.RegisterAmNKUPRR(reflect);
			tableAMNKaSTraLink37.RegisterAmNKUPMM(reflect);
			tableAMNKaSTraLink37.RegisterLiczUmAm(reflect);
			tableAMNKaSTraLink37.RegisterMetodaBil(reflect);
			tableAMNKaSTraLink37.RegisterMetodaPod(reflect);
			tableAMNKaSTraLink37.RegisterStopaBil(reflect);
			tableAMNKaSTraLink37.RegisterStopaPod(reflect);
			tableAMNKaSTraLink37.RegisterWspPodwBil(reflect);
			tableAMNKaSTraLink37.RegisterWspPodwPod(reflect);
			tableAMNKaSTraLink37.RegisterBlokadaBil(reflect);
			tableAMNKaSTraLink37.RegisterBlokadaPod(reflect);
			tableAMNKaSTraLink37.RegisterSezon(reflect);
			tableAMNKaSTraLink37.RegisterWspSkupNskup(reflect);
			// Data objects register themselves by receiving the stack and the name to use. The
			// name string is passed as written and is not derived from the member name.
			data_v_odpisBilZaOkres.Register(reflect,"v-odpisBilZaOkres");
			data_v_odpisPodZaOkres.Register(reflect,"v-odpisPodZaOkres");
			data_vs_Mat_.Register(reflect,"vs-Mat.");
			data_vs_Stan.Register(reflect,"vs-Stan");
			data_vs_Zakl.Register(reflect,"vs-Zakl");
			// The internal spaces in these names, such as two after KRST and three after Grp, are
			// part of the strings passed in. Any lookup by name has to use the same spacing.
			data_v_KRST_WPBrutto.Register(reflect,"v-KRST  WPBrutto");
			data_v_PodGr_WPBrutto.Register(reflect,"v-PodGr WPBrutto");
			data_v_Grp_WPBrutto.Register(reflect,"v-Grp   WPBrutto");
			data_v_MatOd_WPBrutto.Register(reflect,"v-MatOd WPBrutto");
			data_v_StanK_WPBrutto.Register(reflect,"v-StanK WPBrutto");
			data_v_Zak_WPBrutto.Register(reflect,"v-Zak   WPBrutto");
			data_v_Przed_WPBrutto.Register(reflect,"v-Przed WPBrutto");
			data_v_KRST_UmNarast.Register(reflect,"v-KRST  UmNarast");
			data_v_PodGr_UmNarast.Register(reflect,"v-PodGr UmNarast");
			data_v_Grp_UmNarast.Register(reflect,"v-Grp   UmNarast");
			data_v_MatOd_UmNarast.Register(reflect,"v-MatOd UmNarast");
			data_v_StanK_UmNarast.Register(reflect,"v-StanK UmNarast");
			data_v_Zak_UmNarast.Register(reflect,"v-Zak   UmNarast");
			data_v_Przed_UmNarast.Register(reflect,"v-Przed UmNarast");
			data_v_KRST_OdpBilOkres.Register(reflect,"v-KRST  OdpBilOkres");
			data_v_PodGr_OdpBilOkres.Register(reflect,"v-PodGr OdpBilOkres");
			data_v_Grp_OdpBilOkres.Register(reflect,"v-Grp   OdpBilOkres");
			data_v_MatOd_OdpBilOkres.Register(reflect,"v-MatOd OdpBilOkres");
			data_v_StanK_OdpBilOkres.Register(reflect,"v-StanK OdpBilOkres");
			data_v_Zak_OdpBilOkres.Register(reflect,"v-Zak   OdpBilOkres");
			data_v_Przed_OdpBilOkres.Register(reflect,"v-Przed OdpBilOkres");
			data_v_KRST_AmPodNar.Register(reflect,"v-KRST  AmPodNar");
			data_v_PodGr_AmPodNar.Register(reflect,"v-PodGr AmPodNar");
			data_v_Grp_AmPodNar.Register(reflect,"v-Grp   AmPodNar");
			data_v_MatOd_AmPodNar.Register(reflect,"v-MatOd AmPodNar");
			data_v_StanK_AmPodNar.Register(reflect,"v-StanK AmPodNar");
			data_v_Zak_AmPodNar.Register(reflect,"v-Zak   AmPodNar");
			data_v_Przed_AmPodNar.Register(reflect,"v-Przed AmPodNar");
			data_v_KRST_OdpPodOkres.Register(reflect,"v-KRST  OdpPodOkres");
			data_v_PodGr_OdpPodOkres.Register(reflect,"v-PodGr OdpPodOkres");
			data_v_Grp_OdpPodOkres.Register(reflect,"v-Grp   OdpPodOkres");
			data_v_MatOd_OdpPodOkres.Register(reflect,"v-MatOd OdpPodOkres");
			data_v_StanK_OdpPodOkres.Register(reflect,"v-StanK OdpPodOkres");
			data_v_Zak_OdpPodOkres.Register(reflect,"v-Zak   OdpPodOkres");
			data_v_Przed_OdpPodOkres.Register(reflect,"v-Przed OdpPodOkres");
			data_v_KRST_AmNKUPRR.Register(reflect,"v-KRST  AmNKUPRR");
			data_v_PodGr_AmNKUPRR.Register(reflect,"v-PodGr AmNKUPRR");
			data_v_Grp_AmNKUPRR.Register(reflect,"v-Grp   AmNKUPRR");
			data_v_MatOd_AmNKUPRR.Register(reflect,"v-MatOd AmNKUPRR");
			data_v_StanK_AmNKUPRR.Register(reflect,"v-StanK AmNKUPRR");
			data_v_Zak_AmNKUPRR.Register(reflect,"v-Zak   AmNKUPRR");
			data_v_Przed_AmNKUPRR.Register(reflect,"v-Przed AmNKUPRR");
			data_v_KRST_AmNKUPMM.Register(reflect,"v-KRST  AmNKUPMM");
			data_v_PodGr_AmNKUPMM.Register(reflect,"v-PodGr AmNKUPMM");
			data_v_Grp_AmNKUPMM.Register(reflect,"v-Grp   AmNKUPMM");
			data_v_MatOd_AmNKUPMM.Register(reflect,"v-MatOd AmNKUPMM");
			data_v_StanK_AmNKUPMM.Register(reflect,"v-StanK AmNKUPMM");
			data_v_Zak_AmNKUPMM.Register(reflect,"v-Zak   AmNKUPMM");
			data_v_Przed_AmNKUPMM.Register(reflect,"v-Przed AmNKUPMM");
			// Same four-delegate pattern as vs-Grupa, but typed bool and int. A value passed to
			// the v-NR w Linii setters must be a boxed int, so a boxed long fails the cast.
			reflect.Register("vs-byla",null,typeof(bool),delegate () {return vs_byla;},delegate (object val) {vs_byla = (bool)val;},delegate (object val) {field_vs_byla = (bool)val;},delegate () {return isDirty_vs_byla;});
			reflect.Register("v-NR w Linii",null,typeof(int),delegate () {return v_NR_w_Linii;},delegate (object val) {v_NR_w_Linii = (int)val;},delegate (object val) {field_v_NR_w_Linii = (int)val;},delegate () {return isDirty_v_NR_w_Linii;});
		}
		/// <summary>
		/// Clears the dirty flags for the same four locals and five tables that RegisterFields
		/// registers, plus the amount and account flags on the data objects. A variable added to
		/// the registry needs its flag cleared here as well, or it stays dirty across resets.
		/// </summary>
		private void ResetDirty() 
		{
			isDirty_vs_Grupa = false;
			isDirty_vs_PodGrp = false;
			// These flags are reached through the v_ and vs_ members, not the data_ objects used
			// in registration. Most clear isDirty_S_Kwota, while the three vs_ account objects
			// clear isDirty_Konto_anal_.
			v_odpisBilZaOkres.isDirty_S_Kwota = false;
			v_odpisPodZaOkres.isDirty_S_Kwota = false;
			vs_Mat_.isDirty_Konto_anal_ = false;
			vs_Stan.isDirty_Konto_anal_ = false;
			vs_Zakl.isDirty_Konto_anal_ = false;
			v_KRST_WPBrutto.isDirty_S_Kwota = false;
			v_PodGr_WPBrutto.isDirty_S_Kwota = false;
			v_Grp_WPBrutto.isDirty_S_Kwota = false;
			v_MatOd_WPBrutto.isDirty_S_Kwota = false;
			v_StanK_WPBrutto.isDirty_S_Kwota = false;
			v_Zak_WPBrutto.isDirty_S_Kwota = false;
			v_Przed_WPBrutto.isDirty_S_Kwota = false;
			v_KRST_UmNarast.isDirty_S_Kwota = false;
			v_PodGr_UmNarast.isDirty_S_Kwota = false;
			v_Grp_UmNarast.isDirty_S_Kwota = false;
			v_MatOd_UmNarast.isDirty_S_Kwota = false;
			v_StanK_UmNarast.isDirty_S_Kwota = false;
			v_Zak_UmNarast.isDirty_S_Kwota = false;
			v_Przed_UmNarast.isDirty_S_Kwota = false;
			v_KRST_OdpBilOkres.isDirty_S_Kwota = false;
			v_PodGr_OdpBilOkres.isDirty_S_Kwota = false;
			v_Grp_OdpBilOkres.isDirty_S_Kwota = false;
			v_MatOd_OdpBilOkres.isDirty_S_Kwota = false;
			v_StanK_OdpBilOkres.isDirty_S_Kwota = false;
			v_Zak_OdpBilOkres.isDirty_S_Kwota = false;
			v_Przed_OdpBilOkres.isDirty_S_Kwota = false;
			v_KRST_AmPodNar.isDirty_S_Kwota = false;
			v_PodGr_AmPodNar.isDirty_S_Kwota = false;
			v_Grp_AmPodNar.isDirty_S_Kwota = false;
			v_MatOd_AmPodNar.isDirty_S_Kwota = false;
			v_StanK_AmPodNar.isDirty_S_Kwota = false;
			v_Zak_AmPodNar.isDirty_S_Kwota = false;
			v_Przed_AmPodNar.isDirty_S_Kwota = false;
			v_KRST_OdpPodOkres.isDirty_S_Kwota = false;
			v_PodGr_OdpPodOkres.isDirty_S_Kwota = false;
			v_Grp_OdpPodOkres.isDirty_S_Kwota = false;
			v_MatOd_OdpPodOkres.isDirty_S_Kwota = false;
			v_StanK_OdpPodOkres.isDirty_S_Kwota = false;
			v_Zak_OdpPodOkres.isDirty_S_Kwota = false;
			v_Przed_OdpPodOkres.isDirty_S_Kwota = false;
			v_KRST_AmNKUPRR.isDirty_S_Kwota = false;
			v_PodGr_AmNKUPRR.isDirty_S_Kwota = false;
			v_Grp_AmNKUPRR.isDirty_S_Kwota = false;
			v_MatOd_AmNKUPRR.isDirty_S_Kwota = false;
			v_StanK_AmNKUPRR.isDirty_S_Kwota = false;
			v_Zak_AmNKUPRR.isDirty_S_Kwota = false;
			v_Przed_AmNKUPRR.isDirty_S_Kwota = false;
			v_KRST_AmNKUPMM.isDirty_S_Kwota = false;
			v_PodGr_AmNKUPMM.isDirty_S_Kwota = false;
			v_Grp_AmNKUPMM.isDirty_S_Kwota = false;
			v_MatOd_AmNKUPMM.isDirty_S_Kwota = false;
			v_StanK_AmNKUPMM.isDirty_S_Kwota = false;
			v_Zak_AmNKUPMM.isDirty_S_Kwota = false;
			v_Przed_AmNKUPMM.isDirty_S_Kwota = false;
			isDirty_vs_byla = false;
			isDirty_v_NR_w_Linii = false;
			// Tables clear their own column flags through their own ResetDirty, after all the
			// local and data-object flags.
			tableROB_Ubezpieczenia.ResetDirty();
			tableAMSZaklLink15.ResetDirty();
			tableAMStanKoszLink21.ResetDirty();
			tableAMSMOdLink29.ResetDirty();
			tableAMNKaSTraLink37.ResetDirty();
		}
		/// <summary>
		/// Static factory that constructs the form for the given Selekcja parent. It gives callers
		/// the same Provide(...) entry point used for the sub-tasks below.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl) 
		{
			return new Wydruk(parentControl);
		}
		/// <summary>
		/// Runs in a fixed order: reset counter, header program, print header lines, options task,
		/// then title centring. Each step reads values the previous one stored on parent.parent.
		/// </summary>
		private void TaskInitialize ( ) 
		{
			// Binding stays off from here until the final statement, so the values written to
			// parent.parent during setup are not pushed to controls one by one.
			executionControl.BindControls = false;
			// The grandparent's v_LP counter is set to zero before anything is printed.
			parent.parent.v_LP = ((long)(0));
			// The header program comes from ClassRepository and is kept in a field, so its RET_
			// and P_ outputs can still be read after Run returns.
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			// Arguments are the print width, printer control codes, current line count (cast to
			// int?), date-time text and the six header lines L1 to L6, in that order.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, ((int?)(parent.parent.v_NR_Lini)), parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			// Outputs are copied back only after Run has finished. The width stored here is the
			// value the later title centring divides.
			parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			// The grandparent's line count is overwritten with the header program's returned row
			// count, not added to it. The header-length offset is added only after the key
			// processing below.
			parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			// Each of the six header lines is replaced with the text returned by the header
			// program, so the appends below print the updated lines.
			parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			// Keys are processed after each sub-program or sub-task call in this method, before
			// the next step reads the shared state.
			ProcessKeys(true);
			// v_dl_nagl_PELNEGO is added to the returned row count; the returned count alone
			// decides whether lines 5 and 6 are printed. For example, a returned count of 5
			// prints line 5 and not line 6.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+parent.parent.v_dl_nagl_PELNEGO;
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L1),new object[]{Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L2),new object[]{Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L3),new object[]{Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L4),new object[]{Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			// Header line 5 is printed only when the returned count is above 4.
			if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L5),new object[]{Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			}
			// Header line 6 is printed only when the returned count is above 5, so line 6
			// never appears without line 5.
			if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_L6),new object[]{Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[]{},new object[]{});
			}
			// The print-options task is created through its own Provide(this) factory and run only
			// after the header lines have been appended.
			TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
			TaskOpcje_wydruku.Run();
			ProcessKeys(true);
			// The centring program is fetched from ClassRepository in the same way as the header
			// program and kept in a field, so RET_Tekst can be read after Run.
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			// The title is centred against half the print width computed by Numbers.div. For
			// example, a width of 132 passes 66.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, ((int?)(Numbers.div(parent.parent.P_szerokosc_wydruku, 2))));
			// The centred text replaces the grandparent's title line, so later printing reads the
			// centred version.
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);
			// Binding is switched back on only after every value above has been stored.
			executionControl.BindControls = true;
		}
 }
}
