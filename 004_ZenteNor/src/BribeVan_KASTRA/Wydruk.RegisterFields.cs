/*
 * Builds the form's field registry and clears its dirty flags. RegisterFields creates a
 * Lang.FieldStack bound to this form and fills it in a fixed sequence from three sources: columns
 * of six table objects, several data objects that register themselves under a given name, and
 * standalone variables passed as a getter, two setters and a dirty check. ResetDirty clears the
 * flags of the standalone variables and data objects directly, then asks each of the six tables to
 * clear its own. Provide is a static factory that builds a new form for a given Selekcja parent
 * control.
 */
using RalsaDex;
using KMPRuntime;
using Lang = KMPRuntime.Lang;

namespace BribeVan_KASTRA {
	public partial class Wydruk : System.Windows.Forms.Form {

		private void RegisterFields() {
			// Each call assigns a fresh FieldStack to reflect, so entries put on an earlier stack
			// are not carried over. Every Register call below, whether made by a table, a data
			// object or this method, receives this new stack.
			reflect = new Lang.FieldStack(this, false);
			// The link table's columns go on first, followed by two columns of the main table. The
			// rest of tableAMNKaSTra's columns resume only after the v-ZMIENNE START entry, so
			// they are split around it.
			tableDokPrzerzLink0.RegisterRok(reflect);
			tableDokPrzerzLink0.RegisterMc(reflect);
			tableDokPrzerzLink0.RegisterNrInw(reflect);
			tableDokPrzerzLink0.RegisterNrKol(reflect);
			tableDokPrzerzLink0.RegisterPartSyZak(reflect);
			tableDokPrzerzLink0.RegisterPartSyStan(reflect);
			tableDokPrzerzLink0.RegisterPartSyMod(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			// Standalone variables are registered by hand with five arguments: the text name, a
			// null second argument, the declared type and four delegates. The delegates are a
			// getter, a setter through v_ZMIENNE_START, a second setter that writes
			// field_v_ZMIENNE_START directly, and the dirty check. The casts accept a string or
			// null; any other object throws InvalidCastException.
			reflect.Register("v-ZMIENNE START", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_ZMIENNE_START),
				new Lang.FieldStack.SetValue(val => v_ZMIENNE_START = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_ZMIENNE_START = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_ZMIENNE_START));
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterSyMod(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			tableAMNKaSTra.RegisterWPRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterWPRozCzMM(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmPrzychMM(reflect);
			tableAMNKaSTra.RegisterUmRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmRozCzMM(reflect);
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			tableAMNKaSTra.RegisterLiczUmAm(reflect);
			tableAMNKaSTra.RegisterRachBilPod(reflect);
			tableAMNKaSTra.RegisterMetodaBil(reflect);
			tableAMNKaSTra.RegisterMetodaPod(reflect);
			tableAMNKaSTra.RegisterStopaUstBil(reflect);
			tableAMNKaSTra.RegisterStopaUstPod(reflect);
			tableAMNKaSTra.RegisterStopaBil(reflect);
			tableAMNKaSTra.RegisterStopaPod(reflect);
			tableAMNKaSTra.RegisterWspPodwBil(reflect);
			tableAMNKaSTra.RegisterWspPodwPod(reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			tableAMNKaSTra.RegisterBlokadaBil(reflect);
			tableAMNKaSTra.RegisterBlokadaPod(reflect);
			tableAMNKaSTra.RegisterSezon(reflect);
			tableAMNKaSTra.RegisterOdpisBil(reflect);
			tableAMNKaSTra.RegisterOdpisPod(reflect);
			tableAMNKaSTra.RegisterAmBilBORR(reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			tableAMNKaSTra.RegisterAmPodBORR(reflect);
			tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTra.RegisterAmPodKorRR(reflect);
			tableAMNKaSTra.RegisterAmBilBOMM(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterAmBilNarast(reflect);
			tableAMNKaSTra.RegisterAmPodBOMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodNarast(reflect);
			tableAMNKaSTra.RegisterAmNKUPRR(reflect);
			tableAMNKaSTra.RegisterAmNKUPMM(reflect);
			tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
			tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
			tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
			tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);
			tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);
			tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
			tableAMNKaSTra.RegisterUlgaInwRR(reflect);
			tableAMNKaSTra.RegisterUlgaInwMM(reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterSyDost(reflect);
			tableAMNKaSTra.RegisterSyDotacji(reflect);
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterDzZakup(reflect);
			tableAMNKaSTra.RegisterDzPrzych(reflect);
			tableAMNKaSTra.RegisterDzRozch(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			tableAMNKaSTra.RegisterRokProd(reflect);
			tableAMNKaSTra.RegisterMiesProd(reflect);
			tableAMNKaSTra.RegisterNrFabr(reflect);
			tableAMNKaSTra.RegisterIloCzSkl(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterIloKontMPK(reflect);
			// Data objects register themselves under the name they are given. The text keeps the
			// hyphen and space form while the C# member uses underscores; for example, "v-stopa
			// zuzycia" belongs to data_v_stopa_zuzycia.
			data_v_netto.Register(reflect, "v-netto");
			data_v_stopa_zuzycia.Register(reflect, "v-stopa zuzycia");
			tableAMNKaSTra.RegisterWskPrzerzutu(reflect);
			tableAMNKaSTra.RegisterWskLaczenia(reflect);
			tableAMNKaSTra.RegisterWskPodzialu(reflect);
			tableAMNKaSTra.RegisterWspPrzeceny(reflect);
			tableAMNKaSTra.RegisterWskZmianKRST(reflect);
			tableAMNKaSTra.RegisterWskModerniz(reflect);
			tableAMNKaSTra.RegisterSumaIloCzSkl(reflect);
			data_v_AktSyZak.Register(reflect, "v-AktSyZak");
			data_v_AktSyStan.Register(reflect, "v-AktSyStan");
			data_v_AktSyMod.Register(reflect, "v-AktSyMod");
			// Registered exactly like the START entry. Between the two sit the remaining
			// tableAMNKaSTra columns and the v-netto, v-stopa zuzycia and v-Akt data objects.
			reflect.Register("v-ZMIENNE STOP", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_ZMIENNE_STOP),
				new Lang.FieldStack.SetValue(val => v_ZMIENNE_STOP = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_ZMIENNE_STOP = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_ZMIENNE_STOP));
			data_vs_Zaklad.Register(reflect, "vs-Zaklad");
			// For long entries, (long)val accepts only a boxed long. A boxed int such as 5 throws
			// InvalidCastException, and null throws NullReferenceException, because it cannot be
			// unboxed to a value type.
			reflect.Register("vs-StanKoszt", null, typeof(long),
				new Lang.FieldStack.GetValue(() => vs_StanKoszt),
				new Lang.FieldStack.SetValue(val => vs_StanKoszt = (long)val),
				new Lang.FieldStack.SetValue(val => field_vs_StanKoszt = (long)val),
				new Lang.FieldStack.IsDirty(() => isDirty_vs_StanKoszt));
			reflect.Register("vs-Grupa", null, typeof(long),
				new Lang.FieldStack.GetValue(() => vs_Grupa),
				new Lang.FieldStack.SetValue(val => vs_Grupa = (long)val),
				new Lang.FieldStack.SetValue(val => field_vs_Grupa = (long)val),
				new Lang.FieldStack.IsDirty(() => isDirty_vs_Grupa));
			reflect.Register("vs-PodGrp", null, typeof(long),
				new Lang.FieldStack.GetValue(() => vs_PodGrp),
				new Lang.FieldStack.SetValue(val => vs_PodGrp = (long)val),
				new Lang.FieldStack.SetValue(val => field_vs_PodGrp = (long)val),
				new Lang.FieldStack.IsDirty(() => isDirty_vs_PodGrp));
			reflect.Register("vs-KRST", null, typeof(long),
				new Lang.FieldStack.GetValue(() => vs_KRST),
				new Lang.FieldStack.SetValue(val => vs_KRST = (long)val),
				new Lang.FieldStack.SetValue(val => field_vs_KRST = (long)val),
				new Lang.FieldStack.IsDirty(() => isDirty_vs_KRST));
			// Each linked table registers its own columns. Names such as Rok, SyZak, KRST and
			// NrInw occur in more than one table, and each is registered again through that
			// table's object.
			tableAMSZaklLink125.RegisterRok(reflect);
			tableAMSZaklLink125.RegisterSyZak(reflect);
			tableAMSZaklLink125.RegisterNaZak(reflect);
			tableAMStanKoszLink131.RegisterRok(reflect);
			tableAMStanKoszLink131.RegisterSyZak(reflect);
			tableAMStanKoszLink131.RegisterSyStan(reflect);
			tableAMStanKoszLink131.RegisterNaStan(reflect);
			tableAMStanKoszLink131.RegisterAdStan(reflect);
			tableAMSezonLink139.RegisterRok(reflect);
			tableAMSezonLink139.RegisterKRST(reflect);
			tableAMSezonLink139.RegisterNrInw(reflect);
			tableAMSezonLink139.RegisterIloMies(reflect);
			reflect.Register("v-linia", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_linia),
				new Lang.FieldStack.SetValue(val => v_linia = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_linia = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_linia));
			reflect.Register("v-podsumowanie", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_podsumowanie),
				new Lang.FieldStack.SetValue(val => v_podsumowanie = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_podsumowanie = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_podsumowanie));
			// The text name must match exactly, including the four spaces after TOP. The C# member
			// v_linia_TOP_Ramka uses single underscores instead.
			reflect.Register("v-linia TOP    Ramka", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_linia_TOP_Ramka),
				new Lang.FieldStack.SetValue(val => v_linia_TOP_Ramka = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_linia_TOP_Ramka = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_linia_TOP_Ramka));
			reflect.Register("v-linia srodek Ramka", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_linia_srodek_Ramka),
				new Lang.FieldStack.SetValue(val => v_linia_srodek_Ramka = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_linia_srodek_Ramka = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_linia_srodek_Ramka));
			reflect.Register("v-linia BOTTOM Ramka", null, typeof(string),
				new Lang.FieldStack.GetValue(() => v_linia_BOTTOM_Ramka),
				new Lang.FieldStack.SetValue(val => v_linia_BOTTOM_Ramka = (string)val),
				new Lang.FieldStack.SetValue(val => field_v_linia_BOTTOM_Ramka = (string)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_linia_BOTTOM_Ramka));
			// Unboxing with (bool)val means a null val throws NullReferenceException, and a
			// non-bool boxed value throws InvalidCastException.
			reflect.Register("v-jest w opcji", null, typeof(bool),
				new Lang.FieldStack.GetValue(() => v_jest_w_opcji),
				new Lang.FieldStack.SetValue(val => v_jest_w_opcji = (bool)val),
				new Lang.FieldStack.SetValue(val => field_v_jest_w_opcji = (bool)val),
				new Lang.FieldStack.IsDirty(() => isDirty_v_jest_w_opcji));
			// The options link table's two columns are the last entries, so they sit at the end of
			// the registration sequence.
			tableROB_OpcjeLink153.RegisterKRST(reflect);
			tableROB_OpcjeLink153.RegisterNrInw(reflect);
		}

		/// <summary>
		/// Clears dirty flags without touching any value. Standalone variables are reset through
		/// their isDirty_ fields, each data object through one named flag, and tables through their
		/// own ResetDirty.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_ZMIENNE_START = false;
			// Data objects expose their flag under the name of the member they wrap. v_AktSyStan
			// and v_AktSyMod both use isDirty_Konto_anal_, and v_AktSyZak and vs_Zaklad both use
			// isDirty_SY_zakladu_Z, yet each object's flag is cleared separately.
			v_netto.isDirty_S_Kwota = false;
			v_stopa_zuzycia.isDirty_S_Procent = false;
			v_AktSyZak.isDirty_SY_zakladu_Z = false;
			v_AktSyStan.isDirty_Konto_anal_ = false;
			v_AktSyMod.isDirty_Konto_anal_ = false;
			isDirty_v_ZMIENNE_STOP = false;
			vs_Zaklad.isDirty_SY_zakladu_Z = false;
			isDirty_vs_StanKoszt = false;
			isDirty_vs_Grupa = false;
			isDirty_vs_PodGrp = false;
			isDirty_vs_KRST = false;
			isDirty_v_linia = false;
			isDirty_v_podsumowanie = false;
			isDirty_v_linia_TOP_Ramka = false;
			isDirty_v_linia_srodek_Ramka = false;
			isDirty_v_linia_BOTTOM_Ramka = false;
			isDirty_v_jest_w_opcji = false;
			// These six tables are the same six whose columns RegisterFields puts on the stack. A
			// table added there needs its ResetDirty call added here too, or its flags stay set.
			tableAMNKaSTra.ResetDirty();
			tableDokPrzerzLink0.ResetDirty();
			tableAMSZaklLink125.ResetDirty();
			tableAMStanKoszLink131.ResetDirty();
			tableAMSezonLink139.ResetDirty();
			tableROB_OpcjeLink153.ResetDirty();
		}

		/// <summary>
		/// Passes parentControl straight to the constructor and returns a new form on every call;
		/// no instance is cached or reused.
		/// </summary>
		public static Wydruk Provide(ZenteNor.Wydruk_EVRAZO.Selekcja parentControl) {
			return new Wydruk(parentControl);
		}
	}
}
