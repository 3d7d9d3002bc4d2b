/*
 * Runs one asset-card printout from start to finish. Run pushes its ExecutionControl and fills in
 * the year, the period's parameters row and the default selection ranges. It then runs the child
 * tasks Szer_Wydruku, DEF and Online in that order, each created with this object as parent. Only
 * when Online's vOK is set does it reset the page counters, fetch the print settings through
 * iPobr_PAR_Wydr_WYDRUK and, unless that program returns the ESC flag, run Selekcja. In every case
 * the working file named at start goes to PlusiKasuj_ROB, Terminate shuts down every child that
 * was created, and the ExecutionControl is popped. All shared state lives in this object's
 * properties, which the constructor registers in reflect in a fixed order.
 */
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace BribeVan_KASTRA
{
	/// <summary>
	/// The procedure class of the asset cards' printout Wydruk_KASTRA, which no file holds: written
	/// from its contract IWydruk_KASTRA (its parameters, print settings, lines and counters) and
	/// from the pieces that read it through their parent (the selection window Online, which reads
	/// the year's parameters row for its WNP choice; the print task Wydruk, which keeps the plant of
	/// the card in hand in vs_SY_zakladu_Z). It takes the year in use and that year's depreciation
	/// month as the state the printout is made for, then runs as the card printout PlusKaOpis_WYDR:
	/// the frame and the columns of the definition (Szer_Wydruku, DEF), the choice on Online and,
	/// after OK and the print settings, the print (Selekcja).
	/// </summary>
	public class Wydruk_KASTRA : IWydruk_KASTRA
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		/// <summary>
		/// Link to the parameters table. TaskInitialize sets its columns, filter and order and
		/// reads at most one row into it. Its ROK, MIES, WNP and MaxNrInw then seed the printout's
		/// defaults.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink78 = new TableAMParAmor();
		/// <summary>
		/// Source built on tableAMParAmorLink78 in TaskInitialize. It carries the Okres_obrotMin
		/// query value and is only read at row 0.
		/// </summary>
		private DataEngine DataSource78tableAMParAmor;
		/// <summary>
		/// The child tasks are created only inside Run. Until then they stay null, which is why
		/// Terminate, CloseForm and ProcessKeys test each one for null.
		/// </summary>
		public Online TaskOnline;
		public ZenteNor.Wydruk_EVRAZO.Szer_Wydruku TaskSzer_Wydruku;
		public ZenteNor.Wydruk_EVRAZO.DEF TaskDEF;
		public ZenteNor.Wydruk_EVRAZO.Selekcja TaskSelekcja;
		/// <summary>
		/// These helper programs are obtained from ClassRepository when first needed. Each is used
		/// in the same pattern: inputs go in through Run(...), and results are read back from its
		/// RET_ or R_ members.
		/// </summary>
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public DataSY_zakladu_Z vs_SY_zakladu_Z = new DataSY_zakladu_Z();

		private DataSySlownik data_PAR_Baza = new DataSySlownik();
		private DataOperator data_PAR_Ident_ = new DataOperator();
		private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
		private DataRok data_v0_rok = new DataRok();
		private DataMiesiac data_P_mc = new DataMiesiac();
		private DataRok data_P_rok = new DataRok();
		private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
		private DataSySlownik data_P_GrWNP = new DataSySlownik();
		private DataTak_Nie_P data_P_Sum_Zakl_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Sum_Stan_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Sum_grp_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Sum_podgr_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Sum_rodzaj = new DataTak_Nie_P();
		private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
		private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
		private DataKonto_anal_ data_P_MatOdp_od = new DataKonto_anal_();
		private DataKonto_anal_ data_P_MatOdp_do = new DataKonto_anal_();
		private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
		private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
		private DataSySlownik data_P_GrMaj_od = new DataSySlownik();
		private DataSySlownik data_P_GrMaj_do = new DataSySlownik();
		private DataSySlownik data_P_RoMaj_od = new DataSySlownik();
		private DataSySlownik data_P_RoMaj_do = new DataSySlownik();
		private DataSySlownik data_P_SSGW_od = new DataSySlownik();
		private DataSySlownik data_P_SSGW_do = new DataSySlownik();
		private DataSySlownik data_P_RodzDz_od = new DataSySlownik();
		private DataSySlownik data_P_RodzDz_do = new DataSySlownik();
		private DataSySlownik data_P_Typ_od = new DataSySlownik();
		private DataSySlownik data_P_Typ_do = new DataSySlownik();
		private DataData data_P_DzEkspl_od = new DataData();
		private DataData data_P_DzEkspl_do = new DataData();
		private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Rozchodow_ = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_Tylko_calk_umorz = new DataTak_Nie_P();
		private DataTak_Nie_P data_P_DoTekstu = new DataTak_Nie_P();
		private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
		private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
		private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
		private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
		private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
		private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
		private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
		private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
		private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
		private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
		private DataPelny_plik data_v_plik_na_sumy = new DataPelny_plik();
		private DataLinia_wydruku data_v_Ramka_Top = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Ramka_Nazwy = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Ramka_Srodek = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Ramka_Cyferki = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Ramka_Bottom = new DataLinia_wydruku();
		private DataNr_kolejny data_DEF_Ile = new DataNr_kolejny();
		private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();

		/// <summary>
		/// Builds an empty procedure object whose every field is registered in reflect. Nothing is
		/// read or run here; TaskInitialize and Run do that work.
		/// </summary>
		public Wydruk_KASTRA()
		{
			reflect = new FieldStack(this, true);
			// The contract's fields in its order, then the settings row's columns: 99, so that Wydruk's
			// card name (its 11th field) is FieldNum(110), where the columns of a definition count from.
			data_PAR_Baza.Register(reflect, "PAR Baza");
			data_PAR_Ident_.Register(reflect, "PAR Ident");
			// Plain properties are registered with a getter and setter lambda, so reflect reads
			// and writes the live property, not a copy taken at this point.
			reflect.Register("P Tryb pracy", null, typeof(string), () => P_Tryb_pracy, val => P_Tryb_pracy = (string)val, null);
			reflect.Register("P Symbol procedury", null, typeof(string), () => P_Symbol_procedury, val => P_Symbol_procedury = (string)val, null);
			reflect.Register("P Symbol parametrow", null, typeof(string), () => P_Symbol_parametrow, val => P_Symbol_parametrow = (string)val, null);
			reflect.Register("RET NrBledu", null, typeof(int), () => RET_NrBledu, val => RET_NrBledu = (int)val, null);
			data_RET_Blad.Register(reflect, "RET Blad");
			reflect.Register("START PARAMETR", null, typeof(bool), () => START_PARAMETR, val => START_PARAMETR = (bool)val, null);
			data_v0_rok.Register(reflect, "v0 rok");
			data_P_mc.Register(reflect, "P mc");
			data_P_rok.Register(reflect, "P rok");
			data_P_ST.Register(reflect, "P ST");
			data_P_WNP.Register(reflect, "P WNP");
			data_P_GrWNP.Register(reflect, "P GrWNP");
			reflect.Register("P Klucz", null, typeof(string), () => P_Klucz, val => P_Klucz = (string)val, null);
			data_P_Sum_Zakl_.Register(reflect, "P Sum Zakl");
			data_P_Sum_Stan_.Register(reflect, "P Sum Stan");
			data_P_Sum_grp_.Register(reflect, "P Sum grp");
			data_P_Sum_podgr_.Register(reflect, "P Sum podgr");
			data_P_Sum_rodzaj.Register(reflect, "P Sum rodzaj");
			data_P_zakl_od.Register(reflect, "P zakl od");
			data_P_zakl_do.Register(reflect, "P zakl do");
			data_P_StanKosz_od.Register(reflect, "P StanKosz od");
			data_P_StanKosz_do.Register(reflect, "P StanKosz do");
			data_P_MatOdp_od.Register(reflect, "P MatOdp od");
			data_P_MatOdp_do.Register(reflect, "P MatOdp do");
			reflect.Register("P KRST od", null, typeof(int), () => P_KRST_od, val => P_KRST_od = (int)val, null);
			reflect.Register("P KRST do", null, typeof(int), () => P_KRST_do, val => P_KRST_do = (int)val, null);
			data_P_NrInw_od.Register(reflect, "P NrInw od");
			data_P_NrInw_do.Register(reflect, "P NrInw do");
			data_P_GrMaj_od.Register(reflect, "P GrMaj od");
			data_P_GrMaj_do.Register(reflect, "P GrMaj do");
			data_P_RoMaj_od.Register(reflect, "P RoMaj od");
			data_P_RoMaj_do.Register(reflect, "P RoMaj do");
			data_P_SSGW_od.Register(reflect, "P SSGW od");
			data_P_SSGW_do.Register(reflect, "P SSGW do");
			data_P_RodzDz_od.Register(reflect, "P RodzDz od");
			data_P_RodzDz_do.Register(reflect, "P RodzDz do");
			data_P_Typ_od.Register(reflect, "P Typ od");
			data_P_Typ_do.Register(reflect, "P Typ do");
			data_P_DzEkspl_od.Register(reflect, "P DzEkspl od");
			data_P_DzEkspl_do.Register(reflect, "P DzEkspl do");
			data_P_Nagl_na_stron_.Register(reflect, "P Nagl na stron");
			data_P_Rozchodow_.Register(reflect, "P Rozchodow");
			data_P_Tylko_calk_umorz.Register(reflect, "P Tylko calk umorz");
			data_P_DoTekstu.Register(reflect, "P DoTekstu");
			reflect.Register("P szerokosc wydruku", null, typeof(int), () => P_szerokosc_wydruku, val => P_szerokosc_wydruku = (int)val, null);
			data_P_kody_dla_drukarki.Register(reflect, "P kody dla drukarki");
			data_P_DL_strony.Register(reflect, "P DL strony");
			data_v_gestosc_wydruku.Register(reflect, "v gestosc wydruku");
			data_v_TYTUL_WYDRUKU.Register(reflect, "v TYTUL WYDRUKU");
			data_v_Linia_nagl_strony.Register(reflect, "v Linia nagl strony");
			reflect.Register("v dl nagl pelnego", null, typeof(int), () => v_dl_nagl_pelnego, val => v_dl_nagl_pelnego = (int)val, null);
			reflect.Register("v dl nagl krotkieg", null, typeof(int), () => v_dl_nagl_krotkieg, val => v_dl_nagl_krotkieg = (int)val, null);
			reflect.Register("v NR Strony wydruku", null, typeof(int), () => v_NR_Strony_wydruku, val => v_NR_Strony_wydruku = (int)val, null);
			data_v_Symbol_WYDRUKU.Register(reflect, "v Symbol WYDRUKU");
			reflect.Register("v LP", null, typeof(long), () => v_LP, val => v_LP = (long)val, null);
			reflect.Register("Czy byl NAGL wydruku", null, typeof(bool), () => Czy_byl_NAGL_wydruku, val => Czy_byl_NAGL_wydruku = (bool)val, null);
			data_v_Linia_OPER.Register(reflect, "v Linia OPER");
			reflect.Register("KONIEC PARAMETR", null, typeof(bool), () => KONIEC_PARAMETR, val => KONIEC_PARAMETR = (bool)val, null);
			data_P_plik_LOS.Register(reflect, "P plik LOS");
			reflect.Register("v NR Lini", null, typeof(long), () => v_NR_Lini, val => v_NR_Lini = (long)val, null);
			reflect.Register("v Czy nacis ESC", null, typeof(bool), () => v_Czy_nacis_ESC, val => v_Czy_nacis_ESC = (bool)val, null);
			data_v_EkrPrnPlik.Register(reflect, "v EkrPrnPlik");
			data_v_CzasData.Register(reflect, "v CzasData");
			data_L1.Register(reflect, "L1");
			data_L2.Register(reflect, "L2");
			data_L3.Register(reflect, "L3");
			data_L4.Register(reflect, "L4");
			data_L5.Register(reflect, "L5");
			data_L6.Register(reflect, "L6");
			reflect.Register("v 1 raz", null, typeof(bool), () => v_1_raz, val => v_1_raz = (bool)val, null);
			reflect.Register("v 1 zaklad", null, typeof(bool), () => v_1_zaklad, val => v_1_zaklad = (bool)val, null);
			reflect.Register("v 1 stan", null, typeof(bool), () => v_1_stan_, val => v_1_stan_ = (bool)val, null);
			data_v_plik_na_sumy.Register(reflect, "v plik na sumy");
			data_v_Ramka_Top.Register(reflect, "v Ramka Top");
			data_v_Ramka_Nazwy.Register(reflect, "v Ramka Nazwy");
			data_v_Ramka_Srodek.Register(reflect, "v Ramka Srodek");
			data_v_Ramka_Cyferki.Register(reflect, "v Ramka Cyferki");
			data_v_Ramka_Bottom.Register(reflect, "v Ramka Bottom");
			reflect.Register("DEF Nr Kolumny", null, typeof(string), () => DEF_Nr_Kolumny, val => DEF_Nr_Kolumny = (string)val, null);
			reflect.Register("DEF Pole z bazy", null, typeof(string), () => DEF_Pole_z_bazy, val => DEF_Pole_z_bazy = (string)val, null);
			reflect.Register("DEF Picture", null, typeof(string), () => DEF_Picture, val => DEF_Picture = (string)val, null);
			reflect.Register("DEF SzerKol", null, typeof(string), () => DEF_SzerKol, val => DEF_SzerKol = (string)val, null);
			reflect.Register("DEF Pods", null, typeof(string), () => DEF_Pods, val => DEF_Pods = (string)val, null);
			data_DEF_Ile.Register(reflect, "DEF Ile");
			reflect.Register("v WielePrzerz", null, typeof(bool), () => v_WielePrzerz, val => v_WielePrzerz = (bool)val, null);
			reflect.Register("v Opcja Aktywna", null, typeof(bool), () => v_Opcja_Aktywna, val => v_Opcja_Aktywna = (bool)val, null);
			data_v_Plik_Opcja.Register(reflect, "v Plik Opcja");
			reflect.Register("v Czy Opcja", null, typeof(bool), () => v_Czy_Opcja, val => v_Czy_Opcja = (bool)val, null);
			reflect.Register("v wybr Opcja", null, typeof(string), () => v_wybr_Opcja, val => v_wybr_Opcja = (string)val, null);
			reflect.Register("vNic", null, typeof(string), () => vNic, val => vNic = (string)val, null);
			// The link's columns are registered last, in the same order as the field list later
			// passed to SetFields in TaskInitialize.
			tableAMParAmorLink78.RegisterOkres_obrot(reflect);
			tableAMParAmorLink78.RegisterROK(reflect);
			tableAMParAmorLink78.RegisterMIES(reflect);
			tableAMParAmorLink78.RegisterWNP(reflect);
			tableAMParAmorLink78.RegisterWzorNrInw(reflect);
			tableAMParAmorLink78.RegisterMaxNrInw(reflect);
			tableAMParAmorLink78.RegisterNazwa(reflect);
		}

		/// <summary>
		/// parentControl is ignored, and every call returns a fresh instance with all fields at
		/// their initial values.
		/// </summary>
		public static Wydruk_KASTRA Provide(object parentControl = null)
		{
			return new Wydruk_KASTRA();
		}

		public virtual DataSySlownik PAR_Baza { get { return data_PAR_Baza; } }
		public virtual DataOperator PAR_Ident_ { get { return data_PAR_Ident_; } }
		/// <summary>
		/// Initialised to an empty string, so the property is never null unless a caller assigns
		/// null.
		/// </summary>
		public virtual string P_Tryb_pracy { get; set; } = "";
		public virtual string P_Symbol_procedury { get; set; } = "";
		public virtual string P_Symbol_parametrow { get; set; } = "";
		public virtual int RET_NrBledu { get; set; }
		/// <summary>
		/// Text form of RET_NrBledu through the "####" picture. Setting it parses the text with the
		/// same picture and stores the number in RET_NrBledu, so both forms always share one value.
		/// </summary>
		public virtual string RET_NrBledu_String { get { return Language.Str(RET_NrBledu, "####"); } set { RET_NrBledu = Language.ValInt(value, "####"); } }
		public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
		public virtual bool START_PARAMETR { get; set; }
		/// <summary>
		/// Boolean fields use the "X" picture for their text form. The getter goes through
		/// Language.Str and the setter through Language.ValBool, and the value is kept only in
		/// START_PARAMETR.
		/// </summary>
		public virtual string START_PARAMETR_String { get { return Language.Str(START_PARAMETR, "X"); } set { START_PARAMETR = Language.ValBool(value, "X"); } }
		public virtual DataRok v0_rok { get { return data_v0_rok; } }
		public virtual DataMiesiac P_mc { get { return data_P_mc; } }
		public virtual DataRok P_rok { get { return data_P_rok; } }
		public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
		public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
		public virtual DataSySlownik P_GrWNP { get { return data_P_GrWNP; } }
		public virtual string P_Klucz { get; set; } = "";
		public virtual DataTak_Nie_P P_Sum_Zakl_ { get { return data_P_Sum_Zakl_; } }
		public virtual DataTak_Nie_P P_Sum_Stan_ { get { return data_P_Sum_Stan_; } }
		public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
		public virtual DataTak_Nie_P P_Sum_podgr_ { get { return data_P_Sum_podgr_; } }
		public virtual DataTak_Nie_P P_Sum_rodzaj { get { return data_P_Sum_rodzaj; } }
		public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
		public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
		public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
		public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
		public virtual DataKonto_anal_ P_MatOdp_od { get { return data_P_MatOdp_od; } }
		public virtual DataKonto_anal_ P_MatOdp_do { get { return data_P_MatOdp_do; } }
		/// <summary>
		/// P_KRST_od keeps its default of 0, while TaskInitialize sets P_KRST_do to 999. Both have
		/// a six-place text form through "######".
		/// </summary>
		public virtual int P_KRST_od { get; set; }
		public virtual string P_KRST_od_String { get { return Language.Str(P_KRST_od, "######"); } set { P_KRST_od = Language.ValInt(value, "######"); } }
		public virtual int P_KRST_do { get; set; }
		public virtual string P_KRST_do_String { get { return Language.Str(P_KRST_do, "######"); } set { P_KRST_do = Language.ValInt(value, "######"); } }
		public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
		public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
		public virtual DataSySlownik P_GrMaj_od { get { return data_P_GrMaj_od; } }
		public virtual DataSySlownik P_GrMaj_do { get { return data_P_GrMaj_do; } }
		public virtual DataSySlownik P_RoMaj_od { get { return data_P_RoMaj_od; } }
		public virtual DataSySlownik P_RoMaj_do { get { return data_P_RoMaj_do; } }
		public virtual DataSySlownik P_SSGW_od { get { return data_P_SSGW_od; } }
		public virtual DataSySlownik P_SSGW_do { get { return data_P_SSGW_do; } }
		public virtual DataSySlownik P_RodzDz_od { get { return data_P_RodzDz_od; } }
		public virtual DataSySlownik P_RodzDz_do { get { return data_P_RodzDz_do; } }
		public virtual DataSySlownik P_Typ_od { get { return data_P_Typ_od; } }
		public virtual DataSySlownik P_Typ_do { get { return data_P_Typ_do; } }
		public virtual DataData P_DzEkspl_od { get { return data_P_DzEkspl_od; } }
		public virtual DataData P_DzEkspl_do { get { return data_P_DzEkspl_do; } }
		public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
		public virtual DataTak_Nie_P P_Rozchodow_ { get { return data_P_Rozchodow_; } }
		public virtual DataTak_Nie_P P_Tylko_calk_umorz { get { return data_P_Tylko_calk_umorz; } }
		public virtual DataTak_Nie_P P_DoTekstu { get { return data_P_DoTekstu; } }
		/// <summary>
		/// Backing field for P_szerokosc_wydruku. It is kept separate so the setter can compare the
		/// old and new values before raising the change event.
		/// </summary>
		private int field_P_szerokosc_wydruku;
		public event System.EventHandler eventUpdate_P_szerokosc_wydruku;
		public virtual int P_szerokosc_wydruku
		{
			get { return field_P_szerokosc_wydruku; }
			// The event is raised only when the value actually changes. For example, if the width
			// is 132 and 132 is assigned again, subscribers hear nothing. In Run, the width
			// returned by iPobr_PAR_Wydr_WYDRUK triggers the event only if it differs.
			set
			{
				if (field_P_szerokosc_wydruku != value)
				{
					field_P_szerokosc_wydruku = value;
					if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null);
				}
			}
		}
		public virtual string P_szerokosc_wydruku_String { get { return Language.Str(P_szerokosc_wydruku, "###"); } set { P_szerokosc_wydruku = Language.ValInt(value, "###"); } }
		public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
		public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
		public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
		public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
		public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
		public virtual int v_dl_nagl_pelnego { get; set; }
		public virtual string v_dl_nagl_pelnego_String { get { return Language.Str(v_dl_nagl_pelnego, "####"); } set { v_dl_nagl_pelnego = Language.ValInt(value, "####"); } }
		public virtual int v_dl_nagl_krotkieg { get; set; }
		public virtual string v_dl_nagl_krotkieg_String { get { return Language.Str(v_dl_nagl_krotkieg, "####"); } set { v_dl_nagl_krotkieg = Language.ValInt(value, "####"); } }
		public virtual int v_NR_Strony_wydruku { get; set; }
		public virtual string v_NR_Strony_wydruku_String { get { return Language.Str(v_NR_Strony_wydruku, "#####"); } set { v_NR_Strony_wydruku = Language.ValInt(value, "#####"); } }
		public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
		/// <summary>
		/// v_LP and v_NR_Lini are longs, while the page number is an int. Their text forms use
		/// eight and six "#" places respectively.
		/// </summary>
		public virtual long v_LP { get; set; }
		public virtual string v_LP_String { get { return Language.Str(v_LP, "########"); } set { v_LP = Language.ValLong(value, "########"); } }
		public virtual bool Czy_byl_NAGL_wydruku { get; set; }
		public virtual string Czy_byl_NAGL_wydruku_String { get { return Language.Str(Czy_byl_NAGL_wydruku, "X"); } set { Czy_byl_NAGL_wydruku = Language.ValBool(value, "X"); } }
		public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
		public virtual bool KONIEC_PARAMETR { get; set; }
		public virtual string KONIEC_PARAMETR_String { get { return Language.Str(KONIEC_PARAMETR, "X"); } set { KONIEC_PARAMETR = Language.ValBool(value, "X"); } }
		public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
		public virtual long v_NR_Lini { get; set; }
		public virtual string v_NR_Lini_String { get { return Language.Str(v_NR_Lini, "######"); } set { v_NR_Lini = Language.ValLong(value, "######"); } }
		public virtual bool v_Czy_nacis_ESC { get; set; }
		public virtual string v_Czy_nacis_ESC_String { get { return Language.Str(v_Czy_nacis_ESC, "X"); } set { v_Czy_nacis_ESC = Language.ValBool(value, "X"); } }
		public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
		public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
		public virtual DataLinia_wydruku L1 { get { return data_L1; } }
		public virtual DataLinia_wydruku L2 { get { return data_L2; } }
		public virtual DataLinia_wydruku L3 { get { return data_L3; } }
		public virtual DataLinia_wydruku L4 { get { return data_L4; } }
		public virtual DataLinia_wydruku L5 { get { return data_L5; } }
		public virtual DataLinia_wydruku L6 { get { return data_L6; } }
		public virtual bool v_1_raz { get; set; }
		public virtual string v_1_raz_String { get { return Language.Str(v_1_raz, "X"); } set { v_1_raz = Language.ValBool(value, "X"); } }
		public virtual bool v_1_zaklad { get; set; }
		public virtual string v_1_zaklad_String { get { return Language.Str(v_1_zaklad, "X"); } set { v_1_zaklad = Language.ValBool(value, "X"); } }
		public virtual bool v_1_stan_ { get; set; }
		public virtual string v_1_stan__String { get { return Language.Str(v_1_stan_, "X"); } set { v_1_stan_ = Language.ValBool(value, "X"); } }
		public virtual DataPelny_plik v_plik_na_sumy { get { return data_v_plik_na_sumy; } }
		public virtual DataLinia_wydruku v_Ramka_Top { get { return data_v_Ramka_Top; } }
		public virtual DataLinia_wydruku v_Ramka_Nazwy { get { return data_v_Ramka_Nazwy; } }
		public virtual DataLinia_wydruku v_Ramka_Srodek { get { return data_v_Ramka_Srodek; } }
		public virtual DataLinia_wydruku v_Ramka_Cyferki { get { return data_v_Ramka_Cyferki; } }
		public virtual DataLinia_wydruku v_Ramka_Bottom { get { return data_v_Ramka_Bottom; } }
		public virtual string DEF_Nr_Kolumny { get; set; } = "";
		public virtual string DEF_Pole_z_bazy { get; set; } = "";
		public virtual string DEF_Picture { get; set; } = "";
		public virtual string DEF_SzerKol { get; set; } = "";
		public virtual string DEF_Pods { get; set; } = "";
		public virtual DataNr_kolejny DEF_Ile { get { return data_DEF_Ile; } }
		public virtual bool v_WielePrzerz { get; set; }
		public virtual string v_WielePrzerz_String { get { return Language.Str(v_WielePrzerz, "X"); } set { v_WielePrzerz = Language.ValBool(value, "X"); } }
		/// <summary>
		/// Backing field for v_Opcja_Aktywna, used in the same change-only pattern as the width
		/// above.
		/// </summary>
		private bool field_v_Opcja_Aktywna;
		public event System.EventHandler eventUpdate_v_Opcja_Aktywna;
		public virtual bool v_Opcja_Aktywna
		{
			get { return field_v_Opcja_Aktywna; }
			set
			{
				// Subscribers are notified only on a real change. The value set in TaskInitialize
				// from RET_Aktywne therefore raises the event only when it differs from the
				// initial false.
				if (field_v_Opcja_Aktywna != value)
				{
					field_v_Opcja_Aktywna = value;
					if (eventUpdate_v_Opcja_Aktywna != null) eventUpdate_v_Opcja_Aktywna(this, null);
				}
			}
		}
		public virtual string v_Opcja_Aktywna_String { get { return Language.Str(v_Opcja_Aktywna, "X"); } set { v_Opcja_Aktywna = Language.ValBool(value, "X"); } }
		/// <summary>
		/// Working-file and option fields that Run does not touch directly. They are reachable
		/// through reflect like every other registered field.
		/// </summary>
		public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
		public virtual bool v_Czy_Opcja { get; set; }
		public virtual string v_Czy_Opcja_String { get { return Language.Str(v_Czy_Opcja, "X"); } set { v_Czy_Opcja = Language.ValBool(value, "X"); } }
		public virtual string v_wybr_Opcja { get; set; } = "";
		public virtual string vNic { get; set; } = "";

		/// <summary>
		/// The year in use (PlusDaj_Rok_ZENREREX) and its parameters row: the printout is made as at
		/// the end of that year's depreciation month (ROK, MIES).
		/// </summary>
		private void TaskInitialize()
		{
			// The year program receives the current v0_rok.Rok as input. The year actually used is
			// whatever it returns in RET_Rok.
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
			v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			// The field list, filter and key order are set before GetSource. The source built from
			// the link then uses them, with @Okres_obrotMin bound below from the year just
			// obtained.
			tableAMParAmorLink78.SetFields("[Okres_obrot.],ROK,MIES,WNP,WzorNrInw,MaxNrInw,Nazwa");
			tableAMParAmorLink78.CreateTable();
			tableAMParAmorLink78.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink78.SetOrder(tableAMParAmorLink78.GetKey(1, true));
			DataSource78tableAMParAmor = tableAMParAmorLink78.GetSource();
			// PrepareOkres_obrot turns the year into the value compared against [Okres_obrot.].
			// This ties the row read to the year returned above.
			DataSource78tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink78.PrepareOkres_obrot(v0_rok.Rok));
			DataSource78tableAMParAmor.InitSource();
			// Only the first row is read. If no row matches, the Read calls are skipped, and the
			// lines below copy whatever ROK, MIES, WNP and MaxNrInw the link already holds.
			if (DataSource78tableAMParAmor.HasRow(0))
			{
				DataRowView row = DataSource78tableAMParAmor.ReadRow(0);
				tableAMParAmorLink78.ReadIdentity(row);
				tableAMParAmorLink78.ReadOkres_obrot(row);
				tableAMParAmorLink78.ReadROK(row);
				tableAMParAmorLink78.ReadMIES(row);
				tableAMParAmorLink78.ReadWNP(row);
				tableAMParAmorLink78.ReadWzorNrInw(row);
				tableAMParAmorLink78.ReadMaxNrInw(row);
				tableAMParAmorLink78.ReadNazwa(row);
			}
			// The printout's year and month come from the parameters row, not from v0_rok. Both
			// are cast to int before being stored.
			P_rok.Rok = (int)tableAMParAmorLink78.ROK;
			P_mc.Miesiac = (int)tableAMParAmorLink78.MIES;
			// Only the upper end of each range is given a large value here; every lower (_od) end
			// keeps its new-object value. For example, P_zakl_od stays at its initial value, and
			// P_zakl_do becomes 999.
			P_Klucz = "A";
			P_zakl_do.SY_zakladu_Z = 999;
			P_StanKosz_do.Konto_anal_ = 9999999;
			P_MatOdp_do.Konto_anal_ = 9999999;
			P_KRST_do = 999;
			// Unlike the fixed upper ends around it, the top inventory number follows the year's
			// MaxNrInw. A new year's parameters therefore widen this range without any code
			// change.
			P_NrInw_do.S_Indeks = tableAMParAmorLink78.MaxNrInw;
			P_GrMaj_do.SySlownik = "ZZZZZZ";
			P_RoMaj_do.SySlownik = "ZZZZZZ";
			P_SSGW_do.SySlownik = "ZZZZZZ";
			P_RodzDz_do.SySlownik = "ZZZZZZ";
			P_Typ_do.SySlownik = "ZZZZZZ";
			// The upper end of the date range is the latest date DateTime can represent, so no
			// real date in the data is excluded from above.
			P_DzEkspl_do.Data = new System.DateTime(9999, 12, 31);
			// P_ST is always turned on, while P_WNP copies the row's WNP. The two flags therefore
			// start differently depending on the year.
			P_ST.Tak_Nie_P = true;
			P_WNP.Tak_Nie_P = tableAMParAmorLink78.WNP;
			// The title is built from the trimmed PAR_Baza and PAR_Ident_. For example, PAR_Baza
			// "ST   " and PAR_Ident_ "D1 " give "Wydruk bazy ST zgodnie z definicją D1". These
			// values must already be set, which Run(string, string) does before calling Run.
			v_TYTUL_WYDRUKU.Linia_wydruku = "Wydruk bazy " + Strings.STrim(PAR_Baza.SySlownik) + " zgodnie z definicją " + Strings.STrim(PAR_Ident_.Operator);
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			// The working file's name is produced here and kept in v_plik_na_sumy for the whole
			// run. Run always passes it to PlusiKasuj_ROB at the end, whether or not anything was
			// printed.
			ProgPlusiNazwa_ROB_losowy.Run(v_plik_na_sumy.Pelny_plik);
			v_plik_na_sumy.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
			// The option program's result is assigned through the property setter. A change from
			// false to true therefore raises eventUpdate_v_Opcja_Aktywna.
			ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
			v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
		}

		public virtual void Run()
		{
			// The execution control is pushed onto FormStack before initialisation and any child
			// task. It is removed only as the very last step, after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// The three tasks run in this fixed order, one after another, each with this object as
			// parent. Online runs last, so its vOK decides whether printing happens at all.
			TaskSzer_Wydruku = ZenteNor.Wydruk_EVRAZO.Szer_Wydruku.Provide(this);
			TaskSzer_Wydruku.Run();
			TaskDEF = ZenteNor.Wydruk_EVRAZO.DEF.Provide(this);
			TaskDEF.Run();
			TaskOnline = Online.Provide(this);
			TaskOnline.Run();
			// If Online's vOK is not set, the whole print block is skipped. TaskSelekcja and
			// ProgiPobr_PAR_Wydr_WYDRUK then stay null, and only the working-file cleanup and
			// shutdown follow.
			if (TaskOnline.vOK.Tak_Nie_P)
			{
				v_dl_nagl_pelnego = 10;
				v_dl_nagl_krotkieg = 6;
				v_NR_Strony_wydruku = 1;
				v_NR_Lini = 0;
				Czy_byl_NAGL_wydruku = false;
				v_Czy_nacis_ESC = false;
				ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
				// The seven settings go in by value. They reach this object only through the
				// assignments that follow, which read the program's RET_ and R_ results one by
				// one.
				ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
				P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
				v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
				P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
				v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
				P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
				// Assigning through the property raises eventUpdate_P_szerokosc_wydruku only when
				// the returned width differs from the current one.
				P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
				v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
				// A true ESC flag from the settings program cancels the print. Selekcja is then
				// never created, and the run goes straight to cleanup.
				if (!v_Czy_nacis_ESC)
				{
					TaskSelekcja = ZenteNor.Wydruk_EVRAZO.Selekcja.Provide(this);
					TaskSelekcja.Run();
				}
			}
			// Runs on every path through Run, including when Online was cancelled or ESC was
			// returned. The working file named in TaskInitialize is therefore always handed back
			// for deletion.
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(v_plik_na_sumy.Pelny_plik);
			// v_plik_na_sumy takes the name the delete program returns in P_Plik_roboczy,
			// replacing the one it was given.
			v_plik_na_sumy.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
			// Terminate runs before the execution control is popped, so the children shut down
			// while this procedure's control is still on FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Entry point with the database symbol and the definition identifier. A null argument
		/// leaves the current value as it is. Non-null values are written straight to the backing
		/// fields through Language.ZeroStr with each field's format, before the title is built in
		/// TaskInitialize.
		/// </summary>
		public virtual void Run(string ParamPAR_Baza, string ParamPAR_Ident_)
		{
			if (ParamPAR_Baza != null) PAR_Baza.field_SySlownik = Language.ZeroStr(ParamPAR_Baza, PAR_Baza.FormatSySlownik);
			if (ParamPAR_Ident_ != null) PAR_Ident_.field_Operator = Language.ZeroStr(ParamPAR_Ident_, PAR_Ident_.FormatOperator);
			Run();
		}

		/// <summary>
		/// Shuts down every child task and program that was created; those never provided are still
		/// null and are skipped. The tasks are terminated in the reverse of their creation order,
		/// Selekcja first and Szer_Wydruku last.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskSelekcja != null) TaskSelekcja.Terminate();
			if (TaskOnline != null) TaskOnline.Terminate();
			if (TaskDEF != null) TaskDEF.Terminate();
			if (TaskSzer_Wydruku != null) TaskSzer_Wydruku.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
			if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
			if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
		}

		/// <summary>
		/// Only Selekcja and Online are asked to close their forms; DEF and Szer_Wydruku are not.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskSelekcja != null) TaskSelekcja.CloseForm();
			if (TaskOnline != null) TaskOnline.CloseForm();
		}

		/// <summary>
		/// Passes the key handling to Selekcja and Online, whichever exist, and ignores what they
		/// return. This method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
			if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
