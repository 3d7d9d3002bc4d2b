/*
 * Reads the first row of each of 84 data sources into matching table link objects, writes the
 * links back through Update, and then releases the sources. Both constructors register one field
 * per link into a shared FieldStack. Run creates an ExecutionControl, lets InitDatabase configure
 * every link and capture its DataEngine source, and loops on RowLoadData, which calls
 * DataInitialize and ResetDirty. After each row it calls Update on every link once for each active
 * mode flag, and it ends with Terminate. The DataEngine fields are the shared state: they are null
 * before InitDatabase and after Terminate, and every read of them is guarded by a null check.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.FenvoTra
{
    /// <summary>
    /// Each link field has a partner DataEngine field with the same number suffix, running from 0
    /// to 249 in steps of 3, and every method below visits the links in that same order. Adding or
    /// removing a table therefore means editing every list together: both field lists,
    /// RegisterFields, ResetDirty, InitDatabase, the three Update blocks in Run, Terminate and
    /// DataInitialize. A link left out of InitDatabase keeps a null source, and DataInitialize
    /// skips such a source without any error.
    /// </summary>
    public class Bazy_od_1_do_213
	{
		/// <summary>
		/// Assigned only in Run, which builds a new ExecutionControl each time it starts, so the
		/// field is null until then. RowLoadData reads and writes DisableKeys and CurrentDataRow on
		/// it without a null check, so RowLoadData must not be called on an instance whose Run has
		/// not begun. While Run is active, the same object also sits on FormStack.Stack.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields from this instance and false, then handed to each link's
		/// Register method so that one field per link is added, 84 in all. Both constructors call
		/// RegisterFields, so reflect is set once construction finishes. RegisterFields is private
		/// and only the constructors call it, so reflect is not replaced afterwards.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Set only by the constructor that takes a FenvoTra, which Provide also uses; the
		/// parameterless constructor leaves it null. Nothing in this class reads parent after
		/// assigning it, so Run works the same whether it is set or not.
		/// </summary>
		[ParentProgram(false, true)]
		public FenvoTra parent;
		
		/// <summary>
		/// Each DataEngine field stays null until InitDatabase assigns it the matching link's
		/// GetSource result, and Terminate sets it back to null. DataInitialize tests every one for
		/// null before calling ReinitSource or reading a row, so a load run outside that window
		/// reads none of them. The number in each field name equals the number in the name of the
		/// link it comes from.
		/// </summary>
		private DataEngine DataSource0tableVariables;
		private DataEngine DataSource3viewMagicAdmParam;
		private DataEngine DataSource6tableADM_Operator_WYKAZ;
		private DataEngine DataSource9tableBAZA_NR_Losowych;
		private DataEngine DataSource12tableINFO_roczne;
		private DataEngine DataSource15tableINFO_Parametry;
		private DataEngine DataSource18tableGrupy_sald;
		private DataEngine DataSource21tableROB_Szukaj_ANAL_8;
		private DataEngine DataSource24tableROB_Auto_Dek;
		/// <summary>
		/// This is one of two sources built on a ROB_Numery_dowodow table. This one comes from
		/// tableROB_Numery_dowodowLink27 of type TableROB_Numery_dowodow.
		/// DataSource42tableROB_Numery_dowodow comes from tableROB_Numery_dowodowLink42 of type
		/// TableROB_Numery_dowodow_1. Both links are given the columns id_num and Miesiac and both
		/// read back the Miesiac field, so only the number and the link type tell them apart.
		/// </summary>
		private DataEngine DataSource27tableROB_Numery_dowodow;
		private DataEngine DataSource30tableROB_PlikRozmData;
		private DataEngine DataSource33tableROB_Ed_AK;
		private DataEngine DataSource36tableROB_DekVat;
		private DataEngine DataSource39tableROB_DekVat_Tabela;
		private DataEngine DataSource42tableROB_Numery_dowodow;
		private DataEngine DataSource45tableROB_Operatorzy;
		private DataEngine DataSource48tableROB_sciezki_F5;
		private DataEngine DataSource51tableKody_dtran_STER_AK;
		private DataEngine DataSource54tableDef_druktransl_AK;
		private DataEngine DataSource57tableSciezki;
		private DataEngine DataSource60tableDrukarki;
		private DataEngine DataSource63tableDodatkowe_kody_DR;
		private DataEngine DataSource66tableLicencja_PAR;
		private DataEngine DataSource69tableLicen_na_PROCEDURY;
		private DataEngine DataSource72tableBlokada;
		private DataEngine DataSource75tableParametry_BAZA_Ster;
		private DataEngine DataSource78tableSter_DRUK;
		private DataEngine DataSource81tableDef_gl_DRUK;
		private DataEngine DataSource84tableDef_pol_DRUK;
		private DataEngine DataSource87tableBaza_wydrukow;
		private DataEngine DataSource90tableROB_Wybor_bazypola;
		private DataEngine DataSource93tableROB_Podglad_wydruku;
		/// <summary>
		/// Shares its table name with DataSource207tableROB_Wydruk. This one is fed by
		/// tableROB_WydrukLink96 of type TableROB_Wydruk_1 and selects id_num and Recno. The other
		/// is fed by tableROB_WydrukLink207 of type TableROB_Wydruk and selects id_num and SyZak.
		/// Here the _1 type sits on the lower-numbered link, the reverse of the Numery_dowodow and
		/// DokOper_Dzienik pairs, where it sits on the higher number.
		/// </summary>
		private DataEngine DataSource96tableROB_Wydruk;
		private DataEngine DataSource99tableROB_Symbol;
		private DataEngine DataSource102tableROB_OpisWyborUstaw;
		private DataEngine DataSource105tableROB_iDir;
		private DataEngine DataSource108tableStruktura;
		private DataEngine DataSource111tableLib;
		private DataEngine DataSource114tableParametry_FIRMY;
		private DataEngine DataSource117tableScheduler_STER;
		private DataEngine DataSource120tableScheduler_zadania;
		private DataEngine DataSource123tablePar_procedur_dla_S;
		private DataEngine DataSource126tableROB_Scheduler_BROWS;
		private DataEngine DataSource129tableFormat_dowodu;
		private DataEngine DataSource132tableDefinicja_skladni;
		private DataEngine DataSource135tableGrupa_sl_wlasny;
		private DataEngine DataSource138tableSL_wlasny;
		private DataEngine DataSource141tableKorektaLog;
		private DataEngine DataSource144tableROB_Wybrane_urzadze;
		private DataEngine DataSource147tableROBStawkiWar;
		private DataEngine DataSource150tableROBZbiorowka;
		private DataEngine DataSource153tableROB_Ster_Zbiorowki;
		private DataEngine DataSource156tableROB_Definicja;
		private DataEngine DataSource159tableROB_Rozkosz;
		private DataEngine DataSource162tableROB_Sumy_wydruku;
		/// <summary>
		/// First of two sources on ROB_DokOper_Dzienik. Link165 selects seven columns beginning
		/// Rok,KRST,NrInw. Link168, of type TableROB_DokOper_Dzienik_1, selects eight columns
		/// beginning Rok,SyZak,SyStan and adds DzWyst. Both links register Rok and read only Rok
		/// back in DataInitialize.
		/// </summary>
		private DataEngine DataSource165tableROB_DokOper_Dzienik;
		private DataEngine DataSource168tableROB_DokOper_Dzienik;
		private DataEngine DataSource171tableROB_Materialni;
		private DataEngine DataSource174tableROB_KASTRA;
		private DataEngine DataSource177tableROB_Zmiana_Klucza;
		private DataEngine DataSource180tableROB_WydrukInw;
		private DataEngine DataSource183tableRozKoszDodZd_KOP;
		private DataEngine DataSource186tableZestawy_zdarzen;
		private DataEngine DataSource189tableOpcje_raportow;
		private DataEngine DataSource192tableOpcjeAutoOper_2;
		private DataEngine DataSource195tableDokAutoOper;
		private DataEngine DataSource198tablePrzenumerowanie;
		private DataEngine DataSource201tableWykupr;
		private DataEngine DataSource204tableF03_Nowe;
		private DataEngine DataSource207tableROB_Wydruk;
		private DataEngine DataSource210tableROB_Opcje;
		private DataEngine DataSource213tableKastra_USBO;
		private DataEngine DataSource216tableSTOSNRINW;
		private DataEngine DataSource219tableWykazUpr;
		private DataEngine DataSource222tableUprOper;
		private DataEngine DataSource225tableOperatorzy;
		private DataEngine DataSource228tableRodzUb;
		private DataEngine DataSource231tableRodzCes;
		private DataEngine DataSource234tableWykazUb;
		private DataEngine DataSource237tableROB_RodzUbezp;
		private DataEngine DataSource240tableROB_Ubezpieczenia;
		private DataEngine DataSource243tableKarDok;
		private DataEngine DataSource246tableROB_KarDok_II;
		private DataEngine DataSource249tableROB_PK_Odpis;

		/// <summary>
		/// The link objects are created by field initializers, which C# runs before either
		/// constructor body, so they exist by the time RegisterFields uses them. No link is
		/// reassigned anywhere in this class. Each DataEngine field, ResetDirty call, Update call
		/// and ResetIdentity call therefore targets the same instance for the whole lifetime of the
		/// object.
		/// </summary>
		public TableVariables tableVariablesLink0 = new TableVariables();
		public ViewMagicAdmParam viewMagicAdmParamLink3 = new ViewMagicAdmParam();
		public TableADM_Operator_WYKAZ tableADM_Operator_WYKAZLink6 = new TableADM_Operator_WYKAZ();
		public TableBAZA_NR_Losowych tableBAZA_NR_LosowychLink9 = new TableBAZA_NR_Losowych();
		public TableINFO_roczne tableINFO_roczneLink12 = new TableINFO_roczne();
		public TableINFO_Parametry tableINFO_ParametryLink15 = new TableINFO_Parametry();
		public TableGrupy_sald tableGrupy_saldLink18 = new TableGrupy_sald();
		public TableROB_Szukaj_ANAL_8 tableROB_Szukaj_ANAL_8Link21 = new TableROB_Szukaj_ANAL_8();
		public TableROB_Auto_Dek tableROB_Auto_DekLink24 = new TableROB_Auto_Dek();
		public TableROB_Numery_dowodow tableROB_Numery_dowodowLink27 = new TableROB_Numery_dowodow();
		public TableROB_PlikRozmData tableROB_PlikRozmDataLink30 = new TableROB_PlikRozmData();
		public TableROB_Ed_AK tableROB_Ed_AKLink33 = new TableROB_Ed_AK();
		public TableROB_DekVat tableROB_DekVatLink36 = new TableROB_DekVat();
		public TableROB_DekVat_Tabela tableROB_DekVat_TabelaLink39 = new TableROB_DekVat_Tabela();
		/// <summary>
		/// Typed TableROB_Numery_dowodow_1 although its name matches Link27's; the two differ only
		/// in type and number, and both register and read Miesiac.
		/// </summary>
		public TableROB_Numery_dowodow_1 tableROB_Numery_dowodowLink42 = new TableROB_Numery_dowodow_1();
		public TableROB_Operatorzy tableROB_OperatorzyLink45 = new TableROB_Operatorzy();
		public TableROB_sciezki_F5 tableROB_sciezki_F5Link48 = new TableROB_sciezki_F5();
		public TableKody_dtran_STER_AK tableKody_dtran_STER_AKLink51 = new TableKody_dtran_STER_AK();
		public TableDef_druktransl_AK tableDef_druktransl_AKLink54 = new TableDef_druktransl_AK();
		public TableSciezki tableSciezkiLink57 = new TableSciezki();
		public TableDrukarki tableDrukarkiLink60 = new TableDrukarki();
		public TableDodatkowe_kody_DR tableDodatkowe_kody_DRLink63 = new TableDodatkowe_kody_DR();
		public TableLicencja_PAR tableLicencja_PARLink66 = new TableLicencja_PAR();
		public TableLicen_na_PROCEDURY tableLicen_na_PROCEDURYLink69 = new TableLicen_na_PROCEDURY();
		public TableBlokada tableBlokadaLink72 = new TableBlokada();
		public TableParametry_BAZA_Ster tableParametry_BAZA_SterLink75 = new TableParametry_BAZA_Ster();
		public TableSter_DRUK tableSter_DRUKLink78 = new TableSter_DRUK();
		public TableDef_gl_DRUK tableDef_gl_DRUKLink81 = new TableDef_gl_DRUK();
		public TableDef_pol_DRUK tableDef_pol_DRUKLink84 = new TableDef_pol_DRUK();
		public TableBaza_wydrukow tableBaza_wydrukowLink87 = new TableBaza_wydrukow();
		public TableROB_Wybor_bazypola tableROB_Wybor_bazypolaLink90 = new TableROB_Wybor_bazypola();
		public TableROB_Podglad_wydruku tableROB_Podglad_wydrukuLink93 = new TableROB_Podglad_wydruku();
		public TableROB_Wydruk_1 tableROB_WydrukLink96 = new TableROB_Wydruk_1();
		public TableROB_Symbol tableROB_SymbolLink99 = new TableROB_Symbol();
		public TableROB_OpisWyborUstaw tableROB_OpisWyborUstawLink102 = new TableROB_OpisWyborUstaw();
		public TableROB_iDir tableROB_iDirLink105 = new TableROB_iDir();
		public TableStruktura tableStrukturaLink108 = new TableStruktura();
		public TableLib tableLibLink111 = new TableLib();
		public TableParametry_FIRMY tableParametry_FIRMYLink114 = new TableParametry_FIRMY();
		public TableScheduler_STER tableScheduler_STERLink117 = new TableScheduler_STER();
		public TableScheduler_zadania tableScheduler_zadaniaLink120 = new TableScheduler_zadania();
		public TablePar_procedur_dla_S tablePar_procedur_dla_SLink123 = new TablePar_procedur_dla_S();
		public TableROB_Scheduler_BROWS tableROB_Scheduler_BROWSLink126 = new TableROB_Scheduler_BROWS();
		public TableFormat_dowodu tableFormat_dowoduLink129 = new TableFormat_dowodu();
		public TableDefinicja_skladni tableDefinicja_skladniLink132 = new TableDefinicja_skladni();
		public TableGrupa_sl_wlasny tableGrupa_sl_wlasnyLink135 = new TableGrupa_sl_wlasny();
		public TableSL_wlasny tableSL_wlasnyLink138 = new TableSL_wlasny();
		public TableKorektaLog tableKorektaLogLink141 = new TableKorektaLog();
		public TableROB_Wybrane_urzadze tableROB_Wybrane_urzadzeLink144 = new TableROB_Wybrane_urzadze();
		public TableROBStawkiWar tableROBStawkiWarLink147 = new TableROBStawkiWar();
		public TableROBZbiorowka tableROBZbiorowkaLink150 = new TableROBZbiorowka();
		public TableROB_Ster_Zbiorowki tableROB_Ster_ZbiorowkiLink153 = new TableROB_Ster_Zbiorowki();
		public TableROB_Definicja tableROB_DefinicjaLink156 = new TableROB_Definicja();
		public TableROB_Rozkosz tableROB_RozkoszLink159 = new TableROB_Rozkosz();
		public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink162 = new TableROB_Sumy_wydruku();
		public TableROB_DokOper_Dzienik tableROB_DokOper_DzienikLink165 = new TableROB_DokOper_Dzienik();
		public TableROB_DokOper_Dzienik_1 tableROB_DokOper_DzienikLink168 = new TableROB_DokOper_Dzienik_1();
		public TableROB_Materialni tableROB_MaterialniLink171 = new TableROB_Materialni();
		public TableROB_KASTRA tableROB_KASTRALink174 = new TableROB_KASTRA();
		public TableROB_Zmiana_Klucza tableROB_Zmiana_KluczaLink177 = new TableROB_Zmiana_Klucza();
		public TableROB_WydrukInw tableROB_WydrukInwLink180 = new TableROB_WydrukInw();
		public TableRozKoszDodZd_KOP tableRozKoszDodZd_KOPLink183 = new TableRozKoszDodZd_KOP();
		public TableZestawy_zdarzen tableZestawy_zdarzenLink186 = new TableZestawy_zdarzen();
		public TableOpcje_raportow tableOpcje_raportowLink189 = new TableOpcje_raportow();
		public TableOpcjeAutoOper_2 tableOpcjeAutoOper_2Link192 = new TableOpcjeAutoOper_2();
		public TableDokAutoOper tableDokAutoOperLink195 = new TableDokAutoOper();
		public TablePrzenumerowanie tablePrzenumerowanieLink198 = new TablePrzenumerowanie();
		public TableWykupr tableWykuprLink201 = new TableWykupr();
		public TableF03_Nowe tableF03_NoweLink204 = new TableF03_Nowe();
		public TableROB_Wydruk tableROB_WydrukLink207 = new TableROB_Wydruk();
		public TableROB_Opcje tableROB_OpcjeLink210 = new TableROB_Opcje();
		public TableKastra_USBO tableKastra_USBOLink213 = new TableKastra_USBO();
		public TableSTOSNRINW tableSTOSNRINWLink216 = new TableSTOSNRINW();
		public TableWykazUpr tableWykazUprLink219 = new TableWykazUpr();
		public TableUprOper tableUprOperLink222 = new TableUprOper();
		public TableOperatorzy tableOperatorzyLink225 = new TableOperatorzy();
		public TableRodzUb tableRodzUbLink228 = new TableRodzUb();
		public TableRodzCes tableRodzCesLink231 = new TableRodzCes();
		public TableWykazUb tableWykazUbLink234 = new TableWykazUb();
		public TableROB_RodzUbezp tableROB_RodzUbezpLink237 = new TableROB_RodzUbezp();
		public TableROB_Ubezpieczenia tableROB_UbezpieczeniaLink240 = new TableROB_Ubezpieczenia();
		public TableKarDok tableKarDokLink243 = new TableKarDok();
		public TableROB_KarDok_II tableROB_KarDok_IILink246 = new TableROB_KarDok_II();
		public TableROB_PK_Odpis tableROB_PK_OdpisLink249 = new TableROB_PK_Odpis();

		/// <summary>
		/// Leaves parent null and only registers fields. Run can still be called on this instance,
		/// because nothing in this class reads parent.
		/// </summary>
		public Bazy_od_1_do_213()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Stores the caller's FenvoTra before any registration runs; Provide creates instances
		/// through this constructor.
		/// </summary>
		public Bazy_od_1_do_213(FenvoTra parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// Creates a fresh FieldStack for this instance, with false passed as is, and each link
			// then adds one field to it in declaration order. In every case the registered name is
			// the one DataInitialize later reads with the matching Read method and clears in its
			// no-row branch. For example, link 0 uses RegisterVariable_No here, ReadVariable_No on
			// load, and Variable_No = 0 when its source has no row.
			reflect = new FieldStack(this, false);
			tableVariablesLink0.RegisterVariable_No(reflect);
			viewMagicAdmParamLink3.RegisterKTemp(reflect);
			tableADM_Operator_WYKAZLink6.RegisterProgram(reflect);
			tableBAZA_NR_LosowychLink9.RegisterNR(reflect);
			// INFO_roczne and INFO_Parametry both register Typ_operacji, while their SetFields
			// lists spell the column Typoperacji. The same underscore-free spelling in the column
			// lists repeats through the file: Nr_lini is listed as Nrlini, Naza_programu as
			// Nazaprogramu, Symbol_drukarki as Symboldrukarki, TYP_12 as TYP12 and KRST_1 as
			// KRST1.
			tableINFO_roczneLink12.RegisterTyp_operacji(reflect);
			tableINFO_ParametryLink15.RegisterTyp_operacji(reflect);
			tableGrupy_saldLink18.RegisterSymbol(reflect);
			tableROB_Szukaj_ANAL_8Link21.RegisterAnal(reflect);
			tableROB_Auto_DekLink24.RegisterKod(reflect);
			tableROB_Numery_dowodowLink27.RegisterMiesiac(reflect);
			tableROB_PlikRozmDataLink30.RegisterPlik(reflect);
			tableROB_Ed_AKLink33.RegisterNr_lini(reflect);
			tableROB_DekVatLink36.RegisterNr_dowodu(reflect);
			tableROB_DekVat_TabelaLink39.RegisterNr_dowodu(reflect);
			tableROB_Numery_dowodowLink42.RegisterMiesiac(reflect);
			tableROB_OperatorzyLink45.RegisterWsk(reflect);
			tableROB_sciezki_F5Link48.RegisterNazwa(reflect);
			tableKody_dtran_STER_AKLink51.RegisterSymbol(reflect);
			tableDef_druktransl_AKLink54.RegisterSymbol(reflect);
			tableSciezkiLink57.RegisterNaza_programu(reflect);
			tableDrukarkiLink60.RegisterTyp(reflect);
			tableDodatkowe_kody_DRLink63.RegisterSymbol_drukarki(reflect);
			tableLicencja_PARLink66.RegisterPROGRAM_IniGet(reflect);
			tableLicen_na_PROCEDURYLink69.RegisterProgram(reflect);
			tableBlokadaLink72.RegisterOperator(reflect);
			tableParametry_BAZA_SterLink75.RegisterProgram(reflect);
			tableSter_DRUKLink78.RegisterProgram(reflect);
			tableDef_gl_DRUKLink81.RegisterProgram(reflect);
			tableDef_pol_DRUKLink84.RegisterProgram(reflect);
			tableBaza_wydrukowLink87.RegisterOperator(reflect);
			tableROB_Wybor_bazypolaLink90.RegisterTyp(reflect);
			tableROB_Podglad_wydrukuLink93.RegisterNR_Lini(reflect);
			tableROB_WydrukLink96.RegisterRecno(reflect);
			tableROB_SymbolLink99.RegisterSymbol(reflect);
			tableROB_OpisWyborUstawLink102.RegisterTyp(reflect);
			// Link105 registers TYP_12, which InitDatabase lists as TYP12 and DataInitialize
			// resets to the int 0 when the source has no row.
			tableROB_iDirLink105.RegisterTYP_12(reflect);
			tableStrukturaLink108.RegisterProgram(reflect);
			tableLibLink111.RegisterProgram(reflect);
			tableParametry_FIRMYLink114.RegisterNip(reflect);
			tableScheduler_STERLink117.RegisterRecno(reflect);
			tableScheduler_zadaniaLink120.RegisterProgram(reflect);
			tablePar_procedur_dla_SLink123.RegisterSymbol_procedury(reflect);
			tableROB_Scheduler_BROWSLink126.RegisterSymbol(reflect);
			tableFormat_dowoduLink129.RegisterSymbol(reflect);
			tableDefinicja_skladniLink132.RegisterBazaPole(reflect);
			tableGrupa_sl_wlasnyLink135.RegisterSymbol_grupy_wlasnej(reflect);
			tableSL_wlasnyLink138.RegisterGrupa(reflect);
			tableKorektaLogLink141.RegisterProgram(reflect);
			tableROB_Wybrane_urzadzeLink144.RegisterZdarzenie(reflect);
			tableROBStawkiWarLink147.RegisterMc(reflect);
			tableROBZbiorowkaLink150.RegisterSyZak(reflect);
			tableROB_Ster_ZbiorowkiLink153.RegisterZakl(reflect);
			tableROB_DefinicjaLink156.RegisterNrKolejny(reflect);
			// ROB_Rozkosz and ROB_Opcje register a field named KRST that has a member also named
			// KRST. Przenumerowanie registers KRST_1, whose cleared member is likewise KRST.
			tableROB_RozkoszLink159.RegisterKRST(reflect);
			tableROB_Sumy_wydrukuLink162.RegisterNrSumy(reflect);
			tableROB_DokOper_DzienikLink165.RegisterRok(reflect);
			tableROB_DokOper_DzienikLink168.RegisterRok(reflect);
			tableROB_MaterialniLink171.RegisterZak(reflect);
			tableROB_KASTRALink174.RegisterRok(reflect);
			tableROB_Zmiana_KluczaLink177.RegisterRok(reflect);
			tableROB_WydrukInwLink180.RegisterSyPoSpis(reflect);
			tableRozKoszDodZd_KOPLink183.RegisterRok(reflect);
			tableZestawy_zdarzenLink186.RegisterRok(reflect);
			tableOpcje_raportowLink189.RegisterOperator(reflect);
			tableOpcjeAutoOper_2Link192.RegisterRok(reflect);
			tableDokAutoOperLink195.RegisterRok(reflect);
			tablePrzenumerowanieLink198.RegisterKRST_1(reflect);
			tableWykuprLink201.RegisterOper(reflect);
			tableF03_NoweLink204.RegisterKlucz(reflect);
			tableROB_WydrukLink207.RegisterSyZak(reflect);
			tableROB_OpcjeLink210.RegisterKRST(reflect);
			tableKastra_USBOLink213.RegisterRok(reflect);
			tableSTOSNRINWLink216.RegisterRok(reflect);
			tableWykazUprLink219.RegisterRok(reflect);
			tableUprOperLink222.RegisterRok(reflect);
			tableOperatorzyLink225.RegisterOperator(reflect);
			// RodzUb and RodzCes register RokS rather than Rok, yet the member DataInitialize
			// clears is still named Rok. That is the same member name used by every link keyed on
			// Rok.
			tableRodzUbLink228.RegisterRokS(reflect);
			tableRodzCesLink231.RegisterRokS(reflect);
			tableWykazUbLink234.RegisterRok(reflect);
			tableROB_RodzUbezpLink237.RegisterSyRoUb(reflect);
			tableROB_UbezpieczeniaLink240.RegisterSyZak(reflect);
			tableKarDokLink243.RegisterRok(reflect);
			tableROB_KarDok_IILink246.RegisterRok(reflect);
			// This is the last of 84 registrations. A link added to the class needs its own line
			// here, or its field never reaches reflect.
			tableROB_PK_OdpisLink249.RegisterRok(reflect);
		}
		
		/** Metoda ResetDirty, wywoluje metode ResetDirty za wszystkie tabele Link[TableName] zdefiniowane dla programu */
		private void ResetDirty()
		{
			// RowLoadData calls this after every DataInitialize, whichever result that returns, so
			// the dirty state of all 84 links is cleared for the row just loaded. It walks the
			// links in declaration order and does nothing else.
			this.tableVariablesLink0.ResetDirty();
			this.viewMagicAdmParamLink3.ResetDirty();
			this.tableADM_Operator_WYKAZLink6.ResetDirty();
			this.tableBAZA_NR_LosowychLink9.ResetDirty();
			this.tableINFO_roczneLink12.ResetDirty();
			this.tableINFO_ParametryLink15.ResetDirty();
			this.tableGrupy_saldLink18.ResetDirty();
			this.tableROB_Szukaj_ANAL_8Link21.ResetDirty();
			this.tableROB_Auto_DekLink24.ResetDirty();
			this.tableROB_Numery_dowodowLink27.ResetDirty();
			this.tableROB_PlikRozmDataLink30.ResetDirty();
			this.tableROB_Ed_AKLink33.ResetDirty();
			this.tableROB_DekVatLink36.ResetDirty();
			this.tableROB_DekVat_TabelaLink39.ResetDirty();
			this.tableROB_Numery_dowodowLink42.ResetDirty();
			this.tableROB_OperatorzyLink45.ResetDirty();
			this.tableROB_sciezki_F5Link48.ResetDirty();
			this.tableKody_dtran_STER_AKLink51.ResetDirty();
			this.tableDef_druktransl_AKLink54.ResetDirty();
			this.tableSciezkiLink57.ResetDirty();
			this.tableDrukarkiLink60.ResetDirty();
			this.tableDodatkowe_kody_DRLink63.ResetDirty();
			this.tableLicencja_PARLink66.ResetDirty();
			this.tableLicen_na_PROCEDURYLink69.ResetDirty();
			this.tableBlokadaLink72.ResetDirty();
			this.tableParametry_BAZA_SterLink75.ResetDirty();
			this.tableSter_DRUKLink78.ResetDirty();
			this.tableDef_gl_DRUKLink81.ResetDirty();
			this.tableDef_pol_DRUKLink84.ResetDirty();
			this.tableBaza_wydrukowLink87.ResetDirty();
			this.tableROB_Wybor_bazypolaLink90.ResetDirty();
			this.tableROB_Podglad_wydrukuLink93.ResetDirty();
			this.tableROB_WydrukLink96.ResetDirty();
			this.tableROB_SymbolLink99.ResetDirty();
			this.tableROB_OpisWyborUstawLink102.ResetDirty();
			this.tableROB_iDirLink105.ResetDirty();
			this.tableStrukturaLink108.ResetDirty();
			this.tableLibLink111.ResetDirty();
			this.tableParametry_FIRMYLink114.ResetDirty();
			this.tableScheduler_STERLink117.ResetDirty();
			this.tableScheduler_zadaniaLink120.ResetDirty();
			this.tablePar_procedur_dla_SLink123.ResetDirty();
			this.tableROB_Scheduler_BROWSLink126.ResetDirty();
			this.tableFormat_dowoduLink129.ResetDirty();
			this.tableDefinicja_skladniLink132.ResetDirty();
			this.tableGrupa_sl_wlasnyLink135.ResetDirty();
			this.tableSL_wlasnyLink138.ResetDirty();
			this.tableKorektaLogLink141.ResetDirty();
			this.tableROB_Wybrane_urzadzeLink144.ResetDirty();
			this.tableROBStawkiWarLink147.ResetDirty();
			this.tableROBZbiorowkaLink150.ResetDirty();
			this.tableROB_Ster_ZbiorowkiLink153.ResetDirty();
			this.tableROB_DefinicjaLink156.ResetDirty();
			this.tableROB_RozkoszLink159.ResetDirty();
			this.tableROB_Sumy_wydrukuLink162.ResetDirty();
			this.tableROB_DokOper_DzienikLink165.ResetDirty();
			this.tableROB_DokOper_DzienikLink168.ResetDirty();
			this.tableROB_MaterialniLink171.ResetDirty();
			this.tableROB_KASTRALink174.ResetDirty();
			this.tableROB_Zmiana_KluczaLink177.ResetDirty();
			this.tableROB_WydrukInwLink180.ResetDirty();
			this.tableRozKoszDodZd_KOPLink183.ResetDirty();
			this.tableZestawy_zdarzenLink186.ResetDirty();
			this.tableOpcje_raportowLink189.ResetDirty();
			this.tableOpcjeAutoOper_2Link192.ResetDirty();
			this.tableDokAutoOperLink195.ResetDirty();
			this.tablePrzenumerowanieLink198.ResetDirty();
			this.tableWykuprLink201.ResetDirty();
			this.tableF03_NoweLink204.ResetDirty();
			this.tableROB_WydrukLink207.ResetDirty();
			this.tableROB_OpcjeLink210.ResetDirty();
			this.tableKastra_USBOLink213.ResetDirty();
			this.tableSTOSNRINWLink216.ResetDirty();
			this.tableWykazUprLink219.ResetDirty();
			this.tableUprOperLink222.ResetDirty();
			this.tableOperatorzyLink225.ResetDirty();
			this.tableRodzUbLink228.ResetDirty();
			this.tableRodzCesLink231.ResetDirty();
			this.tableWykazUbLink234.ResetDirty();
			this.tableROB_RodzUbezpLink237.ResetDirty();
			this.tableROB_UbezpieczeniaLink240.ResetDirty();
			this.tableKarDokLink243.ResetDirty();
			this.tableROB_KarDok_IILink246.ResetDirty();
			this.tableROB_PK_OdpisLink249.ResetDirty();
		}
		
		public static Bazy_od_1_do_213 Provide(FenvoTra parentControl)
		{
			// Goes through the constructor that sets parent but does not call Run. On the returned
			// object, executionControl and every DataEngine field are therefore still null.
			return new Bazy_od_1_do_213(parentControl);
		}
		
		private void InitDatabase()
		{
			// Each link is configured in the same five steps: the column list, CreateTable, an
			// empty where filter, the sort order, and last GetSource into the DataEngine field.
			// Because GetSource is always the final step, the source is taken only after the
			// column list, filter and order have been set. Run calls this once, before its load
			// loop; calling it a second time would overwrite every DataEngine field with a new
			// GetSource result.
			this.tableVariablesLink0.SetFields("Variable_No");
			this.tableVariablesLink0.CreateTable();
			// Every link receives the same empty where filter string; no link in this class passes
			// a filter value of its own.
			this.tableVariablesLink0.SetWhereFilter("");
			// GetKey(1, true) is passed to SetOrder for 82 of the 84 links. The two exceptions,
			// BAZA_NR_Losowych and Parametry_FIRMY, pass an empty string instead.
			this.tableVariablesLink0.SetOrder(this.tableVariablesLink0.GetKey(1, true));
			this.DataSource0tableVariables = this.tableVariablesLink0.GetSource();
			// This is the only link whose name starts with view. It lists KTemp and KluczUniq, but
			// only KTemp is registered and read back, and KTemp defaults to an empty string when
			// the source has no row.
			this.viewMagicAdmParamLink3.SetFields("KTemp,KluczUniq");
			this.viewMagicAdmParamLink3.CreateTable();
			this.viewMagicAdmParamLink3.SetWhereFilter("");
			this.viewMagicAdmParamLink3.SetOrder(this.viewMagicAdmParamLink3.GetKey(1, true));
			this.DataSource3viewMagicAdmParam = this.viewMagicAdmParamLink3.GetSource();
			// Most links use this two-column form, id_num followed by the registered column. The
			// links that depart from it either list more columns or drop id_num.
			this.tableADM_Operator_WYKAZLink6.SetFields("id_num,Program");
			this.tableADM_Operator_WYKAZLink6.CreateTable();
			this.tableADM_Operator_WYKAZLink6.SetWhereFilter("");
			this.tableADM_Operator_WYKAZLink6.SetOrder(this.tableADM_Operator_WYKAZLink6.GetKey(1, true));
			this.DataSource6tableADM_Operator_WYKAZ = this.tableADM_Operator_WYKAZLink6.GetSource();
			this.tableBAZA_NR_LosowychLink9.SetFields("id_num,NR");
			this.tableBAZA_NR_LosowychLink9.CreateTable();
			this.tableBAZA_NR_LosowychLink9.SetWhereFilter("");
			// One of the two links given an empty order string instead of GetKey(1, true). Its NR
			// field is reset to the int 0 when the source has no row.
			this.tableBAZA_NR_LosowychLink9.SetOrder("");
			this.DataSource9tableBAZA_NR_Losowych = this.tableBAZA_NR_LosowychLink9.GetSource();
			this.tableINFO_roczneLink12.SetFields("id_num,Typoperacji");
			this.tableINFO_roczneLink12.CreateTable();
			this.tableINFO_roczneLink12.SetWhereFilter("");
			this.tableINFO_roczneLink12.SetOrder(this.tableINFO_roczneLink12.GetKey(1, true));
			this.DataSource12tableINFO_roczne = this.tableINFO_roczneLink12.GetSource();
			this.tableINFO_ParametryLink15.SetFields("id_num,Typoperacji");
			this.tableINFO_ParametryLink15.CreateTable();
			this.tableINFO_ParametryLink15.SetWhereFilter("");
			this.tableINFO_ParametryLink15.SetOrder(this.tableINFO_ParametryLink15.GetKey(1, true));
			this.DataSource15tableINFO_Parametry = this.tableINFO_ParametryLink15.GetSource();
			this.tableGrupy_saldLink18.SetFields("id_num,Symbol");
			this.tableGrupy_saldLink18.CreateTable();
			this.tableGrupy_saldLink18.SetWhereFilter("");
			this.tableGrupy_saldLink18.SetOrder(this.tableGrupy_saldLink18.GetKey(1, true));
			this.DataSource18tableGrupy_sald = this.tableGrupy_saldLink18.GetSource();
			this.tableROB_Szukaj_ANAL_8Link21.SetFields("id_num,Anal");
			this.tableROB_Szukaj_ANAL_8Link21.CreateTable();
			this.tableROB_Szukaj_ANAL_8Link21.SetWhereFilter("");
			this.tableROB_Szukaj_ANAL_8Link21.SetOrder(this.tableROB_Szukaj_ANAL_8Link21.GetKey(1, true));
			this.DataSource21tableROB_Szukaj_ANAL_8 = this.tableROB_Szukaj_ANAL_8Link21.GetSource();
			this.tableROB_Auto_DekLink24.SetFields("id_num,Kod");
			this.tableROB_Auto_DekLink24.CreateTable();
			this.tableROB_Auto_DekLink24.SetWhereFilter("");
			this.tableROB_Auto_DekLink24.SetOrder(this.tableROB_Auto_DekLink24.GetKey(1, true));
			this.DataSource24tableROB_Auto_Dek = this.tableROB_Auto_DekLink24.GetSource();
			this.tableROB_Numery_dowodowLink27.SetFields("id_num,Miesiac");
			this.tableROB_Numery_dowodowLink27.CreateTable();
			this.tableROB_Numery_dowodowLink27.SetWhereFilter("");
			this.tableROB_Numery_dowodowLink27.SetOrder(this.tableROB_Numery_dowodowLink27.GetKey(1, true));
			this.DataSource27tableROB_Numery_dowodow = this.tableROB_Numery_dowodowLink27.GetSource();
			this.tableROB_PlikRozmDataLink30.SetFields("id_num,Plik");
			this.tableROB_PlikRozmDataLink30.CreateTable();
			this.tableROB_PlikRozmDataLink30.SetWhereFilter("");
			this.tableROB_PlikRozmDataLink30.SetOrder(this.tableROB_PlikRozmDataLink30.GetKey(1, true));
			this.DataSource30tableROB_PlikRozmData = this.tableROB_PlikRozmDataLink30.GetSource();
			this.tableROB_Ed_AKLink33.SetFields("id_num,Nrlini");
			this.tableROB_Ed_AKLink33.CreateTable();
			this.tableROB_Ed_AKLink33.SetWhereFilter("");
			this.tableROB_Ed_AKLink33.SetOrder(this.tableROB_Ed_AKLink33.GetKey(1, true));
			this.DataSource33tableROB_Ed_AK = this.tableROB_Ed_AKLink33.GetSource();
			// ROB_DekVat is listed without id_num and with five columns, Nrdowodu first. Only
			// Nr_dowodu is registered and read, and when no row exists DataInitialize clears that
			// field's Dowod member. ROB_DekVat_Tabela at link 39 keeps id_num and uses the same
			// Nr_dowodu field.
			this.tableROB_DekVatLink36.SetFields("Nrdowodu,Rok,Miesiac,POLEDodatkowe,Czyprzekazane");
			this.tableROB_DekVatLink36.CreateTable();
			this.tableROB_DekVatLink36.SetWhereFilter("");
			this.tableROB_DekVatLink36.SetOrder(this.tableROB_DekVatLink36.GetKey(1, true));
			this.DataSource36tableROB_DekVat = this.tableROB_DekVatLink36.GetSource();
			this.tableROB_DekVat_TabelaLink39.SetFields("id_num,Nrdowodu");
			this.tableROB_DekVat_TabelaLink39.CreateTable();
			this.tableROB_DekVat_TabelaLink39.SetWhereFilter("");
			this.tableROB_DekVat_TabelaLink39.SetOrder(this.tableROB_DekVat_TabelaLink39.GetKey(1, true));
			this.DataSource39tableROB_DekVat_Tabela = this.tableROB_DekVat_TabelaLink39.GetSource();
			this.tableROB_Numery_dowodowLink42.SetFields("id_num,Miesiac");
			this.tableROB_Numery_dowodowLink42.CreateTable();
			this.tableROB_Numery_dowodowLink42.SetWhereFilter("");
			this.tableROB_Numery_dowodowLink42.SetOrder(this.tableROB_Numery_dowodowLink42.GetKey(1, true));
			this.DataSource42tableROB_Numery_dowodow = this.tableROB_Numery_dowodowLink42.GetSource();
			this.tableROB_OperatorzyLink45.SetFields("id_num,Wsk");
			this.tableROB_OperatorzyLink45.CreateTable();
			this.tableROB_OperatorzyLink45.SetWhereFilter("");
			this.tableROB_OperatorzyLink45.SetOrder(this.tableROB_OperatorzyLink45.GetKey(1, true));
			this.DataSource45tableROB_Operatorzy = this.tableROB_OperatorzyLink45.GetSource();
			this.tableROB_sciezki_F5Link48.SetFields("id_num,Nazwa");
			this.tableROB_sciezki_F5Link48.CreateTable();
			this.tableROB_sciezki_F5Link48.SetWhereFilter("");
			this.tableROB_sciezki_F5Link48.SetOrder(this.tableROB_sciezki_F5Link48.GetKey(1, true));
			this.DataSource48tableROB_sciezki_F5 = this.tableROB_sciezki_F5Link48.GetSource();
			this.tableKody_dtran_STER_AKLink51.SetFields("id_num,Symbol");
			this.tableKody_dtran_STER_AKLink51.CreateTable();
			this.tableKody_dtran_STER_AKLink51.SetWhereFilter("");
			this.tableKody_dtran_STER_AKLink51.SetOrder(this.tableKody_dtran_STER_AKLink51.GetKey(1, true));
			this.DataSource51tableKody_dtran_STER_AK = this.tableKody_dtran_STER_AKLink51.GetSource();
			this.tableDef_druktransl_AKLink54.SetFields("id_num,Symbol");
			this.tableDef_druktransl_AKLink54.CreateTable();
			this.tableDef_druktransl_AKLink54.SetWhereFilter("");
			this.tableDef_druktransl_AKLink54.SetOrder(this.tableDef_druktransl_AKLink54.GetKey(1, true));
			this.DataSource54tableDef_druktransl_AK = this.tableDef_druktransl_AKLink54.GetSource();
			this.tableSciezkiLink57.SetFields("id_num,Nazaprogramu");
			this.tableSciezkiLink57.CreateTable();
			this.tableSciezkiLink57.SetWhereFilter("");
			this.tableSciezkiLink57.SetOrder(this.tableSciezkiLink57.GetKey(1, true));
			this.DataSource57tableSciezki = this.tableSciezkiLink57.GetSource();
			this.tableDrukarkiLink60.SetFields("id_num,Typ");
			this.tableDrukarkiLink60.CreateTable();
			this.tableDrukarkiLink60.SetWhereFilter("");
			this.tableDrukarkiLink60.SetOrder(this.tableDrukarkiLink60.GetKey(1, true));
			this.DataSource60tableDrukarki = this.tableDrukarkiLink60.GetSource();
			this.tableDodatkowe_kody_DRLink63.SetFields("id_num,Symboldrukarki");
			this.tableDodatkowe_kody_DRLink63.CreateTable();
			this.tableDodatkowe_kody_DRLink63.SetWhereFilter("");
			this.tableDodatkowe_kody_DRLink63.SetOrder(this.tableDodatkowe_kody_DRLink63.GetKey(1, true));
			this.DataSource63tableDodatkowe_kody_DR = this.tableDodatkowe_kody_DRLink63.GetSource();
			this.tableLicencja_PARLink66.SetFields("id_num,PROGRAMIniGet");
			this.tableLicencja_PARLink66.CreateTable();
			this.tableLicencja_PARLink66.SetWhereFilter("");
			this.tableLicencja_PARLink66.SetOrder(this.tableLicencja_PARLink66.GetKey(1, true));
			this.DataSource66tableLicencja_PAR = this.tableLicencja_PARLink66.GetSource();
			this.tableLicen_na_PROCEDURYLink69.SetFields("id_num,Program");
			this.tableLicen_na_PROCEDURYLink69.CreateTable();
			this.tableLicen_na_PROCEDURYLink69.SetWhereFilter("");
			this.tableLicen_na_PROCEDURYLink69.SetOrder(this.tableLicen_na_PROCEDURYLink69.GetKey(1, true));
			this.DataSource69tableLicen_na_PROCEDURY = this.tableLicen_na_PROCEDURYLink69.GetSource();
			this.tableBlokadaLink72.SetFields("id_num,Operator");
			this.tableBlokadaLink72.CreateTable();
			this.tableBlokadaLink72.SetWhereFilter("");
			this.tableBlokadaLink72.SetOrder(this.tableBlokadaLink72.GetKey(1, true));
			this.DataSource72tableBlokada = this.tableBlokadaLink72.GetSource();
			this.tableParametry_BAZA_SterLink75.SetFields("id_num,Program");
			this.tableParametry_BAZA_SterLink75.CreateTable();
			this.tableParametry_BAZA_SterLink75.SetWhereFilter("");
			this.tableParametry_BAZA_SterLink75.SetOrder(this.tableParametry_BAZA_SterLink75.GetKey(1, true));
			this.DataSource75tableParametry_BAZA_Ster = this.tableParametry_BAZA_SterLink75.GetSource();
			this.tableSter_DRUKLink78.SetFields("id_num,Program");
			this.tableSter_DRUKLink78.CreateTable();
			this.tableSter_DRUKLink78.SetWhereFilter("");
			this.tableSter_DRUKLink78.SetOrder(this.tableSter_DRUKLink78.GetKey(1, true));
			this.DataSource78tableSter_DRUK = this.tableSter_DRUKLink78.GetSource();
			this.tableDef_gl_DRUKLink81.SetFields("id_num,Program");
			this.tableDef_gl_DRUKLink81.CreateTable();
			this.tableDef_gl_DRUKLink81.SetWhereFilter("");
			this.tableDef_gl_DRUKLink81.SetOrder(this.tableDef_gl_DRUKLink81.GetKey(1, true));
			this.DataSource81tableDef_gl_DRUK = this.tableDef_gl_DRUKLink81.GetSource();
			this.tableDef_pol_DRUKLink84.SetFields("id_num,Program");
			this.tableDef_pol_DRUKLink84.CreateTable();
			this.tableDef_pol_DRUKLink84.SetWhereFilter("");
			this.tableDef_pol_DRUKLink84.SetOrder(this.tableDef_pol_DRUKLink84.GetKey(1, true));
			this.DataSource84tableDef_pol_DRUK = this.tableDef_pol_DRUKLink84.GetSource();
			this.tableBaza_wydrukowLink87.SetFields("id_num,Operator");
			this.tableBaza_wydrukowLink87.CreateTable();
			this.tableBaza_wydrukowLink87.SetWhereFilter("");
			this.tableBaza_wydrukowLink87.SetOrder(this.tableBaza_wydrukowLink87.GetKey(1, true));
			this.DataSource87tableBaza_wydrukow = this.tableBaza_wydrukowLink87.GetSource();
			this.tableROB_Wybor_bazypolaLink90.SetFields("id_num,Typ");
			this.tableROB_Wybor_bazypolaLink90.CreateTable();
			this.tableROB_Wybor_bazypolaLink90.SetWhereFilter("");
			this.tableROB_Wybor_bazypolaLink90.SetOrder(this.tableROB_Wybor_bazypolaLink90.GetKey(1, true));
			this.DataSource90tableROB_Wybor_bazypola = this.tableROB_Wybor_bazypolaLink90.GetSource();
			this.tableROB_Podglad_wydrukuLink93.SetFields("id_num,NRLini");
			this.tableROB_Podglad_wydrukuLink93.CreateTable();
			this.tableROB_Podglad_wydrukuLink93.SetWhereFilter("");
			this.tableROB_Podglad_wydrukuLink93.SetOrder(this.tableROB_Podglad_wydrukuLink93.GetKey(1, true));
			this.DataSource93tableROB_Podglad_wydruku = this.tableROB_Podglad_wydrukuLink93.GetSource();
			this.tableROB_WydrukLink96.SetFields("id_num,Recno");
			this.tableROB_WydrukLink96.CreateTable();
			this.tableROB_WydrukLink96.SetWhereFilter("");
			this.tableROB_WydrukLink96.SetOrder(this.tableROB_WydrukLink96.GetKey(1, true));
			this.DataSource96tableROB_Wydruk = this.tableROB_WydrukLink96.GetSource();
			this.tableROB_SymbolLink99.SetFields("id_num,Symbol");
			this.tableROB_SymbolLink99.CreateTable();
			this.tableROB_SymbolLink99.SetWhereFilter("");
			this.tableROB_SymbolLink99.SetOrder(this.tableROB_SymbolLink99.GetKey(1, true));
			this.DataSource99tableROB_Symbol = this.tableROB_SymbolLink99.GetSource();
			this.tableROB_OpisWyborUstawLink102.SetFields("id_num,Typ");
			this.tableROB_OpisWyborUstawLink102.CreateTable();
			this.tableROB_OpisWyborUstawLink102.SetWhereFilter("");
			this.tableROB_OpisWyborUstawLink102.SetOrder(this.tableROB_OpisWyborUstawLink102.GetKey(1, true));
			this.DataSource102tableROB_OpisWyborUstaw = this.tableROB_OpisWyborUstawLink102.GetSource();
			this.tableROB_iDirLink105.SetFields("id_num,TYP12");
			this.tableROB_iDirLink105.CreateTable();
			this.tableROB_iDirLink105.SetWhereFilter("");
			this.tableROB_iDirLink105.SetOrder(this.tableROB_iDirLink105.GetKey(1, true));
			this.DataSource105tableROB_iDir = this.tableROB_iDirLink105.GetSource();
			this.tableStrukturaLink108.SetFields("id_num,Program");
			this.tableStrukturaLink108.CreateTable();
			this.tableStrukturaLink108.SetWhereFilter("");
			this.tableStrukturaLink108.SetOrder(this.tableStrukturaLink108.GetKey(1, true));
			this.DataSource108tableStruktura = this.tableStrukturaLink108.GetSource();
			this.tableLibLink111.SetFields("id_num,Program");
			this.tableLibLink111.CreateTable();
			this.tableLibLink111.SetWhereFilter("");
			this.tableLibLink111.SetOrder(this.tableLibLink111.GetKey(1, true));
			this.DataSource111tableLib = this.tableLibLink111.GetSource();
			this.tableParametry_FIRMYLink114.SetFields("id_num,Nip");
			this.tableParametry_FIRMYLink114.CreateTable();
			this.tableParametry_FIRMYLink114.SetWhereFilter("");
			// The second link with an empty order string. Its Nip field is a composite, and
			// DataInitialize clears the member Nip.Nip when the source has no row.
			this.tableParametry_FIRMYLink114.SetOrder("");
			this.DataSource114tableParametry_FIRMY = this.tableParametry_FIRMYLink114.GetSource();
			this.tableScheduler_STERLink117.SetFields("id_num,Recno");
			this.tableScheduler_STERLink117.CreateTable();
			this.tableScheduler_STERLink117.SetWhereFilter("");
			this.tableScheduler_STERLink117.SetOrder(this.tableScheduler_STERLink117.GetKey(1, true));
			this.DataSource117tableScheduler_STER = this.tableScheduler_STERLink117.GetSource();
			this.tableScheduler_zadaniaLink120.SetFields("id_num,Program");
			this.tableScheduler_zadaniaLink120.CreateTable();
			this.tableScheduler_zadaniaLink120.SetWhereFilter("");
			this.tableScheduler_zadaniaLink120.SetOrder(this.tableScheduler_zadaniaLink120.GetKey(1, true));
			this.DataSource120tableScheduler_zadania = this.tableScheduler_zadaniaLink120.GetSource();
			this.tablePar_procedur_dla_SLink123.SetFields("id_num,Symbolprocedury");
			this.tablePar_procedur_dla_SLink123.CreateTable();
			this.tablePar_procedur_dla_SLink123.SetWhereFilter("");
			this.tablePar_procedur_dla_SLink123.SetOrder(this.tablePar_procedur_dla_SLink123.GetKey(1, true));
			this.DataSource123tablePar_procedur_dla_S = this.tablePar_procedur_dla_SLink123.GetSource();
			this.tableROB_Scheduler_BROWSLink126.SetFields("id_num,Symbol");
			this.tableROB_Scheduler_BROWSLink126.CreateTable();
			this.tableROB_Scheduler_BROWSLink126.SetWhereFilter("");
			this.tableROB_Scheduler_BROWSLink126.SetOrder(this.tableROB_Scheduler_BROWSLink126.GetKey(1, true));
			this.DataSource126tableROB_Scheduler_BROWS = this.tableROB_Scheduler_BROWSLink126.GetSource();
			this.tableFormat_dowoduLink129.SetFields("id_num,Symbol");
			this.tableFormat_dowoduLink129.CreateTable();
			this.tableFormat_dowoduLink129.SetWhereFilter("");
			this.tableFormat_dowoduLink129.SetOrder(this.tableFormat_dowoduLink129.GetKey(1, true));
			this.DataSource129tableFormat_dowodu = this.tableFormat_dowoduLink129.GetSource();
			this.tableDefinicja_skladniLink132.SetFields("id_num,BazaPole");
			this.tableDefinicja_skladniLink132.CreateTable();
			this.tableDefinicja_skladniLink132.SetWhereFilter("");
			this.tableDefinicja_skladniLink132.SetOrder(this.tableDefinicja_skladniLink132.GetKey(1, true));
			this.DataSource132tableDefinicja_skladni = this.tableDefinicja_skladniLink132.GetSource();
			// A single column with no id_num. The registered field Symbol_grupy_wlasnej has a
			// Symb_GRZ member, the same member name cleared on Grupy_sald's Symbol and on
			// SL_wlasny's Grupa.
			this.tableGrupa_sl_wlasnyLink135.SetFields("Symbolgrupywlasnej");
			this.tableGrupa_sl_wlasnyLink135.CreateTable();
			this.tableGrupa_sl_wlasnyLink135.SetWhereFilter("");
			this.tableGrupa_sl_wlasnyLink135.SetOrder(this.tableGrupa_sl_wlasnyLink135.GetKey(1, true));
			this.DataSource135tableGrupa_sl_wlasny = this.tableGrupa_sl_wlasnyLink135.GetSource();
			this.tableSL_wlasnyLink138.SetFields("id_num,Grupa");
			this.tableSL_wlasnyLink138.CreateTable();
			this.tableSL_wlasnyLink138.SetWhereFilter("");
			this.tableSL_wlasnyLink138.SetOrder(this.tableSL_wlasnyLink138.GetKey(1, true));
			this.DataSource138tableSL_wlasny = this.tableSL_wlasnyLink138.GetSource();
			this.tableKorektaLogLink141.SetFields("id_num,Program");
			this.tableKorektaLogLink141.CreateTable();
			this.tableKorektaLogLink141.SetWhereFilter("");
			this.tableKorektaLogLink141.SetOrder(this.tableKorektaLogLink141.GetKey(1, true));
			this.DataSource141tableKorektaLog = this.tableKorektaLogLink141.GetSource();
			this.tableROB_Wybrane_urzadzeLink144.SetFields("id_num,Zdarzenie");
			this.tableROB_Wybrane_urzadzeLink144.CreateTable();
			this.tableROB_Wybrane_urzadzeLink144.SetWhereFilter("");
			this.tableROB_Wybrane_urzadzeLink144.SetOrder(this.tableROB_Wybrane_urzadzeLink144.GetKey(1, true));
			this.DataSource144tableROB_Wybrane_urzadze = this.tableROB_Wybrane_urzadzeLink144.GetSource();
			// Only Mc is listed. Its no-row default clears Mc.Miesiac, a member name also used by
			// both Numery_dowodow links.
			this.tableROBStawkiWarLink147.SetFields("Mc");
			this.tableROBStawkiWarLink147.CreateTable();
			this.tableROBStawkiWarLink147.SetWhereFilter("");
			this.tableROBStawkiWarLink147.SetOrder(this.tableROBStawkiWarLink147.GetKey(1, true));
			this.DataSource147tableROBStawkiWar = this.tableROBStawkiWarLink147.GetSource();
			// SyGrp_WNP/ST is the only column in the file written inside square brackets and the
			// only one containing a slash. The whole string is passed to SetFields exactly as
			// written.
			this.tableROBZbiorowkaLink150.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST]");
			this.tableROBZbiorowkaLink150.CreateTable();
			this.tableROBZbiorowkaLink150.SetWhereFilter("");
			this.tableROBZbiorowkaLink150.SetOrder(this.tableROBZbiorowkaLink150.GetKey(1, true));
			this.DataSource150tableROBZbiorowka = this.tableROBZbiorowkaLink150.GetSource();
			this.tableROB_Ster_ZbiorowkiLink153.SetFields("Zakl,StanKosz");
			this.tableROB_Ster_ZbiorowkiLink153.CreateTable();
			this.tableROB_Ster_ZbiorowkiLink153.SetWhereFilter("");
			this.tableROB_Ster_ZbiorowkiLink153.SetOrder(this.tableROB_Ster_ZbiorowkiLink153.GetKey(1, true));
			this.DataSource153tableROB_Ster_Zbiorowki = this.tableROB_Ster_ZbiorowkiLink153.GetSource();
			this.tableROB_DefinicjaLink156.SetFields("NrKolejny");
			this.tableROB_DefinicjaLink156.CreateTable();
			this.tableROB_DefinicjaLink156.SetWhereFilter("");
			this.tableROB_DefinicjaLink156.SetOrder(this.tableROB_DefinicjaLink156.GetKey(1, true));
			this.DataSource156tableROB_Definicja = this.tableROB_DefinicjaLink156.GetSource();
			// Six columns with KRST first. Only KRST is read back, and its no-row default sets
			// KRST.KRST to 0.
			this.tableROB_RozkoszLink159.SetFields("KRST,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,NrInw");
			this.tableROB_RozkoszLink159.CreateTable();
			this.tableROB_RozkoszLink159.SetWhereFilter("");
			this.tableROB_RozkoszLink159.SetOrder(this.tableROB_RozkoszLink159.GetKey(1, true));
			this.DataSource159tableROB_Rozkosz = this.tableROB_RozkoszLink159.GetSource();
			this.tableROB_Sumy_wydrukuLink162.SetFields("NrSumy,ZnakOnChange");
			this.tableROB_Sumy_wydrukuLink162.CreateTable();
			this.tableROB_Sumy_wydrukuLink162.SetWhereFilter("");
			this.tableROB_Sumy_wydrukuLink162.SetOrder(this.tableROB_Sumy_wydrukuLink162.GetKey(1, true));
			this.DataSource162tableROB_Sumy_wydruku = this.tableROB_Sumy_wydrukuLink162.GetSource();
			// Rok leads both this list and the one for link 168, and Rok is the field both links
			// register; the remaining columns follow in a different order in each.
			this.tableROB_DokOper_DzienikLink165.SetFields("Rok,KRST,NrInw,SyDok,NRDokumentu,SyZak,SyStan");
			this.tableROB_DokOper_DzienikLink165.CreateTable();
			this.tableROB_DokOper_DzienikLink165.SetWhereFilter("");
			this.tableROB_DokOper_DzienikLink165.SetOrder(this.tableROB_DokOper_DzienikLink165.GetKey(1, true));
			this.DataSource165tableROB_DokOper_Dzienik = this.tableROB_DokOper_DzienikLink165.GetSource();
			this.tableROB_DokOper_DzienikLink168.SetFields("Rok,SyZak,SyStan,KRST,NrInw,DzWyst,SyDok,NRDokumentu");
			this.tableROB_DokOper_DzienikLink168.CreateTable();
			this.tableROB_DokOper_DzienikLink168.SetWhereFilter("");
			this.tableROB_DokOper_DzienikLink168.SetOrder(this.tableROB_DokOper_DzienikLink168.GetKey(1, true));
			this.DataSource168tableROB_DokOper_Dzienik = this.tableROB_DokOper_DzienikLink168.GetSource();
			this.tableROB_MaterialniLink171.SetFields("Zak,Stan,MatOdp");
			this.tableROB_MaterialniLink171.CreateTable();
			this.tableROB_MaterialniLink171.SetWhereFilter("");
			this.tableROB_MaterialniLink171.SetOrder(this.tableROB_MaterialniLink171.GetKey(1, true));
			this.DataSource171tableROB_Materialni = this.tableROB_MaterialniLink171.GetSource();
			// Nine columns, the longest list in the file, running from Rok to SyGrWNP. Rok is the
			// registered field, as it is for most links from 165 onward.
			this.tableROB_KASTRALink174.SetFields("Rok,Miesiac,SyMod,SyZak,SyStan,KRST,NrInw,SyRodzWNP,SyGrWNP");
			this.tableROB_KASTRALink174.CreateTable();
			this.tableROB_KASTRALink174.SetWhereFilter("");
			this.tableROB_KASTRALink174.SetOrder(this.tableROB_KASTRALink174.GetKey(1, true));
			this.DataSource174tableROB_KASTRA = this.tableROB_KASTRALink174.GetSource();
			this.tableROB_Zmiana_KluczaLink177.SetFields("Rok,Mc,KRST,NrInw,NrKol");
			this.tableROB_Zmiana_KluczaLink177.CreateTable();
			this.tableROB_Zmiana_KluczaLink177.SetWhereFilter("");
			this.tableROB_Zmiana_KluczaLink177.SetOrder(this.tableROB_Zmiana_KluczaLink177.GetKey(1, true));
			this.DataSource177tableROB_Zmiana_Klucza = this.tableROB_Zmiana_KluczaLink177.GetSource();
			this.tableROB_WydrukInwLink180.SetFields("SyPoSpis,SyZak,SyStan,KRST,NrInw");
			this.tableROB_WydrukInwLink180.CreateTable();
			this.tableROB_WydrukInwLink180.SetWhereFilter("");
			this.tableROB_WydrukInwLink180.SetOrder(this.tableROB_WydrukInwLink180.GetKey(1, true));
			this.DataSource180tableROB_WydrukInw = this.tableROB_WydrukInwLink180.GetSource();
			this.tableRozKoszDodZd_KOPLink183.SetFields("id_num,Rok");
			this.tableRozKoszDodZd_KOPLink183.CreateTable();
			this.tableRozKoszDodZd_KOPLink183.SetWhereFilter("");
			this.tableRozKoszDodZd_KOPLink183.SetOrder(this.tableRozKoszDodZd_KOPLink183.GetKey(1, true));
			this.DataSource183tableRozKoszDodZd_KOP = this.tableRozKoszDodZd_KOPLink183.GetSource();
			this.tableZestawy_zdarzenLink186.SetFields("Rok,Mies,KontoMPK,Zestaw,GrZdarz,Zdarz");
			this.tableZestawy_zdarzenLink186.CreateTable();
			this.tableZestawy_zdarzenLink186.SetWhereFilter("");
			this.tableZestawy_zdarzenLink186.SetOrder(this.tableZestawy_zdarzenLink186.GetKey(1, true));
			this.DataSource186tableZestawy_zdarzen = this.tableZestawy_zdarzenLink186.GetSource();
			this.tableOpcje_raportowLink189.SetFields("Operator,NaOpcji");
			this.tableOpcje_raportowLink189.CreateTable();
			this.tableOpcje_raportowLink189.SetWhereFilter("");
			this.tableOpcje_raportowLink189.SetOrder(this.tableOpcje_raportowLink189.GetKey(1, true));
			this.DataSource189tableOpcje_raportow = this.tableOpcje_raportowLink189.GetSource();
			this.tableOpcjeAutoOper_2Link192.SetFields("id_num,Rok");
			this.tableOpcjeAutoOper_2Link192.CreateTable();
			this.tableOpcjeAutoOper_2Link192.SetWhereFilter("");
			this.tableOpcjeAutoOper_2Link192.SetOrder(this.tableOpcjeAutoOper_2Link192.GetKey(1, true));
			this.DataSource192tableOpcjeAutoOper_2 = this.tableOpcjeAutoOper_2Link192.GetSource();
			this.tableDokAutoOperLink195.SetFields("id_num,Rok");
			this.tableDokAutoOperLink195.CreateTable();
			this.tableDokAutoOperLink195.SetWhereFilter("");
			this.tableDokAutoOperLink195.SetOrder(this.tableDokAutoOperLink195.GetKey(1, true));
			this.DataSource195tableDokAutoOper = this.tableDokAutoOperLink195.GetSource();
			this.tablePrzenumerowanieLink198.SetFields("id_num,KRST1");
			this.tablePrzenumerowanieLink198.CreateTable();
			this.tablePrzenumerowanieLink198.SetWhereFilter("");
			this.tablePrzenumerowanieLink198.SetOrder(this.tablePrzenumerowanieLink198.GetKey(1, true));
			this.DataSource198tablePrzenumerowanie = this.tablePrzenumerowanieLink198.GetSource();
			this.tableWykuprLink201.SetFields("id_num,Oper");
			this.tableWykuprLink201.CreateTable();
			this.tableWykuprLink201.SetWhereFilter("");
			this.tableWykuprLink201.SetOrder(this.tableWykuprLink201.GetKey(1, true));
			this.DataSource201tableWykupr = this.tableWykuprLink201.GetSource();
			this.tableF03_NoweLink204.SetFields("id_num,Klucz");
			this.tableF03_NoweLink204.CreateTable();
			this.tableF03_NoweLink204.SetWhereFilter("");
			this.tableF03_NoweLink204.SetOrder(this.tableF03_NoweLink204.GetKey(1, true));
			this.DataSource204tableF03_Nowe = this.tableF03_NoweLink204.GetSource();
			this.tableROB_WydrukLink207.SetFields("id_num,SyZak");
			this.tableROB_WydrukLink207.CreateTable();
			this.tableROB_WydrukLink207.SetWhereFilter("");
			this.tableROB_WydrukLink207.SetOrder(this.tableROB_WydrukLink207.GetKey(1, true));
			this.DataSource207tableROB_Wydruk = this.tableROB_WydrukLink207.GetSource();
			this.tableROB_OpcjeLink210.SetFields("KRST,NrInw");
			this.tableROB_OpcjeLink210.CreateTable();
			this.tableROB_OpcjeLink210.SetWhereFilter("");
			this.tableROB_OpcjeLink210.SetOrder(this.tableROB_OpcjeLink210.GetKey(1, true));
			this.DataSource210tableROB_Opcje = this.tableROB_OpcjeLink210.GetSource();
			this.tableKastra_USBOLink213.SetFields("id_num,Rok");
			this.tableKastra_USBOLink213.CreateTable();
			this.tableKastra_USBOLink213.SetWhereFilter("");
			this.tableKastra_USBOLink213.SetOrder(this.tableKastra_USBOLink213.GetKey(1, true));
			this.DataSource213tableKastra_USBO = this.tableKastra_USBOLink213.GetSource();
			this.tableSTOSNRINWLink216.SetFields("Rok,Klucz,NrInw");
			this.tableSTOSNRINWLink216.CreateTable();
			this.tableSTOSNRINWLink216.SetWhereFilter("");
			this.tableSTOSNRINWLink216.SetOrder(this.tableSTOSNRINWLink216.GetKey(1, true));
			this.DataSource216tableSTOSNRINW = this.tableSTOSNRINWLink216.GetSource();
			this.tableWykazUprLink219.SetFields("Rok,Klucz");
			this.tableWykazUprLink219.CreateTable();
			this.tableWykazUprLink219.SetWhereFilter("");
			this.tableWykazUprLink219.SetOrder(this.tableWykazUprLink219.GetKey(1, true));
			this.DataSource219tableWykazUpr = this.tableWykazUprLink219.GetSource();
			// Five columns. Oper and Klucz are listed, but only Rok is read back, with Rok.Rok = 0
			// as the no-row default.
			this.tableUprOperLink222.SetFields("Rok,Oper,Klucz,Slownik,KluczDane");
			this.tableUprOperLink222.CreateTable();
			this.tableUprOperLink222.SetWhereFilter("");
			this.tableUprOperLink222.SetOrder(this.tableUprOperLink222.GetKey(1, true));
			this.DataSource222tableUprOper = this.tableUprOperLink222.GetSource();
			// Operatorzy lists only Operator, without id_num. When no row exists, the field's
			// Operator member is cleared, the same member cleared for Blokada, for Opcje_raportow
			// and, through the Oper field, for Wykupr.
			this.tableOperatorzyLink225.SetFields("Operator");
			this.tableOperatorzyLink225.CreateTable();
			this.tableOperatorzyLink225.SetWhereFilter("");
			this.tableOperatorzyLink225.SetOrder(this.tableOperatorzyLink225.GetKey(1, true));
			this.DataSource225tableOperatorzy = this.tableOperatorzyLink225.GetSource();
			this.tableRodzUbLink228.SetFields("RokS,SyRoUb");
			this.tableRodzUbLink228.CreateTable();
			this.tableRodzUbLink228.SetWhereFilter("");
			this.tableRodzUbLink228.SetOrder(this.tableRodzUbLink228.GetKey(1, true));
			this.DataSource228tableRodzUb = this.tableRodzUbLink228.GetSource();
			this.tableRodzCesLink231.SetFields("RokS,SyCes");
			this.tableRodzCesLink231.CreateTable();
			this.tableRodzCesLink231.SetWhereFilter("");
			this.tableRodzCesLink231.SetOrder(this.tableRodzCesLink231.GetKey(1, true));
			this.DataSource231tableRodzCes = this.tableRodzCesLink231.GetSource();
			this.tableWykazUbLink234.SetFields("Rok,KRST,NrInw");
			this.tableWykazUbLink234.CreateTable();
			this.tableWykazUbLink234.SetWhereFilter("");
			this.tableWykazUbLink234.SetOrder(this.tableWykazUbLink234.GetKey(1, true));
			this.DataSource234tableWykazUb = this.tableWykazUbLink234.GetSource();
			this.tableROB_RodzUbezpLink237.SetFields("SyRoUb");
			this.tableROB_RodzUbezpLink237.CreateTable();
			this.tableROB_RodzUbezpLink237.SetWhereFilter("");
			this.tableROB_RodzUbezpLink237.SetOrder(this.tableROB_RodzUbezpLink237.GetKey(1, true));
			this.DataSource237tableROB_RodzUbezp = this.tableROB_RodzUbezpLink237.GetSource();
			this.tableROB_UbezpieczeniaLink240.SetFields("id_num,SyZak");
			this.tableROB_UbezpieczeniaLink240.CreateTable();
			this.tableROB_UbezpieczeniaLink240.SetWhereFilter("");
			this.tableROB_UbezpieczeniaLink240.SetOrder(this.tableROB_UbezpieczeniaLink240.GetKey(1, true));
			this.DataSource240tableROB_Ubezpieczenia = this.tableROB_UbezpieczeniaLink240.GetSource();
			this.tableKarDokLink243.SetFields("id_num,Rok");
			this.tableKarDokLink243.CreateTable();
			this.tableKarDokLink243.SetWhereFilter("");
			this.tableKarDokLink243.SetOrder(this.tableKarDokLink243.GetKey(1, true));
			this.DataSource243tableKarDok = this.tableKarDokLink243.GetSource();
			this.tableROB_KarDok_IILink246.SetFields("id_num,Rok");
			this.tableROB_KarDok_IILink246.CreateTable();
			this.tableROB_KarDok_IILink246.SetWhereFilter("");
			this.tableROB_KarDok_IILink246.SetOrder(this.tableROB_KarDok_IILink246.GetKey(1, true));
			this.DataSource246tableROB_KarDok_II = this.tableROB_KarDok_IILink246.GetSource();
			// The last link configured, with five columns and no id_num. When InitDatabase
			// returns, all 84 DataEngine fields hold their link's GetSource result, which is what
			// DataInitialize needs in order to read them.
			this.tableROB_PK_OdpisLink249.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			this.tableROB_PK_OdpisLink249.CreateTable();
			this.tableROB_PK_OdpisLink249.SetWhereFilter("");
			this.tableROB_PK_OdpisLink249.SetOrder(this.tableROB_PK_OdpisLink249.GetKey(1, true));
			this.DataSource249tableROB_PK_Odpis = this.tableROB_PK_OdpisLink249.GetSource();
		}

		virtual public void Run()
		{
			// A new ExecutionControl is built on every Run, with its arguments passed as is. It
			// goes onto FormStack.Stack before any table work and is removed as the last step of
			// Run, after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// This must come before the loop: until it runs every DataEngine field is null, and
			// DataInitialize would skip all 84 reads.
			InitDatabase();
			// RowNumber starts at 0, and the loop stops the first time RowLoadData returns false.
			// Tracing RowLoadData: if CurrentDataRow is -1 on the first call, row data is loaded,
			// CurrentDataRow becomes 0 and the call returns true. On the second call
			// CurrentDataRow is 0, so RowLoadData returns false and the loop ends after one pass.
			// If CurrentDataRow is not -1 on the first call, the body never runs.
			for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
			{
				// In create mode, Update runs on all 84 links in declaration order.
				if(executionControl.IsCreateMode)
				{
					tableVariablesLink0.Update();
					viewMagicAdmParamLink3.Update();
					tableADM_Operator_WYKAZLink6.Update();
					tableBAZA_NR_LosowychLink9.Update();
					tableINFO_roczneLink12.Update();
					tableINFO_ParametryLink15.Update();
					tableGrupy_saldLink18.Update();
					tableROB_Szukaj_ANAL_8Link21.Update();
					tableROB_Auto_DekLink24.Update();
					tableROB_Numery_dowodowLink27.Update();
					tableROB_PlikRozmDataLink30.Update();
					tableROB_Ed_AKLink33.Update();
					tableROB_DekVatLink36.Update();
					tableROB_DekVat_TabelaLink39.Update();
					tableROB_Numery_dowodowLink42.Update();
					tableROB_OperatorzyLink45.Update();
					tableROB_sciezki_F5Link48.Update();
					tableKody_dtran_STER_AKLink51.Update();
					tableDef_druktransl_AKLink54.Update();
					tableSciezkiLink57.Update();
					tableDrukarkiLink60.Update();
					tableDodatkowe_kody_DRLink63.Update();
					tableLicencja_PARLink66.Update();
					tableLicen_na_PROCEDURYLink69.Update();
					tableBlokadaLink72.Update();
					tableParametry_BAZA_SterLink75.Update();
					tableSter_DRUKLink78.Update();
					tableDef_gl_DRUKLink81.Update();
					tableDef_pol_DRUKLink84.Update();
					tableBaza_wydrukowLink87.Update();
					tableROB_Wybor_bazypolaLink90.Update();
					tableROB_Podglad_wydrukuLink93.Update();
					tableROB_WydrukLink96.Update();
					tableROB_SymbolLink99.Update();
					tableROB_OpisWyborUstawLink102.Update();
					tableROB_iDirLink105.Update();
					tableStrukturaLink108.Update();
					tableLibLink111.Update();
					tableParametry_FIRMYLink114.Update();
					tableScheduler_STERLink117.Update();
					tableScheduler_zadaniaLink120.Update();
					tablePar_procedur_dla_SLink123.Update();
					tableROB_Scheduler_BROWSLink126.Update();
					tableFormat_dowoduLink129.Update();
					tableDefinicja_skladniLink132.Update();
					tableGrupa_sl_wlasnyLink135.Update();
					tableSL_wlasnyLink138.Update();
					tableKorektaLogLink141.Update();
					tableROB_Wybrane_urzadzeLink144.Update();
					tableROBStawkiWarLink147.Update();
					tableROBZbiorowkaLink150.Update();
					tableROB_Ster_ZbiorowkiLink153.Update();
					tableROB_DefinicjaLink156.Update();
					tableROB_RozkoszLink159.Update();
					tableROB_Sumy_wydrukuLink162.Update();
					tableROB_DokOper_DzienikLink165.Update();
					tableROB_DokOper_DzienikLink168.Update();
					tableROB_MaterialniLink171.Update();
					tableROB_KASTRALink174.Update();
					tableROB_Zmiana_KluczaLink177.Update();
					tableROB_WydrukInwLink180.Update();
					tableRozKoszDodZd_KOPLink183.Update();
					tableZestawy_zdarzenLink186.Update();
					tableOpcje_raportowLink189.Update();
					tableOpcjeAutoOper_2Link192.Update();
					tableDokAutoOperLink195.Update();
					tablePrzenumerowanieLink198.Update();
					tableWykuprLink201.Update();
					tableF03_NoweLink204.Update();
					tableROB_WydrukLink207.Update();
					tableROB_OpcjeLink210.Update();
					tableKastra_USBOLink213.Update();
					tableSTOSNRINWLink216.Update();
					tableWykazUprLink219.Update();
					tableUprOperLink222.Update();
					tableOperatorzyLink225.Update();
					tableRodzUbLink228.Update();
					tableRodzCesLink231.Update();
					tableWykazUbLink234.Update();
					tableROB_RodzUbezpLink237.Update();
					tableROB_UbezpieczeniaLink240.Update();
					tableKarDokLink243.Update();
					tableROB_KarDok_IILink246.Update();
					tableROB_PK_OdpisLink249.Update();
				}
				// The three mode checks are separate ifs, not else-ifs. When more than one of
				// IsCreateMode, IsUpdateMode and IsDeleteMode is true, each link's Update runs
				// once per true flag; with exactly one flag set, it runs once.
				if(executionControl.IsUpdateMode)
				{
					tableVariablesLink0.Update();
					viewMagicAdmParamLink3.Update();
					tableADM_Operator_WYKAZLink6.Update();
					tableBAZA_NR_LosowychLink9.Update();
					tableINFO_roczneLink12.Update();
					tableINFO_ParametryLink15.Update();
					tableGrupy_saldLink18.Update();
					tableROB_Szukaj_ANAL_8Link21.Update();
					tableROB_Auto_DekLink24.Update();
					tableROB_Numery_dowodowLink27.Update();
					tableROB_PlikRozmDataLink30.Update();
					tableROB_Ed_AKLink33.Update();
					tableROB_DekVatLink36.Update();
					tableROB_DekVat_TabelaLink39.Update();
					tableROB_Numery_dowodowLink42.Update();
					tableROB_OperatorzyLink45.Update();
					tableROB_sciezki_F5Link48.Update();
					tableKody_dtran_STER_AKLink51.Update();
					tableDef_druktransl_AKLink54.Update();
					tableSciezkiLink57.Update();
					tableDrukarkiLink60.Update();
					tableDodatkowe_kody_DRLink63.Update();
					tableLicencja_PARLink66.Update();
					tableLicen_na_PROCEDURYLink69.Update();
					tableBlokadaLink72.Update();
					tableParametry_BAZA_SterLink75.Update();
					tableSter_DRUKLink78.Update();
					tableDef_gl_DRUKLink81.Update();
					tableDef_pol_DRUKLink84.Update();
					tableBaza_wydrukowLink87.Update();
					tableROB_Wybor_bazypolaLink90.Update();
					tableROB_Podglad_wydrukuLink93.Update();
					tableROB_WydrukLink96.Update();
					tableROB_SymbolLink99.Update();
					tableROB_OpisWyborUstawLink102.Update();
					tableROB_iDirLink105.Update();
					tableStrukturaLink108.Update();
					tableLibLink111.Update();
					tableParametry_FIRMYLink114.Update();
					tableScheduler_STERLink117.Update();
					tableScheduler_zadaniaLink120.Update();
					tablePar_procedur_dla_SLink123.Update();
					tableROB_Scheduler_BROWSLink126.Update();
					tableFormat_dowoduLink129.Update();
					tableDefinicja_skladniLink132.Update();
					tableGrupa_sl_wlasnyLink135.Update();
					tableSL_wlasnyLink138.Update();
					tableKorektaLogLink141.Update();
					tableROB_Wybrane_urzadzeLink144.Update();
					tableROBStawkiWarLink147.Update();
					tableROBZbiorowkaLink150.Update();
					tableROB_Ster_ZbiorowkiLink153.Update();
					tableROB_DefinicjaLink156.Update();
					tableROB_RozkoszLink159.Update();
					tableROB_Sumy_wydrukuLink162.Update();
					tableROB_DokOper_DzienikLink165.Update();
					tableROB_DokOper_DzienikLink168.Update();
					tableROB_MaterialniLink171.Update();
					tableROB_KASTRALink174.Update();
					tableROB_Zmiana_KluczaLink177.Update();
					tableROB_WydrukInwLink180.Update();
					tableRozKoszDodZd_KOPLink183.Update();
					tableZestawy_zdarzenLink186.Update();
					tableOpcje_raportowLink189.Update();
					tableOpcjeAutoOper_2Link192.Update();
					tableDokAutoOperLink195.Update();
					tablePrzenumerowanieLink198.Update();
					tableWykuprLink201.Update();
					tableF03_NoweLink204.Update();
					tableROB_WydrukLink207.Update();
					tableROB_OpcjeLink210.Update();
					tableKastra_USBOLink213.Update();
					tableSTOSNRINWLink216.Update();
					tableWykazUprLink219.Update();
					tableUprOperLink222.Update();
					tableOperatorzyLink225.Update();
					tableRodzUbLink228.Update();
					tableRodzCesLink231.Update();
					tableWykazUbLink234.Update();
					tableROB_RodzUbezpLink237.Update();
					tableROB_UbezpieczeniaLink240.Update();
					tableKarDokLink243.Update();
					tableROB_KarDok_IILink246.Update();
					tableROB_PK_OdpisLink249.Update();
				}
				// Delete mode calls the same Update method as the other two modes; no separate
				// delete method is called on the links here.
				if(executionControl.IsDeleteMode)
				{
					tableVariablesLink0.Update();
					viewMagicAdmParamLink3.Update();
					tableADM_Operator_WYKAZLink6.Update();
					tableBAZA_NR_LosowychLink9.Update();
					tableINFO_roczneLink12.Update();
					tableINFO_ParametryLink15.Update();
					tableGrupy_saldLink18.Update();
					tableROB_Szukaj_ANAL_8Link21.Update();
					tableROB_Auto_DekLink24.Update();
					tableROB_Numery_dowodowLink27.Update();
					tableROB_PlikRozmDataLink30.Update();
					tableROB_Ed_AKLink33.Update();
					tableROB_DekVatLink36.Update();
					tableROB_DekVat_TabelaLink39.Update();
					tableROB_Numery_dowodowLink42.Update();
					tableROB_OperatorzyLink45.Update();
					tableROB_sciezki_F5Link48.Update();
					tableKody_dtran_STER_AKLink51.Update();
					tableDef_druktransl_AKLink54.Update();
					tableSciezkiLink57.Update();
					tableDrukarkiLink60.Update();
					tableDodatkowe_kody_DRLink63.Update();
					tableLicencja_PARLink66.Update();
					tableLicen_na_PROCEDURYLink69.Update();
					tableBlokadaLink72.Update();
					tableParametry_BAZA_SterLink75.Update();
					tableSter_DRUKLink78.Update();
					tableDef_gl_DRUKLink81.Update();
					tableDef_pol_DRUKLink84.Update();
					tableBaza_wydrukowLink87.Update();
					tableROB_Wybor_bazypolaLink90.Update();
					tableROB_Podglad_wydrukuLink93.Update();
					tableROB_WydrukLink96.Update();
					tableROB_SymbolLink99.Update();
					tableROB_OpisWyborUstawLink102.Update();
					tableROB_iDirLink105.Update();
					tableStrukturaLink108.Update();
					tableLibLink111.Update();
					tableParametry_FIRMYLink114.Update();
					tableScheduler_STERLink117.Update();
					tableScheduler_zadaniaLink120.Update();
					tablePar_procedur_dla_SLink123.Update();
					tableROB_Scheduler_BROWSLink126.Update();
					tableFormat_dowoduLink129.Update();
					tableDefinicja_skladniLink132.Update();
					tableGrupa_sl_wlasnyLink135.Update();
					tableSL_wlasnyLink138.Update();
					tableKorektaLogLink141.Update();
					tableROB_Wybrane_urzadzeLink144.Update();
					tableROBStawkiWarLink147.Update();
					tableROBZbiorowkaLink150.Update();
					tableROB_Ster_ZbiorowkiLink153.Update();
					tableROB_DefinicjaLink156.Update();
					tableROB_RozkoszLink159.Update();
					tableROB_Sumy_wydrukuLink162.Update();
					tableROB_DokOper_DzienikLink165.Update();
					tableROB_DokOper_DzienikLink168.Update();
					tableROB_MaterialniLink171.Update();
					tableROB_KASTRALink174.Update();
					tableROB_Zmiana_KluczaLink177.Update();
					tableROB_WydrukInwLink180.Update();
					tableRozKoszDodZd_KOPLink183.Update();
					tableZestawy_zdarzenLink186.Update();
					tableOpcje_raportowLink189.Update();
					tableOpcjeAutoOper_2Link192.Update();
					tableDokAutoOperLink195.Update();
					tablePrzenumerowanieLink198.Update();
					tableWykuprLink201.Update();
					tableF03_NoweLink204.Update();
					tableROB_WydrukLink207.Update();
					tableROB_OpcjeLink210.Update();
					tableKastra_USBOLink213.Update();
					tableSTOSNRINWLink216.Update();
					tableWykazUprLink219.Update();
					tableUprOperLink222.Update();
					tableOperatorzyLink225.Update();
					tableRodzUbLink228.Update();
					tableRodzCesLink231.Update();
					tableWykazUbLink234.Update();
					tableROB_RodzUbezpLink237.Update();
					tableROB_UbezpieczeniaLink240.Update();
					tableKarDokLink243.Update();
					tableROB_KarDok_IILink246.Update();
					// This is the last of 84 Update calls in this block. All three blocks list the
					// links in the same order, so a new link has to be added to each of them.
					tableROB_PK_OdpisLink249.Update();
				}
				// Runs once per loop pass, after whichever Update blocks applied and before the
				// next RowLoadData call.
				executionControl.ApplicationEvents();
			}
			// Terminate runs while executionControl is still on FormStack.Stack, and the Remove
			// comes after it. The control therefore leaves the stack only once every DataEngine
			// field has been nulled.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		virtual public void Terminate()
		{
			// CloseForm runs before any source is released, so an override still sees the
			// DataEngine fields as InitDatabase left them.
			CloseForm();
			
			// Each source is set to null and its link's ResetIdentity is called, pair by pair in
			// declaration order. After this, DataInitialize skips every source block, so a later
			// load would only reset identities and then return true.
			this.DataSource0tableVariables = null;
			tableVariablesLink0.ResetIdentity();
			this.DataSource3viewMagicAdmParam = null;
			viewMagicAdmParamLink3.ResetIdentity();
			this.DataSource6tableADM_Operator_WYKAZ = null;
			tableADM_Operator_WYKAZLink6.ResetIdentity();
			this.DataSource9tableBAZA_NR_Losowych = null;
			tableBAZA_NR_LosowychLink9.ResetIdentity();
			this.DataSource12tableINFO_roczne = null;
			tableINFO_roczneLink12.ResetIdentity();
			this.DataSource15tableINFO_Parametry = null;
			tableINFO_ParametryLink15.ResetIdentity();
			this.DataSource18tableGrupy_sald = null;
			tableGrupy_saldLink18.ResetIdentity();
			this.DataSource21tableROB_Szukaj_ANAL_8 = null;
			tableROB_Szukaj_ANAL_8Link21.ResetIdentity();
			this.DataSource24tableROB_Auto_Dek = null;
			tableROB_Auto_DekLink24.ResetIdentity();
			this.DataSource27tableROB_Numery_dowodow = null;
			tableROB_Numery_dowodowLink27.ResetIdentity();
			this.DataSource30tableROB_PlikRozmData = null;
			tableROB_PlikRozmDataLink30.ResetIdentity();
			this.DataSource33tableROB_Ed_AK = null;
			tableROB_Ed_AKLink33.ResetIdentity();
			this.DataSource36tableROB_DekVat = null;
			tableROB_DekVatLink36.ResetIdentity();
			this.DataSource39tableROB_DekVat_Tabela = null;
			tableROB_DekVat_TabelaLink39.ResetIdentity();
			this.DataSource42tableROB_Numery_dowodow = null;
			tableROB_Numery_dowodowLink42.ResetIdentity();
			this.DataSource45tableROB_Operatorzy = null;
			tableROB_OperatorzyLink45.ResetIdentity();
			this.DataSource48tableROB_sciezki_F5 = null;
			tableROB_sciezki_F5Link48.ResetIdentity();
			this.DataSource51tableKody_dtran_STER_AK = null;
			tableKody_dtran_STER_AKLink51.ResetIdentity();
			this.DataSource54tableDef_druktransl_AK = null;
			tableDef_druktransl_AKLink54.ResetIdentity();
			this.DataSource57tableSciezki = null;
			tableSciezkiLink57.ResetIdentity();
			this.DataSource60tableDrukarki = null;
			tableDrukarkiLink60.ResetIdentity();
			this.DataSource63tableDodatkowe_kody_DR = null;
			tableDodatkowe_kody_DRLink63.ResetIdentity();
			this.DataSource66tableLicencja_PAR = null;
			tableLicencja_PARLink66.ResetIdentity();
			this.DataSource69tableLicen_na_PROCEDURY = null;
			tableLicen_na_PROCEDURYLink69.ResetIdentity();
			this.DataSource72tableBlokada = null;
			tableBlokadaLink72.ResetIdentity();
			this.DataSource75tableParametry_BAZA_Ster = null;
			tableParametry_BAZA_SterLink75.ResetIdentity();
			this.DataSource78tableSter_DRUK = null;
			tableSter_DRUKLink78.ResetIdentity();
			this.DataSource81tableDef_gl_DRUK = null;
			tableDef_gl_DRUKLink81.ResetIdentity();
			this.DataSource84tableDef_pol_DRUK = null;
			tableDef_pol_DRUKLink84.ResetIdentity();
			this.DataSource87tableBaza_wydrukow = null;
			tableBaza_wydrukowLink87.ResetIdentity();
			this.DataSource90tableROB_Wybor_bazypola = null;
			tableROB_Wybor_bazypolaLink90.ResetIdentity();
			this.DataSource93tableROB_Podglad_wydruku = null;
			tableROB_Podglad_wydrukuLink93.ResetIdentity();
			this.DataSource96tableROB_Wydruk = null;
			tableROB_WydrukLink96.ResetIdentity();
			this.DataSource99tableROB_Symbol = null;
			tableROB_SymbolLink99.ResetIdentity();
			this.DataSource102tableROB_OpisWyborUstaw = null;
			tableROB_OpisWyborUstawLink102.ResetIdentity();
			this.DataSource105tableROB_iDir = null;
			tableROB_iDirLink105.ResetIdentity();
			this.DataSource108tableStruktura = null;
			tableStrukturaLink108.ResetIdentity();
			this.DataSource111tableLib = null;
			tableLibLink111.ResetIdentity();
			this.DataSource114tableParametry_FIRMY = null;
			tableParametry_FIRMYLink114.ResetIdentity();
			this.DataSource117tableScheduler_STER = null;
			tableScheduler_STERLink117.ResetIdentity();
			this.DataSource120tableScheduler_zadania = null;
			tableScheduler_zadaniaLink120.ResetIdentity();
			this.DataSource123tablePar_procedur_dla_S = null;
			tablePar_procedur_dla_SLink123.ResetIdentity();
			this.DataSource126tableROB_Scheduler_BROWS = null;
			tableROB_Scheduler_BROWSLink126.ResetIdentity();
			this.DataSource129tableFormat_dowodu = null;
			tableFormat_dowoduLink129.ResetIdentity();
			this.DataSource132tableDefinicja_skladni = null;
			tableDefinicja_skladniLink132.ResetIdentity();
			this.DataSource135tableGrupa_sl_wlasny = null;
			tableGrupa_sl_wlasnyLink135.ResetIdentity();
			this.DataSource138tableSL_wlasny = null;
			tableSL_wlasnyLink138.ResetIdentity();
			this.DataSource141tableKorektaLog = null;
			tableKorektaLogLink141.ResetIdentity();
			this.DataSource144tableROB_Wybrane_urzadze = null;
			tableROB_Wybrane_urzadzeLink144.ResetIdentity();
			this.DataSource147tableROBStawkiWar = null;
			tableROBStawkiWarLink147.ResetIdentity();
			this.DataSource150tableROBZbiorowka = null;
			tableROBZbiorowkaLink150.ResetIdentity();
			this.DataSource153tableROB_Ster_Zbiorowki = null;
			tableROB_Ster_ZbiorowkiLink153.ResetIdentity();
			this.DataSource156tableROB_Definicja = null;
			tableROB_DefinicjaLink156.ResetIdentity();
			this.DataSource159tableROB_Rozkosz = null;
			tableROB_RozkoszLink159.ResetIdentity();
			this.DataSource162tableROB_Sumy_wydruku = null;
			tableROB_Sumy_wydrukuLink162.ResetIdentity();
			this.DataSource165tableROB_DokOper_Dzienik = null;
			tableROB_DokOper_DzienikLink165.ResetIdentity();
			this.DataSource168tableROB_DokOper_Dzienik = null;
			tableROB_DokOper_DzienikLink168.ResetIdentity();
			this.DataSource171tableROB_Materialni = null;
			tableROB_MaterialniLink171.ResetIdentity();
			this.DataSource174tableROB_KASTRA = null;
			tableROB_KASTRALink174.ResetIdentity();
			this.DataSource177tableROB_Zmiana_Klucza = null;
			tableROB_Zmiana_KluczaLink177.ResetIdentity();
			this.DataSource180tableROB_WydrukInw = null;
			tableROB_WydrukInwLink180.ResetIdentity();
			this.DataSource183tableRozKoszDodZd_KOP = null;
			tableRozKoszDodZd_KOPLink183.ResetIdentity();
			this.DataSource186tableZestawy_zdarzen = null;
			tableZestawy_zdarzenLink186.ResetIdentity();
			this.DataSource189tableOpcje_raportow = null;
			tableOpcje_raportowLink189.ResetIdentity();
			this.DataSource192tableOpcjeAutoOper_2 = null;
			tableOpcjeAutoOper_2Link192.ResetIdentity();
			this.DataSource195tableDokAutoOper = null;
			tableDokAutoOperLink195.ResetIdentity();
			this.DataSource198tablePrzenumerowanie = null;
			tablePrzenumerowanieLink198.ResetIdentity();
			this.DataSource201tableWykupr = null;
			tableWykuprLink201.ResetIdentity();
			this.DataSource204tableF03_Nowe = null;
			tableF03_NoweLink204.ResetIdentity();
			this.DataSource207tableROB_Wydruk = null;
			tableROB_WydrukLink207.ResetIdentity();
			this.DataSource210tableROB_Opcje = null;
			tableROB_OpcjeLink210.ResetIdentity();
			this.DataSource213tableKastra_USBO = null;
			tableKastra_USBOLink213.ResetIdentity();
			this.DataSource216tableSTOSNRINW = null;
			tableSTOSNRINWLink216.ResetIdentity();
			this.DataSource219tableWykazUpr = null;
			tableWykazUprLink219.ResetIdentity();
			this.DataSource222tableUprOper = null;
			tableUprOperLink222.ResetIdentity();
			this.DataSource225tableOperatorzy = null;
			tableOperatorzyLink225.ResetIdentity();
			this.DataSource228tableRodzUb = null;
			tableRodzUbLink228.ResetIdentity();
			this.DataSource231tableRodzCes = null;
			tableRodzCesLink231.ResetIdentity();
			this.DataSource234tableWykazUb = null;
			tableWykazUbLink234.ResetIdentity();
			this.DataSource237tableROB_RodzUbezp = null;
			tableROB_RodzUbezpLink237.ResetIdentity();
			this.DataSource240tableROB_Ubezpieczenia = null;
			tableROB_UbezpieczeniaLink240.ResetIdentity();
			this.DataSource243tableKarDok = null;
			tableKarDokLink243.ResetIdentity();
			this.DataSource246tableROB_KarDok_II = null;
			tableROB_KarDok_IILink246.ResetIdentity();
			this.DataSource249tableROB_PK_Odpis = null;
			// This is the last pair. Once it runs, all 84 DataEngine fields are null again, as
			// they were before InitDatabase.
			tableROB_PK_OdpisLink249.ResetIdentity();
		}

		/// <summary>
		/// The body is empty here, but the method is virtual, so a derived class can add closing
		/// work. Terminate calls it before releasing anything.
		/// </summary>
		virtual public void CloseForm()
		{
		}
		
		/** Metoda RowLoadData, laduje nowy wiersz z tabeli, jako parametr podajemy numer rekordu w DataSource */
		virtual public bool RowLoadData(int RowNumber)
		{
			// This is set only from DataInitialize's result, and that result decides which of the
			// two final branches runs.
			bool LoadData;
			// Keys stay disabled for the whole load and are re-enabled on each of the three return
			// paths.
			executionControl.DisableKeys = true;
			// The flag starts true and is still true after the OR on the next line. That is why
			// the check below returns false whenever CurrentDataRow is not -1.
			bool RowLoadData_key = true;
			RowLoadData_key = RowLoadData_key || Keyboard.PoolEscKey();
			// With CurrentDataRow at -1, the row is loaded. With any other value, the method
			// returns false at once without touching any source, after re-enabling keys. Run's
			// loop depends on this false to stop.
			if(executionControl.CurrentDataRow != -1)
			{
				if(RowLoadData_key)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize re-reads every source. RowNumber is passed along, but every read
			// inside DataInitialize uses row index 0.
			LoadData = DataInitialize(RowNumber);
			// CurrentDataRow is recorded before the branch, so it holds RowNumber whether or not
			// the load succeeded. Example: RowNumber 0 sets it to 0, and the next call, with
			// RowNumber 1, returns false from the check above.
			executionControl.CurrentDataRow = RowNumber;
			if(LoadData)
			{
				// ResetDirty runs after the reads, not before, so the values DataInitialize placed
				// are already in the links when their dirty state is cleared.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				// The failing branch still clears dirty state and re-enables keys; it differs from
				// the other branch only in returning false.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/** Metoda DataInitialize, inicjalizuje dane dla ladowania wiersza z tabeli */
		private bool DataInitialize(int RowNumber)
		{
			// Identities are reset first for all 84 links. A link whose source is null therefore
			// ends the call with a reset identity but an unchanged key field, because neither the
			// read branch nor the default branch below runs for it.
			tableVariablesLink0.ResetIdentity();
			viewMagicAdmParamLink3.ResetIdentity();
			tableADM_Operator_WYKAZLink6.ResetIdentity();
			tableBAZA_NR_LosowychLink9.ResetIdentity();
			tableINFO_roczneLink12.ResetIdentity();
			tableINFO_ParametryLink15.ResetIdentity();
			tableGrupy_saldLink18.ResetIdentity();
			tableROB_Szukaj_ANAL_8Link21.ResetIdentity();
			tableROB_Auto_DekLink24.ResetIdentity();
			tableROB_Numery_dowodowLink27.ResetIdentity();
			tableROB_PlikRozmDataLink30.ResetIdentity();
			tableROB_Ed_AKLink33.ResetIdentity();
			tableROB_DekVatLink36.ResetIdentity();
			tableROB_DekVat_TabelaLink39.ResetIdentity();
			tableROB_Numery_dowodowLink42.ResetIdentity();
			tableROB_OperatorzyLink45.ResetIdentity();
			tableROB_sciezki_F5Link48.ResetIdentity();
			tableKody_dtran_STER_AKLink51.ResetIdentity();
			tableDef_druktransl_AKLink54.ResetIdentity();
			tableSciezkiLink57.ResetIdentity();
			tableDrukarkiLink60.ResetIdentity();
			tableDodatkowe_kody_DRLink63.ResetIdentity();
			tableLicencja_PARLink66.ResetIdentity();
			tableLicen_na_PROCEDURYLink69.ResetIdentity();
			tableBlokadaLink72.ResetIdentity();
			tableParametry_BAZA_SterLink75.ResetIdentity();
			tableSter_DRUKLink78.ResetIdentity();
			tableDef_gl_DRUKLink81.ResetIdentity();
			tableDef_pol_DRUKLink84.ResetIdentity();
			tableBaza_wydrukowLink87.ResetIdentity();
			tableROB_Wybor_bazypolaLink90.ResetIdentity();
			tableROB_Podglad_wydrukuLink93.ResetIdentity();
			tableROB_WydrukLink96.ResetIdentity();
			tableROB_SymbolLink99.ResetIdentity();
			tableROB_OpisWyborUstawLink102.ResetIdentity();
			tableROB_iDirLink105.ResetIdentity();
			tableStrukturaLink108.ResetIdentity();
			tableLibLink111.ResetIdentity();
			tableParametry_FIRMYLink114.ResetIdentity();
			tableScheduler_STERLink117.ResetIdentity();
			tableScheduler_zadaniaLink120.ResetIdentity();
			tablePar_procedur_dla_SLink123.ResetIdentity();
			tableROB_Scheduler_BROWSLink126.ResetIdentity();
			tableFormat_dowoduLink129.ResetIdentity();
			tableDefinicja_skladniLink132.ResetIdentity();
			tableGrupa_sl_wlasnyLink135.ResetIdentity();
			tableSL_wlasnyLink138.ResetIdentity();
			tableKorektaLogLink141.ResetIdentity();
			tableROB_Wybrane_urzadzeLink144.ResetIdentity();
			tableROBStawkiWarLink147.ResetIdentity();
			tableROBZbiorowkaLink150.ResetIdentity();
			tableROB_Ster_ZbiorowkiLink153.ResetIdentity();
			tableROB_DefinicjaLink156.ResetIdentity();
			tableROB_RozkoszLink159.ResetIdentity();
			tableROB_Sumy_wydrukuLink162.ResetIdentity();
			tableROB_DokOper_DzienikLink165.ResetIdentity();
			tableROB_DokOper_DzienikLink168.ResetIdentity();
			tableROB_MaterialniLink171.ResetIdentity();
			tableROB_KASTRALink174.ResetIdentity();
			tableROB_Zmiana_KluczaLink177.ResetIdentity();
			tableROB_WydrukInwLink180.ResetIdentity();
			tableRozKoszDodZd_KOPLink183.ResetIdentity();
			tableZestawy_zdarzenLink186.ResetIdentity();
			tableOpcje_raportowLink189.ResetIdentity();
			tableOpcjeAutoOper_2Link192.ResetIdentity();
			tableDokAutoOperLink195.ResetIdentity();
			tablePrzenumerowanieLink198.ResetIdentity();
			tableWykuprLink201.ResetIdentity();
			tableF03_NoweLink204.ResetIdentity();
			tableROB_WydrukLink207.ResetIdentity();
			tableROB_OpcjeLink210.ResetIdentity();
			tableKastra_USBOLink213.ResetIdentity();
			tableSTOSNRINWLink216.ResetIdentity();
			tableWykazUprLink219.ResetIdentity();
			tableUprOperLink222.ResetIdentity();
			tableOperatorzyLink225.ResetIdentity();
			tableRodzUbLink228.ResetIdentity();
			tableRodzCesLink231.ResetIdentity();
			tableWykazUbLink234.ResetIdentity();
			tableROB_RodzUbezpLink237.ResetIdentity();
			tableROB_UbezpieczeniaLink240.ResetIdentity();
			tableKarDokLink243.ResetIdentity();
			tableROB_KarDok_IILink246.ResetIdentity();
			tableROB_PK_OdpisLink249.ResetIdentity();
			// Every source follows the same pattern. If the source is non-null, ReinitSource runs.
			// Then, again only if non-null, row 0 is read when HasRow(0) is true; otherwise the
			// identity is reset and the registered field is set to a fixed default. Because the
			// row index is always 0, the first row of each source is read whatever RowNumber was
			// passed.
			if(this.DataSource0tableVariables != null)
			{
				this.DataSource0tableVariables.ReinitSource();
			}
			if(this.DataSource0tableVariables != null)
			{
				if(this.DataSource0tableVariables.HasRow(0))
				{
					// ReadRow(0) returns a System.Data.DataRowView. For every link, ReadIdentity
					// is applied to that row before the key field is read from it.
					System.Data.DataRowView tableVariables = DataSource0tableVariables.ReadRow(0);
					tableVariablesLink0.ReadIdentity(tableVariables);
					tableVariablesLink0.ReadVariable_No(tableVariables);
				}
				else
				{
					// Reached when the source exists but HasRow(0) is false. ResetIdentity repeats
					// the reset done at the top, and Variable_No is set to the int 0, so an empty
					// source leaves the link at its default rather than at a value from a previous
					// load.
					tableVariablesLink0.ResetIdentity();
					tableVariablesLink0.Variable_No = 0;
				}
			}
			if(this.DataSource3viewMagicAdmParam != null)
			{
				this.DataSource3viewMagicAdmParam.ReinitSource();
			}
			if(this.DataSource3viewMagicAdmParam != null)
			{
				if(this.DataSource3viewMagicAdmParam.HasRow(0))
				{
					System.Data.DataRowView viewMagicAdmParam = DataSource3viewMagicAdmParam.ReadRow(0);
					viewMagicAdmParamLink3.ReadIdentity(viewMagicAdmParam);
					viewMagicAdmParamLink3.ReadKTemp(viewMagicAdmParam);
				}
				else
				{
					viewMagicAdmParamLink3.ResetIdentity();
					// String key fields get an empty string in the no-row branch, and KTemp is the
					// first such case. For composite fields a member is set instead, as with
					// Symbol.Symb_GRZ further down.
					viewMagicAdmParamLink3.KTemp = "";
				}
			}
			if(this.DataSource6tableADM_Operator_WYKAZ != null)
			{
				this.DataSource6tableADM_Operator_WYKAZ.ReinitSource();
			}
			if(this.DataSource6tableADM_Operator_WYKAZ != null)
			{
				if(this.DataSource6tableADM_Operator_WYKAZ.HasRow(0))
				{
					System.Data.DataRowView tableADM_Operator_WYKAZ = DataSource6tableADM_Operator_WYKAZ.ReadRow(0);
					tableADM_Operator_WYKAZLink6.ReadIdentity(tableADM_Operator_WYKAZ);
					tableADM_Operator_WYKAZLink6.ReadProgram(tableADM_Operator_WYKAZ);
				}
				else
				{
					tableADM_Operator_WYKAZLink6.ResetIdentity();
					tableADM_Operator_WYKAZLink6.Program = "";
				}
			}
			if(this.DataSource9tableBAZA_NR_Losowych != null)
			{
				this.DataSource9tableBAZA_NR_Losowych.ReinitSource();
			}
			if(this.DataSource9tableBAZA_NR_Losowych != null)
			{
				if(this.DataSource9tableBAZA_NR_Losowych.HasRow(0))
				{
					System.Data.DataRowView tableBAZA_NR_Losowych = DataSource9tableBAZA_NR_Losowych.ReadRow(0);
					tableBAZA_NR_LosowychLink9.ReadIdentity(tableBAZA_NR_Losowych);
					tableBAZA_NR_LosowychLink9.ReadNR(tableBAZA_NR_Losowych);
				}
				else
				{
					tableBAZA_NR_LosowychLink9.ResetIdentity();
					// NR gets the int 0, the default used for integer key fields such as Kod,
					// TYP_12 and the many Rok.Rok members.
					tableBAZA_NR_LosowychLink9.NR = 0;
				}
			}
			if(this.DataSource12tableINFO_roczne != null)
			{
				this.DataSource12tableINFO_roczne.ReinitSource();
			}
			if(this.DataSource12tableINFO_roczne != null)
			{
				if(this.DataSource12tableINFO_roczne.HasRow(0))
				{
					System.Data.DataRowView tableINFO_roczne = DataSource12tableINFO_roczne.ReadRow(0);
					tableINFO_roczneLink12.ReadIdentity(tableINFO_roczne);
					tableINFO_roczneLink12.ReadTyp_operacji(tableINFO_roczne);
				}
				else
				{
					tableINFO_roczneLink12.ResetIdentity();
					tableINFO_roczneLink12.Typ_operacji = "";
				}
			}
			if(this.DataSource15tableINFO_Parametry != null)
			{
				this.DataSource15tableINFO_Parametry.ReinitSource();
			}
			if(this.DataSource15tableINFO_Parametry != null)
			{
				if(this.DataSource15tableINFO_Parametry.HasRow(0))
				{
					System.Data.DataRowView tableINFO_Parametry = DataSource15tableINFO_Parametry.ReadRow(0);
					tableINFO_ParametryLink15.ReadIdentity(tableINFO_Parametry);
					tableINFO_ParametryLink15.ReadTyp_operacji(tableINFO_Parametry);
				}
				else
				{
					tableINFO_ParametryLink15.ResetIdentity();
					tableINFO_ParametryLink15.Typ_operacji = "";
				}
			}
			if(this.DataSource18tableGrupy_sald != null)
			{
				this.DataSource18tableGrupy_sald.ReinitSource();
			}
			if(this.DataSource18tableGrupy_sald != null)
			{
				if(this.DataSource18tableGrupy_sald.HasRow(0))
				{
					System.Data.DataRowView tableGrupy_sald = DataSource18tableGrupy_sald.ReadRow(0);
					tableGrupy_saldLink18.ReadIdentity(tableGrupy_sald);
					tableGrupy_saldLink18.ReadSymbol(tableGrupy_sald);
				}
				else
				{
					tableGrupy_saldLink18.ResetIdentity();
					// Symbol is a composite here. Only its Symb_GRZ member is cleared, and any
					// other members of Symbol are left as they were.
					tableGrupy_saldLink18.Symbol.Symb_GRZ = "";
				}
			}
			if(this.DataSource21tableROB_Szukaj_ANAL_8 != null)
			{
				this.DataSource21tableROB_Szukaj_ANAL_8.ReinitSource();
			}
			if(this.DataSource21tableROB_Szukaj_ANAL_8 != null)
			{
				if(this.DataSource21tableROB_Szukaj_ANAL_8.HasRow(0))
				{
					System.Data.DataRowView tableROB_Szukaj_ANAL_8 = DataSource21tableROB_Szukaj_ANAL_8.ReadRow(0);
					tableROB_Szukaj_ANAL_8Link21.ReadIdentity(tableROB_Szukaj_ANAL_8);
					tableROB_Szukaj_ANAL_8Link21.ReadAnal(tableROB_Szukaj_ANAL_8);
				}
				else
				{
					tableROB_Szukaj_ANAL_8Link21.ResetIdentity();
					// Anal is cleared through its Konto_anal_ member, which is set to 0.
					tableROB_Szukaj_ANAL_8Link21.Anal.Konto_anal_ = 0;
				}
			}
			if(this.DataSource24tableROB_Auto_Dek != null)
			{
				this.DataSource24tableROB_Auto_Dek.ReinitSource();
			}
			if(this.DataSource24tableROB_Auto_Dek != null)
			{
				if(this.DataSource24tableROB_Auto_Dek.HasRow(0))
				{
					System.Data.DataRowView tableROB_Auto_Dek = DataSource24tableROB_Auto_Dek.ReadRow(0);
					tableROB_Auto_DekLink24.ReadIdentity(tableROB_Auto_Dek);
					tableROB_Auto_DekLink24.ReadKod(tableROB_Auto_Dek);
				}
				else
				{
					tableROB_Auto_DekLink24.ResetIdentity();
					tableROB_Auto_DekLink24.Kod = 0;
				}
			}
			if(this.DataSource27tableROB_Numery_dowodow != null)
			{
				this.DataSource27tableROB_Numery_dowodow.ReinitSource();
			}
			if(this.DataSource27tableROB_Numery_dowodow != null)
			{
				if(this.DataSource27tableROB_Numery_dowodow.HasRow(0))
				{
					System.Data.DataRowView tableROB_Numery_dowodow = DataSource27tableROB_Numery_dowodow.ReadRow(0);
					tableROB_Numery_dowodowLink27.ReadIdentity(tableROB_Numery_dowodow);
					tableROB_Numery_dowodowLink27.ReadMiesiac(tableROB_Numery_dowodow);
				}
				else
				{
					tableROB_Numery_dowodowLink27.ResetIdentity();
					// Miesiac.Miesiac uses the same name for the field and its member. The same
					// default appears for link 42 and, through Mc, for ROBStawkiWar.
					tableROB_Numery_dowodowLink27.Miesiac.Miesiac = 0;
				}
			}
			if(this.DataSource30tableROB_PlikRozmData != null)
			{
				this.DataSource30tableROB_PlikRozmData.ReinitSource();
			}
			if(this.DataSource30tableROB_PlikRozmData != null)
			{
				if(this.DataSource30tableROB_PlikRozmData.HasRow(0))
				{
					System.Data.DataRowView tableROB_PlikRozmData = DataSource30tableROB_PlikRozmData.ReadRow(0);
					tableROB_PlikRozmDataLink30.ReadIdentity(tableROB_PlikRozmData);
					tableROB_PlikRozmDataLink30.ReadPlik(tableROB_PlikRozmData);
				}
				else
				{
					tableROB_PlikRozmDataLink30.ResetIdentity();
					tableROB_PlikRozmDataLink30.Plik.Krotki_plik = "";
				}
			}
			if(this.DataSource33tableROB_Ed_AK != null)
			{
				this.DataSource33tableROB_Ed_AK.ReinitSource();
			}
			if(this.DataSource33tableROB_Ed_AK != null)
			{
				if(this.DataSource33tableROB_Ed_AK.HasRow(0))
				{
					System.Data.DataRowView tableROB_Ed_AK = DataSource33tableROB_Ed_AK.ReadRow(0);
					tableROB_Ed_AKLink33.ReadIdentity(tableROB_Ed_AK);
					tableROB_Ed_AKLink33.ReadNr_lini(tableROB_Ed_AK);
				}
				else
				{
					tableROB_Ed_AKLink33.ResetIdentity();
					// The L suffix makes this default a long literal. Nr_lini, NR_Lini and both
					// Recno fields get 0L, while every other numeric default in this method is the
					// int literal 0.
					tableROB_Ed_AKLink33.Nr_lini = 0L;
				}
			}
			if(this.DataSource36tableROB_DekVat != null)
			{
				this.DataSource36tableROB_DekVat.ReinitSource();
			}
			if(this.DataSource36tableROB_DekVat != null)
			{
				if(this.DataSource36tableROB_DekVat.HasRow(0))
				{
					System.Data.DataRowView tableROB_DekVat = DataSource36tableROB_DekVat.ReadRow(0);
					tableROB_DekVatLink36.ReadIdentity(tableROB_DekVat);
					tableROB_DekVatLink36.ReadNr_dowodu(tableROB_DekVat);
				}
				else
				{
					tableROB_DekVatLink36.ResetIdentity();
					// Only Nr_dowodu.Dowod is reset. The other four columns listed for this link
					// in InitDatabase are not touched here.
					tableROB_DekVatLink36.Nr_dowodu.Dowod = "";
				}
			}
			if(this.DataSource39tableROB_DekVat_Tabela != null)
			{
				this.DataSource39tableROB_DekVat_Tabela.ReinitSource();
			}
			if(this.DataSource39tableROB_DekVat_Tabela != null)
			{
				if(this.DataSource39tableROB_DekVat_Tabela.HasRow(0))
				{
					System.Data.DataRowView tableROB_DekVat_Tabela = DataSource39tableROB_DekVat_Tabela.ReadRow(0);
					tableROB_DekVat_TabelaLink39.ReadIdentity(tableROB_DekVat_Tabela);
					tableROB_DekVat_TabelaLink39.ReadNr_dowodu(tableROB_DekVat_Tabela);
				}
				else
				{
					tableROB_DekVat_TabelaLink39.ResetIdentity();
					tableROB_DekVat_TabelaLink39.Nr_dowodu.Dowod = "";
				}
			}
			if(this.DataSource42tableROB_Numery_dowodow != null)
			{
				this.DataSource42tableROB_Numery_dowodow.ReinitSource();
			}
			if(this.DataSource42tableROB_Numery_dowodow != null)
			{
				if(this.DataSource42tableROB_Numery_dowodow.HasRow(0))
				{
					System.Data.DataRowView tableROB_Numery_dowodow = DataSource42tableROB_Numery_dowodow.ReadRow(0);
					tableROB_Numery_dowodowLink42.ReadIdentity(tableROB_Numery_dowodow);
					tableROB_Numery_dowodowLink42.ReadMiesiac(tableROB_Numery_dowodow);
				}
				else
				{
					tableROB_Numery_dowodowLink42.ResetIdentity();
					tableROB_Numery_dowodowLink42.Miesiac.Miesiac = 0;
				}
			}
			if(this.DataSource45tableROB_Operatorzy != null)
			{
				this.DataSource45tableROB_Operatorzy.ReinitSource();
			}
			if(this.DataSource45tableROB_Operatorzy != null)
			{
				if(this.DataSource45tableROB_Operatorzy.HasRow(0))
				{
					System.Data.DataRowView tableROB_Operatorzy = DataSource45tableROB_Operatorzy.ReadRow(0);
					tableROB_OperatorzyLink45.ReadIdentity(tableROB_Operatorzy);
					tableROB_OperatorzyLink45.ReadWsk(tableROB_Operatorzy);
				}
				else
				{
					tableROB_OperatorzyLink45.ResetIdentity();
					// Wsk is the only boolean key field, and its no-row default is false.
					tableROB_OperatorzyLink45.Wsk = false;
				}
			}
			if(this.DataSource48tableROB_sciezki_F5 != null)
			{
				this.DataSource48tableROB_sciezki_F5.ReinitSource();
			}
			if(this.DataSource48tableROB_sciezki_F5 != null)
			{
				if(this.DataSource48tableROB_sciezki_F5.HasRow(0))
				{
					System.Data.DataRowView tableROB_sciezki_F5 = DataSource48tableROB_sciezki_F5.ReadRow(0);
					tableROB_sciezki_F5Link48.ReadIdentity(tableROB_sciezki_F5);
					tableROB_sciezki_F5Link48.ReadNazwa(tableROB_sciezki_F5);
				}
				else
				{
					tableROB_sciezki_F5Link48.ResetIdentity();
					tableROB_sciezki_F5Link48.Nazwa.Krotki_plik = "";
				}
			}
			if(this.DataSource51tableKody_dtran_STER_AK != null)
			{
				this.DataSource51tableKody_dtran_STER_AK.ReinitSource();
			}
			if(this.DataSource51tableKody_dtran_STER_AK != null)
			{
				if(this.DataSource51tableKody_dtran_STER_AK.HasRow(0))
				{
					System.Data.DataRowView tableKody_dtran_STER_AK = DataSource51tableKody_dtran_STER_AK.ReadRow(0);
					tableKody_dtran_STER_AKLink51.ReadIdentity(tableKody_dtran_STER_AK);
					tableKody_dtran_STER_AKLink51.ReadSymbol(tableKody_dtran_STER_AK);
				}
				else
				{
					tableKody_dtran_STER_AKLink51.ResetIdentity();
					tableKody_dtran_STER_AKLink51.Symbol = "";
				}
			}
			if(this.DataSource54tableDef_druktransl_AK != null)
			{
				this.DataSource54tableDef_druktransl_AK.ReinitSource();
			}
			if(this.DataSource54tableDef_druktransl_AK != null)
			{
				if(this.DataSource54tableDef_druktransl_AK.HasRow(0))
				{
					System.Data.DataRowView tableDef_druktransl_AK = DataSource54tableDef_druktransl_AK.ReadRow(0);
					tableDef_druktransl_AKLink54.ReadIdentity(tableDef_druktransl_AK);
					tableDef_druktransl_AKLink54.ReadSymbol(tableDef_druktransl_AK);
				}
				else
				{
					tableDef_druktransl_AKLink54.ResetIdentity();
					tableDef_druktransl_AKLink54.Symbol = "";
				}
			}
			if(this.DataSource57tableSciezki != null)
			{
				this.DataSource57tableSciezki.ReinitSource();
			}
			if(this.DataSource57tableSciezki != null)
			{
				if(this.DataSource57tableSciezki.HasRow(0))
				{
					System.Data.DataRowView tableSciezki = DataSource57tableSciezki.ReadRow(0);
					tableSciezkiLink57.ReadIdentity(tableSciezki);
					tableSciezkiLink57.ReadNaza_programu(tableSciezki);
				}
				else
				{
					tableSciezkiLink57.ResetIdentity();
					tableSciezkiLink57.Naza_programu = "";
				}
			}
			if(this.DataSource60tableDrukarki != null)
			{
				this.DataSource60tableDrukarki.ReinitSource();
			}
			if(this.DataSource60tableDrukarki != null)
			{
				if(this.DataSource60tableDrukarki.HasRow(0))
				{
					System.Data.DataRowView tableDrukarki = DataSource60tableDrukarki.ReadRow(0);
					tableDrukarkiLink60.ReadIdentity(tableDrukarki);
					tableDrukarkiLink60.ReadTyp(tableDrukarki);
				}
				else
				{
					tableDrukarkiLink60.ResetIdentity();
					tableDrukarkiLink60.Typ = "";
				}
			}
			if(this.DataSource63tableDodatkowe_kody_DR != null)
			{
				this.DataSource63tableDodatkowe_kody_DR.ReinitSource();
			}
			if(this.DataSource63tableDodatkowe_kody_DR != null)
			{
				if(this.DataSource63tableDodatkowe_kody_DR.HasRow(0))
				{
					System.Data.DataRowView tableDodatkowe_kody_DR = DataSource63tableDodatkowe_kody_DR.ReadRow(0);
					tableDodatkowe_kody_DRLink63.ReadIdentity(tableDodatkowe_kody_DR);
					tableDodatkowe_kody_DRLink63.ReadSymbol_drukarki(tableDodatkowe_kody_DR);
				}
				else
				{
					tableDodatkowe_kody_DRLink63.ResetIdentity();
					// Symbol_drukarki is reset through a member named Operator, the same member
					// name that is cleared on Blokada's Operator field.
					tableDodatkowe_kody_DRLink63.Symbol_drukarki.Operator = "";
				}
			}
			if(this.DataSource66tableLicencja_PAR != null)
			{
				this.DataSource66tableLicencja_PAR.ReinitSource();
			}
			if(this.DataSource66tableLicencja_PAR != null)
			{
				if(this.DataSource66tableLicencja_PAR.HasRow(0))
				{
					System.Data.DataRowView tableLicencja_PAR = DataSource66tableLicencja_PAR.ReadRow(0);
					tableLicencja_PARLink66.ReadIdentity(tableLicencja_PAR);
					tableLicencja_PARLink66.ReadPROGRAM_IniGet(tableLicencja_PAR);
				}
				else
				{
					tableLicencja_PARLink66.ResetIdentity();
					tableLicencja_PARLink66.PROGRAM_IniGet = "";
				}
			}
			if(this.DataSource69tableLicen_na_PROCEDURY != null)
			{
				this.DataSource69tableLicen_na_PROCEDURY.ReinitSource();
			}
			if(this.DataSource69tableLicen_na_PROCEDURY != null)
			{
				if(this.DataSource69tableLicen_na_PROCEDURY.HasRow(0))
				{
					System.Data.DataRowView tableLicen_na_PROCEDURY = DataSource69tableLicen_na_PROCEDURY.ReadRow(0);
					tableLicen_na_PROCEDURYLink69.ReadIdentity(tableLicen_na_PROCEDURY);
					tableLicen_na_PROCEDURYLink69.ReadProgram(tableLicen_na_PROCEDURY);
				}
				else
				{
					tableLicen_na_PROCEDURYLink69.ResetIdentity();
					tableLicen_na_PROCEDURYLink69.Program = "";
				}
			}
			if(this.DataSource72tableBlokada != null)
			{
				this.DataSource72tableBlokada.ReinitSource();
			}
			if(this.DataSource72tableBlokada != null)
			{
				if(this.DataSource72tableBlokada.HasRow(0))
				{
					System.Data.DataRowView tableBlokada = DataSource72tableBlokada.ReadRow(0);
					tableBlokadaLink72.ReadIdentity(tableBlokada);
					tableBlokadaLink72.ReadOperator(tableBlokada);
				}
				else
				{
					tableBlokadaLink72.ResetIdentity();
					tableBlokadaLink72.Operator.Operator = "";
				}
			}
			if(this.DataSource75tableParametry_BAZA_Ster != null)
			{
				this.DataSource75tableParametry_BAZA_Ster.ReinitSource();
			}
			if(this.DataSource75tableParametry_BAZA_Ster != null)
			{
				if(this.DataSource75tableParametry_BAZA_Ster.HasRow(0))
				{
					System.Data.DataRowView tableParametry_BAZA_Ster = DataSource75tableParametry_BAZA_Ster.ReadRow(0);
					tableParametry_BAZA_SterLink75.ReadIdentity(tableParametry_BAZA_Ster);
					tableParametry_BAZA_SterLink75.ReadProgram(tableParametry_BAZA_Ster);
				}
				else
				{
					tableParametry_BAZA_SterLink75.ResetIdentity();
					tableParametry_BAZA_SterLink75.Program = "";
				}
			}
			if(this.DataSource78tableSter_DRUK != null)
			{
				this.DataSource78tableSter_DRUK.ReinitSource();
			}
			if(this.DataSource78tableSter_DRUK != null)
			{
				if(this.DataSource78tableSter_DRUK.HasRow(0))
				{
					System.Data.DataRowView tableSter_DRUK = DataSource78tableSter_DRUK.ReadRow(0);
					tableSter_DRUKLink78.ReadIdentity(tableSter_DRUK);
					tableSter_DRUKLink78.ReadProgram(tableSter_DRUK);
				}
				else
				{
					tableSter_DRUKLink78.ResetIdentity();
					tableSter_DRUKLink78.Program = "";
				}
			}
			if(this.DataSource81tableDef_gl_DRUK != null)
			{
				this.DataSource81tableDef_gl_DRUK.ReinitSource();
			}
			if(this.DataSource81tableDef_gl_DRUK != null)
			{
				if(this.DataSource81tableDef_gl_DRUK.HasRow(0))
				{
					System.Data.DataRowView tableDef_gl_DRUK = DataSource81tableDef_gl_DRUK.ReadRow(0);
					tableDef_gl_DRUKLink81.ReadIdentity(tableDef_gl_DRUK);
					tableDef_gl_DRUKLink81.ReadProgram(tableDef_gl_DRUK);
				}
				else
				{
					tableDef_gl_DRUKLink81.ResetIdentity();
					tableDef_gl_DRUKLink81.Program = "";
				}
			}
			if(this.DataSource84tableDef_pol_DRUK != null)
			{
				this.DataSource84tableDef_pol_DRUK.ReinitSource();
			}
			if(this.DataSource84tableDef_pol_DRUK != null)
			{
				if(this.DataSource84tableDef_pol_DRUK.HasRow(0))
				{
					System.Data.DataRowView tableDef_pol_DRUK = DataSource84tableDef_pol_DRUK.ReadRow(0);
					tableDef_pol_DRUKLink84.ReadIdentity(tableDef_pol_DRUK);
					tableDef_pol_DRUKLink84.ReadProgram(tableDef_pol_DRUK);
				}
				else
				{
					tableDef_pol_DRUKLink84.ResetIdentity();
					tableDef_pol_DRUKLink84.Program = "";
				}
			}
			if(this.DataSource87tableBaza_wydrukow != null)
			{
				this.DataSource87tableBaza_wydrukow.ReinitSource();
			}
			if(this.DataSource87tableBaza_wydrukow != null)
			{
				if(this.DataSource87tableBaza_wydrukow.HasRow(0))
				{
					System.Data.DataRowView tableBaza_wydrukow = DataSource87tableBaza_wydrukow.ReadRow(0);
					tableBaza_wydrukowLink87.ReadIdentity(tableBaza_wydrukow);
					tableBaza_wydrukowLink87.ReadOperator(tableBaza_wydrukow);
				}
				else
				{
					tableBaza_wydrukowLink87.ResetIdentity();
					// Baza_wydrukow's Operator is assigned an empty string directly. Blokada's
					// Operator, by contrast, is reset through an Operator member.
					tableBaza_wydrukowLink87.Operator = "";
				}
			}
			if(this.DataSource90tableROB_Wybor_bazypola != null)
			{
				this.DataSource90tableROB_Wybor_bazypola.ReinitSource();
			}
			if(this.DataSource90tableROB_Wybor_bazypola != null)
			{
				if(this.DataSource90tableROB_Wybor_bazypola.HasRow(0))
				{
					System.Data.DataRowView tableROB_Wybor_bazypola = DataSource90tableROB_Wybor_bazypola.ReadRow(0);
					tableROB_Wybor_bazypolaLink90.ReadIdentity(tableROB_Wybor_bazypola);
					tableROB_Wybor_bazypolaLink90.ReadTyp(tableROB_Wybor_bazypola);
				}
				else
				{
					tableROB_Wybor_bazypolaLink90.ResetIdentity();
					tableROB_Wybor_bazypolaLink90.Typ = "";
				}
			}
			if(this.DataSource93tableROB_Podglad_wydruku != null)
			{
				this.DataSource93tableROB_Podglad_wydruku.ReinitSource();
			}
			if(this.DataSource93tableROB_Podglad_wydruku != null)
			{
				if(this.DataSource93tableROB_Podglad_wydruku.HasRow(0))
				{
					System.Data.DataRowView tableROB_Podglad_wydruku = DataSource93tableROB_Podglad_wydruku.ReadRow(0);
					tableROB_Podglad_wydrukuLink93.ReadIdentity(tableROB_Podglad_wydruku);
					tableROB_Podglad_wydrukuLink93.ReadNR_Lini(tableROB_Podglad_wydruku);
				}
				else
				{
					tableROB_Podglad_wydrukuLink93.ResetIdentity();
					tableROB_Podglad_wydrukuLink93.NR_Lini = 0L;
				}
			}
			if(this.DataSource96tableROB_Wydruk != null)
			{
				this.DataSource96tableROB_Wydruk.ReinitSource();
			}
			if(this.DataSource96tableROB_Wydruk != null)
			{
				if(this.DataSource96tableROB_Wydruk.HasRow(0))
				{
					System.Data.DataRowView tableROB_Wydruk = DataSource96tableROB_Wydruk.ReadRow(0);
					tableROB_WydrukLink96.ReadIdentity(tableROB_Wydruk);
					tableROB_WydrukLink96.ReadRecno(tableROB_Wydruk);
				}
				else
				{
					tableROB_WydrukLink96.ResetIdentity();
					tableROB_WydrukLink96.Recno = 0L;
				}
			}
			if(this.DataSource99tableROB_Symbol != null)
			{
				this.DataSource99tableROB_Symbol.ReinitSource();
			}
			if(this.DataSource99tableROB_Symbol != null)
			{
				if(this.DataSource99tableROB_Symbol.HasRow(0))
				{
					System.Data.DataRowView tableROB_Symbol = DataSource99tableROB_Symbol.ReadRow(0);
					tableROB_SymbolLink99.ReadIdentity(tableROB_Symbol);
					tableROB_SymbolLink99.ReadSymbol(tableROB_Symbol);
				}
				else
				{
					tableROB_SymbolLink99.ResetIdentity();
					tableROB_SymbolLink99.Symbol = "";
				}
			}
			if(this.DataSource102tableROB_OpisWyborUstaw != null)
			{
				this.DataSource102tableROB_OpisWyborUstaw.ReinitSource();
			}
			if(this.DataSource102tableROB_OpisWyborUstaw != null)
			{
				if(this.DataSource102tableROB_OpisWyborUstaw.HasRow(0))
				{
					System.Data.DataRowView tableROB_OpisWyborUstaw = DataSource102tableROB_OpisWyborUstaw.ReadRow(0);
					tableROB_OpisWyborUstawLink102.ReadIdentity(tableROB_OpisWyborUstaw);
					tableROB_OpisWyborUstawLink102.ReadTyp(tableROB_OpisWyborUstaw);
				}
				else
				{
					tableROB_OpisWyborUstawLink102.ResetIdentity();
					tableROB_OpisWyborUstawLink102.Typ = "";
				}
			}
			if(this.DataSource105tableROB_iDir != null)
			{
				this.DataSource105tableROB_iDir.ReinitSource();
			}
			if(this.DataSource105tableROB_iDir != null)
			{
				if(this.DataSource105tableROB_iDir.HasRow(0))
				{
					System.Data.DataRowView tableROB_iDir = DataSource105tableROB_iDir.ReadRow(0);
					tableROB_iDirLink105.ReadIdentity(tableROB_iDir);
					tableROB_iDirLink105.ReadTYP_12(tableROB_iDir);
				}
				else
				{
					tableROB_iDirLink105.ResetIdentity();
					tableROB_iDirLink105.TYP_12 = 0;
				}
			}
			if(this.DataSource108tableStruktura != null)
			{
				this.DataSource108tableStruktura.ReinitSource();
			}
			if(this.DataSource108tableStruktura != null)
			{
				if(this.DataSource108tableStruktura.HasRow(0))
				{
					System.Data.DataRowView tableStruktura = DataSource108tableStruktura.ReadRow(0);
					tableStrukturaLink108.ReadIdentity(tableStruktura);
					tableStrukturaLink108.ReadProgram(tableStruktura);
				}
				else
				{
					tableStrukturaLink108.ResetIdentity();
					tableStrukturaLink108.Program = "";
				}
			}
			if(this.DataSource111tableLib != null)
			{
				this.DataSource111tableLib.ReinitSource();
			}
			if(this.DataSource111tableLib != null)
			{
				if(this.DataSource111tableLib.HasRow(0))
				{
					System.Data.DataRowView tableLib = DataSource111tableLib.ReadRow(0);
					tableLibLink111.ReadIdentity(tableLib);
					tableLibLink111.ReadProgram(tableLib);
				}
				else
				{
					tableLibLink111.ResetIdentity();
					tableLibLink111.Program = "";
				}
			}
			if(this.DataSource114tableParametry_FIRMY != null)
			{
				this.DataSource114tableParametry_FIRMY.ReinitSource();
			}
			if(this.DataSource114tableParametry_FIRMY != null)
			{
				if(this.DataSource114tableParametry_FIRMY.HasRow(0))
				{
					System.Data.DataRowView tableParametry_FIRMY = DataSource114tableParametry_FIRMY.ReadRow(0);
					tableParametry_FIRMYLink114.ReadIdentity(tableParametry_FIRMY);
					tableParametry_FIRMYLink114.ReadNip(tableParametry_FIRMY);
				}
				else
				{
					tableParametry_FIRMYLink114.ResetIdentity();
					// Nip.Nip is the member cleared here. Parametry_FIRMY is also one of the two
					// links set up in InitDatabase with an empty order string instead of GetKey(1,
					// true).
					tableParametry_FIRMYLink114.Nip.Nip = "";
				}
			}
			if(this.DataSource117tableScheduler_STER != null)
			{
				this.DataSource117tableScheduler_STER.ReinitSource();
			}
			if(this.DataSource117tableScheduler_STER != null)
			{
				if(this.DataSource117tableScheduler_STER.HasRow(0))
				{
					System.Data.DataRowView tableScheduler_STER = DataSource117tableScheduler_STER.ReadRow(0);
					tableScheduler_STERLink117.ReadIdentity(tableScheduler_STER);
					tableScheduler_STERLink117.ReadRecno(tableScheduler_STER);
				}
				else
				{
					tableScheduler_STERLink117.ResetIdentity();
					tableScheduler_STERLink117.Recno = 0L;
				}
			}
			if(this.DataSource120tableScheduler_zadania != null)
			{
				this.DataSource120tableScheduler_zadania.ReinitSource();
			}
			if(this.DataSource120tableScheduler_zadania != null)
			{
				if(this.DataSource120tableScheduler_zadania.HasRow(0))
				{
					System.Data.DataRowView tableScheduler_zadania = DataSource120tableScheduler_zadania.ReadRow(0);
					tableScheduler_zadaniaLink120.ReadIdentity(tableScheduler_zadania);
					tableScheduler_zadaniaLink120.ReadProgram(tableScheduler_zadania);
				}
				else
				{
					tableScheduler_zadaniaLink120.ResetIdentity();
					tableScheduler_zadaniaLink120.Program = "";
				}
			}
			if(this.DataSource123tablePar_procedur_dla_S != null)
			{
				this.DataSource123tablePar_procedur_dla_S.ReinitSource();
			}
			if(this.DataSource123tablePar_procedur_dla_S != null)
			{
				if(this.DataSource123tablePar_procedur_dla_S.HasRow(0))
				{
					System.Data.DataRowView tablePar_procedur_dla_S = DataSource123tablePar_procedur_dla_S.ReadRow(0);
					tablePar_procedur_dla_SLink123.ReadIdentity(tablePar_procedur_dla_S);
					tablePar_procedur_dla_SLink123.ReadSymbol_procedury(tablePar_procedur_dla_S);
				}
				else
				{
					tablePar_procedur_dla_SLink123.ResetIdentity();
					tablePar_procedur_dla_SLink123.Symbol_procedury = "";
				}
			}
			if(this.DataSource126tableROB_Scheduler_BROWS != null)
			{
				this.DataSource126tableROB_Scheduler_BROWS.ReinitSource();
			}
			if(this.DataSource126tableROB_Scheduler_BROWS != null)
			{
				if(this.DataSource126tableROB_Scheduler_BROWS.HasRow(0))
				{
					System.Data.DataRowView tableROB_Scheduler_BROWS = DataSource126tableROB_Scheduler_BROWS.ReadRow(0);
					tableROB_Scheduler_BROWSLink126.ReadIdentity(tableROB_Scheduler_BROWS);
					tableROB_Scheduler_BROWSLink126.ReadSymbol(tableROB_Scheduler_BROWS);
				}
				else
				{
					tableROB_Scheduler_BROWSLink126.ResetIdentity();
					tableROB_Scheduler_BROWSLink126.Symbol = "";
				}
			}
			if(this.DataSource129tableFormat_dowodu != null)
			{
				this.DataSource129tableFormat_dowodu.ReinitSource();
			}
			if(this.DataSource129tableFormat_dowodu != null)
			{
				if(this.DataSource129tableFormat_dowodu.HasRow(0))
				{
					System.Data.DataRowView tableFormat_dowodu = DataSource129tableFormat_dowodu.ReadRow(0);
					tableFormat_dowoduLink129.ReadIdentity(tableFormat_dowodu);
					tableFormat_dowoduLink129.ReadSymbol(tableFormat_dowodu);
				}
				else
				{
					tableFormat_dowoduLink129.ResetIdentity();
					tableFormat_dowoduLink129.Symbol = "";
				}
			}
			if(this.DataSource132tableDefinicja_skladni != null)
			{
				this.DataSource132tableDefinicja_skladni.ReinitSource();
			}
			if(this.DataSource132tableDefinicja_skladni != null)
			{
				if(this.DataSource132tableDefinicja_skladni.HasRow(0))
				{
					System.Data.DataRowView tableDefinicja_skladni = DataSource132tableDefinicja_skladni.ReadRow(0);
					tableDefinicja_skladniLink132.ReadIdentity(tableDefinicja_skladni);
					tableDefinicja_skladniLink132.ReadBazaPole(tableDefinicja_skladni);
				}
				else
				{
					tableDefinicja_skladniLink132.ResetIdentity();
					tableDefinicja_skladniLink132.BazaPole = "";
				}
			}
			if(this.DataSource135tableGrupa_sl_wlasny != null)
			{
				this.DataSource135tableGrupa_sl_wlasny.ReinitSource();
			}
			if(this.DataSource135tableGrupa_sl_wlasny != null)
			{
				if(this.DataSource135tableGrupa_sl_wlasny.HasRow(0))
				{
					System.Data.DataRowView tableGrupa_sl_wlasny = DataSource135tableGrupa_sl_wlasny.ReadRow(0);
					tableGrupa_sl_wlasnyLink135.ReadIdentity(tableGrupa_sl_wlasny);
					tableGrupa_sl_wlasnyLink135.ReadSymbol_grupy_wlasnej(tableGrupa_sl_wlasny);
				}
				else
				{
					tableGrupa_sl_wlasnyLink135.ResetIdentity();
					tableGrupa_sl_wlasnyLink135.Symbol_grupy_wlasnej.Symb_GRZ = "";
				}
			}
			if(this.DataSource138tableSL_wlasny != null)
			{
				this.DataSource138tableSL_wlasny.ReinitSource();
			}
			if(this.DataSource138tableSL_wlasny != null)
			{
				if(this.DataSource138tableSL_wlasny.HasRow(0))
				{
					System.Data.DataRowView tableSL_wlasny = DataSource138tableSL_wlasny.ReadRow(0);
					tableSL_wlasnyLink138.ReadIdentity(tableSL_wlasny);
					tableSL_wlasnyLink138.ReadGrupa(tableSL_wlasny);
				}
				else
				{
					tableSL_wlasnyLink138.ResetIdentity();
					tableSL_wlasnyLink138.Grupa.Symb_GRZ = "";
				}
			}
			if(this.DataSource141tableKorektaLog != null)
			{
				this.DataSource141tableKorektaLog.ReinitSource();
			}
			if(this.DataSource141tableKorektaLog != null)
			{
				if(this.DataSource141tableKorektaLog.HasRow(0))
				{
					System.Data.DataRowView tableKorektaLog = DataSource141tableKorektaLog.ReadRow(0);
					tableKorektaLogLink141.ReadIdentity(tableKorektaLog);
					tableKorektaLogLink141.ReadProgram(tableKorektaLog);
				}
				else
				{
					tableKorektaLogLink141.ResetIdentity();
					tableKorektaLogLink141.Program = "";
				}
			}
			if(this.DataSource144tableROB_Wybrane_urzadze != null)
			{
				this.DataSource144tableROB_Wybrane_urzadze.ReinitSource();
			}
			if(this.DataSource144tableROB_Wybrane_urzadze != null)
			{
				if(this.DataSource144tableROB_Wybrane_urzadze.HasRow(0))
				{
					System.Data.DataRowView tableROB_Wybrane_urzadze = DataSource144tableROB_Wybrane_urzadze.ReadRow(0);
					tableROB_Wybrane_urzadzeLink144.ReadIdentity(tableROB_Wybrane_urzadze);
					tableROB_Wybrane_urzadzeLink144.ReadZdarzenie(tableROB_Wybrane_urzadze);
				}
				else
				{
					tableROB_Wybrane_urzadzeLink144.ResetIdentity();
					// Zdarzenie is cleared through its SYMB_Zdarzenia member.
					tableROB_Wybrane_urzadzeLink144.Zdarzenie.SYMB_Zdarzenia = "";
				}
			}
			if(this.DataSource147tableROBStawkiWar != null)
			{
				this.DataSource147tableROBStawkiWar.ReinitSource();
			}
			if(this.DataSource147tableROBStawkiWar != null)
			{
				if(this.DataSource147tableROBStawkiWar.HasRow(0))
				{
					System.Data.DataRowView tableROBStawkiWar = DataSource147tableROBStawkiWar.ReadRow(0);
					tableROBStawkiWarLink147.ReadIdentity(tableROBStawkiWar);
					tableROBStawkiWarLink147.ReadMc(tableROBStawkiWar);
				}
				else
				{
					tableROBStawkiWarLink147.ResetIdentity();
					tableROBStawkiWarLink147.Mc.Miesiac = 0;
				}
			}
			if(this.DataSource150tableROBZbiorowka != null)
			{
				this.DataSource150tableROBZbiorowka.ReinitSource();
			}
			if(this.DataSource150tableROBZbiorowka != null)
			{
				if(this.DataSource150tableROBZbiorowka.HasRow(0))
				{
					System.Data.DataRowView tableROBZbiorowka = DataSource150tableROBZbiorowka.ReadRow(0);
					tableROBZbiorowkaLink150.ReadIdentity(tableROBZbiorowka);
					tableROBZbiorowkaLink150.ReadSyZak(tableROBZbiorowka);
				}
				else
				{
					tableROBZbiorowkaLink150.ResetIdentity();
					// SyZak is reset through SY_zakladu_Z. The same member is cleared for Zakl at
					// link 153, Zak at link 171 and SyZak at link 207.
					tableROBZbiorowkaLink150.SyZak.SY_zakladu_Z = 0;
				}
			}
			if(this.DataSource153tableROB_Ster_Zbiorowki != null)
			{
				this.DataSource153tableROB_Ster_Zbiorowki.ReinitSource();
			}
			if(this.DataSource153tableROB_Ster_Zbiorowki != null)
			{
				if(this.DataSource153tableROB_Ster_Zbiorowki.HasRow(0))
				{
					System.Data.DataRowView tableROB_Ster_Zbiorowki = DataSource153tableROB_Ster_Zbiorowki.ReadRow(0);
					tableROB_Ster_ZbiorowkiLink153.ReadIdentity(tableROB_Ster_Zbiorowki);
					tableROB_Ster_ZbiorowkiLink153.ReadZakl(tableROB_Ster_Zbiorowki);
				}
				else
				{
					tableROB_Ster_ZbiorowkiLink153.ResetIdentity();
					tableROB_Ster_ZbiorowkiLink153.Zakl.SY_zakladu_Z = 0;
				}
			}
			if(this.DataSource156tableROB_Definicja != null)
			{
				this.DataSource156tableROB_Definicja.ReinitSource();
			}
			if(this.DataSource156tableROB_Definicja != null)
			{
				if(this.DataSource156tableROB_Definicja.HasRow(0))
				{
					System.Data.DataRowView tableROB_Definicja = DataSource156tableROB_Definicja.ReadRow(0);
					tableROB_DefinicjaLink156.ReadIdentity(tableROB_Definicja);
					tableROB_DefinicjaLink156.ReadNrKolejny(tableROB_Definicja);
				}
				else
				{
					tableROB_DefinicjaLink156.ResetIdentity();
					tableROB_DefinicjaLink156.NrKolejny.Nr_kolejny = 0;
				}
			}
			if(this.DataSource159tableROB_Rozkosz != null)
			{
				this.DataSource159tableROB_Rozkosz.ReinitSource();
			}
			if(this.DataSource159tableROB_Rozkosz != null)
			{
				if(this.DataSource159tableROB_Rozkosz.HasRow(0))
				{
					System.Data.DataRowView tableROB_Rozkosz = DataSource159tableROB_Rozkosz.ReadRow(0);
					tableROB_RozkoszLink159.ReadIdentity(tableROB_Rozkosz);
					tableROB_RozkoszLink159.ReadKRST(tableROB_Rozkosz);
				}
				else
				{
					tableROB_RozkoszLink159.ResetIdentity();
					// KRST.KRST is set to 0. ROB_Opcje at link 210 uses the same default, and
					// Przenumerowanie clears KRST_1.KRST.
					tableROB_RozkoszLink159.KRST.KRST = 0;
				}
			}
			if(this.DataSource162tableROB_Sumy_wydruku != null)
			{
				this.DataSource162tableROB_Sumy_wydruku.ReinitSource();
			}
			if(this.DataSource162tableROB_Sumy_wydruku != null)
			{
				if(this.DataSource162tableROB_Sumy_wydruku.HasRow(0))
				{
					System.Data.DataRowView tableROB_Sumy_wydruku = DataSource162tableROB_Sumy_wydruku.ReadRow(0);
					tableROB_Sumy_wydrukuLink162.ReadIdentity(tableROB_Sumy_wydruku);
					tableROB_Sumy_wydrukuLink162.ReadNrSumy(tableROB_Sumy_wydruku);
				}
				else
				{
					tableROB_Sumy_wydrukuLink162.ResetIdentity();
					// NrSumy is cleared through Nr_kolejny, the member name also used by
					// ROB_Definicja's NrKolejny field.
					tableROB_Sumy_wydrukuLink162.NrSumy.Nr_kolejny = 0;
				}
			}
			if(this.DataSource165tableROB_DokOper_Dzienik != null)
			{
				this.DataSource165tableROB_DokOper_Dzienik.ReinitSource();
			}
			if(this.DataSource165tableROB_DokOper_Dzienik != null)
			{
				if(this.DataSource165tableROB_DokOper_Dzienik.HasRow(0))
				{
					System.Data.DataRowView tableROB_DokOper_Dzienik = DataSource165tableROB_DokOper_Dzienik.ReadRow(0);
					tableROB_DokOper_DzienikLink165.ReadIdentity(tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink165.ReadRok(tableROB_DokOper_Dzienik);
				}
				else
				{
					tableROB_DokOper_DzienikLink165.ResetIdentity();
					tableROB_DokOper_DzienikLink165.Rok.Rok = 0;
				}
			}
			if(this.DataSource168tableROB_DokOper_Dzienik != null)
			{
				this.DataSource168tableROB_DokOper_Dzienik.ReinitSource();
			}
			if(this.DataSource168tableROB_DokOper_Dzienik != null)
			{
				if(this.DataSource168tableROB_DokOper_Dzienik.HasRow(0))
				{
					System.Data.DataRowView tableROB_DokOper_Dzienik = DataSource168tableROB_DokOper_Dzienik.ReadRow(0);
					tableROB_DokOper_DzienikLink168.ReadIdentity(tableROB_DokOper_Dzienik);
					tableROB_DokOper_DzienikLink168.ReadRok(tableROB_DokOper_Dzienik);
				}
				else
				{
					tableROB_DokOper_DzienikLink168.ResetIdentity();
					tableROB_DokOper_DzienikLink168.Rok.Rok = 0;
				}
			}
			if(this.DataSource171tableROB_Materialni != null)
			{
				this.DataSource171tableROB_Materialni.ReinitSource();
			}
			if(this.DataSource171tableROB_Materialni != null)
			{
				if(this.DataSource171tableROB_Materialni.HasRow(0))
				{
					System.Data.DataRowView tableROB_Materialni = DataSource171tableROB_Materialni.ReadRow(0);
					tableROB_MaterialniLink171.ReadIdentity(tableROB_Materialni);
					tableROB_MaterialniLink171.ReadZak(tableROB_Materialni);
				}
				else
				{
					tableROB_MaterialniLink171.ResetIdentity();
					tableROB_MaterialniLink171.Zak.SY_zakladu_Z = 0;
				}
			}
			if(this.DataSource174tableROB_KASTRA != null)
			{
				this.DataSource174tableROB_KASTRA.ReinitSource();
			}
			if(this.DataSource174tableROB_KASTRA != null)
			{
				if(this.DataSource174tableROB_KASTRA.HasRow(0))
				{
					System.Data.DataRowView tableROB_KASTRA = DataSource174tableROB_KASTRA.ReadRow(0);
					tableROB_KASTRALink174.ReadIdentity(tableROB_KASTRA);
					tableROB_KASTRALink174.ReadRok(tableROB_KASTRA);
				}
				else
				{
					tableROB_KASTRALink174.ResetIdentity();
					tableROB_KASTRALink174.Rok.Rok = 0;
				}
			}
			if(this.DataSource177tableROB_Zmiana_Klucza != null)
			{
				this.DataSource177tableROB_Zmiana_Klucza.ReinitSource();
			}
			if(this.DataSource177tableROB_Zmiana_Klucza != null)
			{
				if(this.DataSource177tableROB_Zmiana_Klucza.HasRow(0))
				{
					System.Data.DataRowView tableROB_Zmiana_Klucza = DataSource177tableROB_Zmiana_Klucza.ReadRow(0);
					tableROB_Zmiana_KluczaLink177.ReadIdentity(tableROB_Zmiana_Klucza);
					tableROB_Zmiana_KluczaLink177.ReadRok(tableROB_Zmiana_Klucza);
				}
				else
				{
					tableROB_Zmiana_KluczaLink177.ResetIdentity();
					tableROB_Zmiana_KluczaLink177.Rok.Rok = 0;
				}
			}
			if(this.DataSource180tableROB_WydrukInw != null)
			{
				this.DataSource180tableROB_WydrukInw.ReinitSource();
			}
			if(this.DataSource180tableROB_WydrukInw != null)
			{
				if(this.DataSource180tableROB_WydrukInw.HasRow(0))
				{
					System.Data.DataRowView tableROB_WydrukInw = DataSource180tableROB_WydrukInw.ReadRow(0);
					tableROB_WydrukInwLink180.ReadIdentity(tableROB_WydrukInw);
					tableROB_WydrukInwLink180.ReadSyPoSpis(tableROB_WydrukInw);
				}
				else
				{
					tableROB_WydrukInwLink180.ResetIdentity();
					// SyPoSpis is cleared through SySlownik, a member name it shares with SyRoUb
					// at link 237.
					tableROB_WydrukInwLink180.SyPoSpis.SySlownik = "";
				}
			}
			if(this.DataSource183tableRozKoszDodZd_KOP != null)
			{
				this.DataSource183tableRozKoszDodZd_KOP.ReinitSource();
			}
			if(this.DataSource183tableRozKoszDodZd_KOP != null)
			{
				if(this.DataSource183tableRozKoszDodZd_KOP.HasRow(0))
				{
					System.Data.DataRowView tableRozKoszDodZd_KOP = DataSource183tableRozKoszDodZd_KOP.ReadRow(0);
					tableRozKoszDodZd_KOPLink183.ReadIdentity(tableRozKoszDodZd_KOP);
					tableRozKoszDodZd_KOPLink183.ReadRok(tableRozKoszDodZd_KOP);
				}
				else
				{
					tableRozKoszDodZd_KOPLink183.ResetIdentity();
					tableRozKoszDodZd_KOPLink183.Rok.Rok = 0;
				}
			}
			if(this.DataSource186tableZestawy_zdarzen != null)
			{
				this.DataSource186tableZestawy_zdarzen.ReinitSource();
			}
			if(this.DataSource186tableZestawy_zdarzen != null)
			{
				if(this.DataSource186tableZestawy_zdarzen.HasRow(0))
				{
					System.Data.DataRowView tableZestawy_zdarzen = DataSource186tableZestawy_zdarzen.ReadRow(0);
					tableZestawy_zdarzenLink186.ReadIdentity(tableZestawy_zdarzen);
					tableZestawy_zdarzenLink186.ReadRok(tableZestawy_zdarzen);
				}
				else
				{
					tableZestawy_zdarzenLink186.ResetIdentity();
					tableZestawy_zdarzenLink186.Rok.Rok = 0;
				}
			}
			if(this.DataSource189tableOpcje_raportow != null)
			{
				this.DataSource189tableOpcje_raportow.ReinitSource();
			}
			if(this.DataSource189tableOpcje_raportow != null)
			{
				if(this.DataSource189tableOpcje_raportow.HasRow(0))
				{
					System.Data.DataRowView tableOpcje_raportow = DataSource189tableOpcje_raportow.ReadRow(0);
					tableOpcje_raportowLink189.ReadIdentity(tableOpcje_raportow);
					tableOpcje_raportowLink189.ReadOperator(tableOpcje_raportow);
				}
				else
				{
					tableOpcje_raportowLink189.ResetIdentity();
					// Opcje_raportow lists Operator and NaOpcji, but only Operator is read; its
					// Operator member is cleared when no row exists.
					tableOpcje_raportowLink189.Operator.Operator = "";
				}
			}
			if(this.DataSource192tableOpcjeAutoOper_2 != null)
			{
				this.DataSource192tableOpcjeAutoOper_2.ReinitSource();
			}
			if(this.DataSource192tableOpcjeAutoOper_2 != null)
			{
				if(this.DataSource192tableOpcjeAutoOper_2.HasRow(0))
				{
					System.Data.DataRowView tableOpcjeAutoOper_2 = DataSource192tableOpcjeAutoOper_2.ReadRow(0);
					tableOpcjeAutoOper_2Link192.ReadIdentity(tableOpcjeAutoOper_2);
					tableOpcjeAutoOper_2Link192.ReadRok(tableOpcjeAutoOper_2);
				}
				else
				{
					tableOpcjeAutoOper_2Link192.ResetIdentity();
					tableOpcjeAutoOper_2Link192.Rok.Rok = 0;
				}
			}
			if(this.DataSource195tableDokAutoOper != null)
			{
				this.DataSource195tableDokAutoOper.ReinitSource();
			}
			if(this.DataSource195tableDokAutoOper != null)
			{
				if(this.DataSource195tableDokAutoOper.HasRow(0))
				{
					System.Data.DataRowView tableDokAutoOper = DataSource195tableDokAutoOper.ReadRow(0);
					tableDokAutoOperLink195.ReadIdentity(tableDokAutoOper);
					tableDokAutoOperLink195.ReadRok(tableDokAutoOper);
				}
				else
				{
					tableDokAutoOperLink195.ResetIdentity();
					tableDokAutoOperLink195.Rok.Rok = 0;
				}
			}
			if(this.DataSource198tablePrzenumerowanie != null)
			{
				this.DataSource198tablePrzenumerowanie.ReinitSource();
			}
			if(this.DataSource198tablePrzenumerowanie != null)
			{
				if(this.DataSource198tablePrzenumerowanie.HasRow(0))
				{
					System.Data.DataRowView tablePrzenumerowanie = DataSource198tablePrzenumerowanie.ReadRow(0);
					tablePrzenumerowanieLink198.ReadIdentity(tablePrzenumerowanie);
					tablePrzenumerowanieLink198.ReadKRST_1(tablePrzenumerowanie);
				}
				else
				{
					tablePrzenumerowanieLink198.ResetIdentity();
					tablePrzenumerowanieLink198.KRST_1.KRST = 0;
				}
			}
			if(this.DataSource201tableWykupr != null)
			{
				this.DataSource201tableWykupr.ReinitSource();
			}
			if(this.DataSource201tableWykupr != null)
			{
				if(this.DataSource201tableWykupr.HasRow(0))
				{
					System.Data.DataRowView tableWykupr = DataSource201tableWykupr.ReadRow(0);
					tableWykuprLink201.ReadIdentity(tableWykupr);
					tableWykuprLink201.ReadOper(tableWykupr);
				}
				else
				{
					tableWykuprLink201.ResetIdentity();
					tableWykuprLink201.Oper.Operator = "";
				}
			}
			if(this.DataSource204tableF03_Nowe != null)
			{
				this.DataSource204tableF03_Nowe.ReinitSource();
			}
			if(this.DataSource204tableF03_Nowe != null)
			{
				if(this.DataSource204tableF03_Nowe.HasRow(0))
				{
					System.Data.DataRowView tableF03_Nowe = DataSource204tableF03_Nowe.ReadRow(0);
					tableF03_NoweLink204.ReadIdentity(tableF03_Nowe);
					tableF03_NoweLink204.ReadKlucz(tableF03_Nowe);
				}
				else
				{
					tableF03_NoweLink204.ResetIdentity();
					// Klucz is a plain string field for F03_Nowe and is set to an empty string
					// when the source has no row.
					tableF03_NoweLink204.Klucz = "";
				}
			}
			if(this.DataSource207tableROB_Wydruk != null)
			{
				this.DataSource207tableROB_Wydruk.ReinitSource();
			}
			if(this.DataSource207tableROB_Wydruk != null)
			{
				if(this.DataSource207tableROB_Wydruk.HasRow(0))
				{
					System.Data.DataRowView tableROB_Wydruk = DataSource207tableROB_Wydruk.ReadRow(0);
					tableROB_WydrukLink207.ReadIdentity(tableROB_Wydruk);
					tableROB_WydrukLink207.ReadSyZak(tableROB_Wydruk);
				}
				else
				{
					tableROB_WydrukLink207.ResetIdentity();
					tableROB_WydrukLink207.SyZak.SY_zakladu_Z = 0;
				}
			}
			if(this.DataSource210tableROB_Opcje != null)
			{
				this.DataSource210tableROB_Opcje.ReinitSource();
			}
			if(this.DataSource210tableROB_Opcje != null)
			{
				if(this.DataSource210tableROB_Opcje.HasRow(0))
				{
					System.Data.DataRowView tableROB_Opcje = DataSource210tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink210.ReadIdentity(tableROB_Opcje);
					tableROB_OpcjeLink210.ReadKRST(tableROB_Opcje);
				}
				else
				{
					tableROB_OpcjeLink210.ResetIdentity();
					tableROB_OpcjeLink210.KRST.KRST = 0;
				}
			}
			if(this.DataSource213tableKastra_USBO != null)
			{
				this.DataSource213tableKastra_USBO.ReinitSource();
			}
			if(this.DataSource213tableKastra_USBO != null)
			{
				if(this.DataSource213tableKastra_USBO.HasRow(0))
				{
					System.Data.DataRowView tableKastra_USBO = DataSource213tableKastra_USBO.ReadRow(0);
					tableKastra_USBOLink213.ReadIdentity(tableKastra_USBO);
					tableKastra_USBOLink213.ReadRok(tableKastra_USBO);
				}
				else
				{
					tableKastra_USBOLink213.ResetIdentity();
					tableKastra_USBOLink213.Rok.Rok = 0;
				}
			}
			if(this.DataSource216tableSTOSNRINW != null)
			{
				this.DataSource216tableSTOSNRINW.ReinitSource();
			}
			if(this.DataSource216tableSTOSNRINW != null)
			{
				if(this.DataSource216tableSTOSNRINW.HasRow(0))
				{
					System.Data.DataRowView tableSTOSNRINW = DataSource216tableSTOSNRINW.ReadRow(0);
					tableSTOSNRINWLink216.ReadIdentity(tableSTOSNRINW);
					tableSTOSNRINWLink216.ReadRok(tableSTOSNRINW);
				}
				else
				{
					tableSTOSNRINWLink216.ResetIdentity();
					tableSTOSNRINWLink216.Rok.Rok = 0;
				}
			}
			if(this.DataSource219tableWykazUpr != null)
			{
				this.DataSource219tableWykazUpr.ReinitSource();
			}
			if(this.DataSource219tableWykazUpr != null)
			{
				if(this.DataSource219tableWykazUpr.HasRow(0))
				{
					System.Data.DataRowView tableWykazUpr = DataSource219tableWykazUpr.ReadRow(0);
					tableWykazUprLink219.ReadIdentity(tableWykazUpr);
					tableWykazUprLink219.ReadRok(tableWykazUpr);
				}
				else
				{
					tableWykazUprLink219.ResetIdentity();
					tableWykazUprLink219.Rok.Rok = 0;
				}
			}
			if(this.DataSource222tableUprOper != null)
			{
				this.DataSource222tableUprOper.ReinitSource();
			}
			if(this.DataSource222tableUprOper != null)
			{
				if(this.DataSource222tableUprOper.HasRow(0))
				{
					System.Data.DataRowView tableUprOper = DataSource222tableUprOper.ReadRow(0);
					tableUprOperLink222.ReadIdentity(tableUprOper);
					tableUprOperLink222.ReadRok(tableUprOper);
				}
				else
				{
					tableUprOperLink222.ResetIdentity();
					tableUprOperLink222.Rok.Rok = 0;
				}
			}
			if(this.DataSource225tableOperatorzy != null)
			{
				this.DataSource225tableOperatorzy.ReinitSource();
			}
			if(this.DataSource225tableOperatorzy != null)
			{
				if(this.DataSource225tableOperatorzy.HasRow(0))
				{
					System.Data.DataRowView tableOperatorzy = DataSource225tableOperatorzy.ReadRow(0);
					tableOperatorzyLink225.ReadIdentity(tableOperatorzy);
					tableOperatorzyLink225.ReadOperator(tableOperatorzy);
				}
				else
				{
					tableOperatorzyLink225.ResetIdentity();
					tableOperatorzyLink225.Operator.Operator = "";
				}
			}
			if(this.DataSource228tableRodzUb != null)
			{
				this.DataSource228tableRodzUb.ReinitSource();
			}
			if(this.DataSource228tableRodzUb != null)
			{
				if(this.DataSource228tableRodzUb.HasRow(0))
				{
					System.Data.DataRowView tableRodzUb = DataSource228tableRodzUb.ReadRow(0);
					tableRodzUbLink228.ReadIdentity(tableRodzUb);
					tableRodzUbLink228.ReadRokS(tableRodzUb);
				}
				else
				{
					tableRodzUbLink228.ResetIdentity();
					// RokS is cleared through a member named Rok, as is the RokS field of RodzCes
					// below.
					tableRodzUbLink228.RokS.Rok = 0;
				}
			}
			if(this.DataSource231tableRodzCes != null)
			{
				this.DataSource231tableRodzCes.ReinitSource();
			}
			if(this.DataSource231tableRodzCes != null)
			{
				if(this.DataSource231tableRodzCes.HasRow(0))
				{
					System.Data.DataRowView tableRodzCes = DataSource231tableRodzCes.ReadRow(0);
					tableRodzCesLink231.ReadIdentity(tableRodzCes);
					tableRodzCesLink231.ReadRokS(tableRodzCes);
				}
				else
				{
					tableRodzCesLink231.ResetIdentity();
					tableRodzCesLink231.RokS.Rok = 0;
				}
			}
			if(this.DataSource234tableWykazUb != null)
			{
				this.DataSource234tableWykazUb.ReinitSource();
			}
			if(this.DataSource234tableWykazUb != null)
			{
				if(this.DataSource234tableWykazUb.HasRow(0))
				{
					System.Data.DataRowView tableWykazUb = DataSource234tableWykazUb.ReadRow(0);
					tableWykazUbLink234.ReadIdentity(tableWykazUb);
					tableWykazUbLink234.ReadRok(tableWykazUb);
				}
				else
				{
					tableWykazUbLink234.ResetIdentity();
					tableWykazUbLink234.Rok.Rok = 0;
				}
			}
			if(this.DataSource237tableROB_RodzUbezp != null)
			{
				this.DataSource237tableROB_RodzUbezp.ReinitSource();
			}
			if(this.DataSource237tableROB_RodzUbezp != null)
			{
				if(this.DataSource237tableROB_RodzUbezp.HasRow(0))
				{
					System.Data.DataRowView tableROB_RodzUbezp = DataSource237tableROB_RodzUbezp.ReadRow(0);
					tableROB_RodzUbezpLink237.ReadIdentity(tableROB_RodzUbezp);
					tableROB_RodzUbezpLink237.ReadSyRoUb(tableROB_RodzUbezp);
				}
				else
				{
					tableROB_RodzUbezpLink237.ResetIdentity();
					tableROB_RodzUbezpLink237.SyRoUb.SySlownik = "";
				}
			}
			if(this.DataSource240tableROB_Ubezpieczenia != null)
			{
				this.DataSource240tableROB_Ubezpieczenia.ReinitSource();
			}
			if(this.DataSource240tableROB_Ubezpieczenia != null)
			{
				if(this.DataSource240tableROB_Ubezpieczenia.HasRow(0))
				{
					System.Data.DataRowView tableROB_Ubezpieczenia = DataSource240tableROB_Ubezpieczenia.ReadRow(0);
					tableROB_UbezpieczeniaLink240.ReadIdentity(tableROB_Ubezpieczenia);
					tableROB_UbezpieczeniaLink240.ReadSyZak(tableROB_Ubezpieczenia);
				}
				else
				{
					tableROB_UbezpieczeniaLink240.ResetIdentity();
					// Here SyZak is cleared through Konto_synt_, whereas the SyZak fields of links
					// 150 and 207 are cleared through SY_zakladu_Z.
					tableROB_UbezpieczeniaLink240.SyZak.Konto_synt_ = 0;
				}
			}
			if(this.DataSource243tableKarDok != null)
			{
				this.DataSource243tableKarDok.ReinitSource();
			}
			if(this.DataSource243tableKarDok != null)
			{
				if(this.DataSource243tableKarDok.HasRow(0))
				{
					System.Data.DataRowView tableKarDok = DataSource243tableKarDok.ReadRow(0);
					tableKarDokLink243.ReadIdentity(tableKarDok);
					tableKarDokLink243.ReadRok(tableKarDok);
				}
				else
				{
					tableKarDokLink243.ResetIdentity();
					tableKarDokLink243.Rok.Rok = 0;
				}
			}
			if(this.DataSource246tableROB_KarDok_II != null)
			{
				this.DataSource246tableROB_KarDok_II.ReinitSource();
			}
			if(this.DataSource246tableROB_KarDok_II != null)
			{
				if(this.DataSource246tableROB_KarDok_II.HasRow(0))
				{
					System.Data.DataRowView tableROB_KarDok_II = DataSource246tableROB_KarDok_II.ReadRow(0);
					tableROB_KarDok_IILink246.ReadIdentity(tableROB_KarDok_II);
					tableROB_KarDok_IILink246.ReadRok(tableROB_KarDok_II);
				}
				else
				{
					tableROB_KarDok_IILink246.ResetIdentity();
					tableROB_KarDok_IILink246.Rok.Rok = 0;
				}
			}
			if(this.DataSource249tableROB_PK_Odpis != null)
			{
				this.DataSource249tableROB_PK_Odpis.ReinitSource();
			}
			if(this.DataSource249tableROB_PK_Odpis != null)
			{
				if(this.DataSource249tableROB_PK_Odpis.HasRow(0))
				{
					System.Data.DataRowView tableROB_PK_Odpis = DataSource249tableROB_PK_Odpis.ReadRow(0);
					tableROB_PK_OdpisLink249.ReadIdentity(tableROB_PK_Odpis);
					tableROB_PK_OdpisLink249.ReadRok(tableROB_PK_Odpis);
				}
				else
				{
					tableROB_PK_OdpisLink249.ResetIdentity();
					// This is the last block. After it, every source that was non-null has either
					// been read at row 0 or had its field set to the default.
					tableROB_PK_OdpisLink249.Rok.Rok = 0;
				}
			}
			// This method has no path that returns false. An empty or null source changes only the
			// values it leaves in the links, not the result returned to RowLoadData.
			return true;
		}

		virtual public bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false whatever sendKeyBack holds. The method is virtual, so a derived class
			// can supply its own key handling.
			return false;
		}
	}
}
