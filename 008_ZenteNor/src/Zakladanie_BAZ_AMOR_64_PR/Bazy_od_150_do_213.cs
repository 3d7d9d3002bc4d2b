/*
 * Sets up sixty-two table wrappers, each paired with a KMPRuntime data engine, and runs them
 * through one load-and-update pass. Construction registers one key member of every wrapper into a
 * shared FieldStack. Run pushes a fresh ExecutionControl onto the global FormStack, configures
 * each table and takes its engine in InitDatabase, then loops on RowLoadData. RowLoadData
 * refreshes every wrapper from row 0 of its engine through DataInitialize and clears dirty state.
 * Each loaded row gets Update on every wrapper once per mode flag that is set, after which
 * Terminate drops the engines and the control leaves the stack.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;


namespace ZenteNor.Zakladanie_BAZ_AMOR_64_PR
{
    /// <summary>
    /// An instance carries the state of one pass: wrappers live as long as the object, engines only
    /// between InitDatabase and Terminate, and executionControl from the start of Run onward. Run
    /// reaches RowLoadData and Terminate through virtual calls, so a derived class that overrides
    /// either one changes how the pass loads rows or how it ends, and an override of CloseForm runs
    /// inside Terminate.
    /// </summary>
    public class Bazy_od_150_do_213
    {
        /// <summary>
        /// Null until Run creates it, so calling RowLoadData before Run throws
        /// NullReferenceException at its first statement. Run builds a new control on every call.
        /// When Run ends, the control is removed from FormStack.Stack, but this field still refers
        /// to it, and its CurrentDataRow holds the RowNumber of the last RowLoadData call that got
        /// past the early return.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Registry created by RegisterFields around this instance; every wrapper adds one member
        /// to it through its own Register method. Each construction builds a new one before any
        /// wrapper registers.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Set only by the one-argument constructor, which Provide also uses; an instance made with
        /// the parameterless constructor keeps it null, and no method below assigns it.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Zakladanie_BAZ_AMOR_64_PR parent;

        /// <summary>
        /// Every wrapper is built by a field initializer, and C# runs field initializers before a
        /// constructor body, so all wrappers exist by the time RegisterFields calls them. Each
        /// wrapper is followed by the private engine it feeds, and the number shared by the two
        /// names ties them together in every per-table list below.
        /// </summary>
        public RalsaDex.TableKastra_USBO tableKastra_USBOLink0 = new RalsaDex.TableKastra_USBO();
        /// <summary>
        /// Holds the engine returned by GetSource in InitDatabase; it is null before that and again
        /// after Terminate. DataInitialize tests it for null before reinitialising or reading, so
        /// while it is null its wrapper is only reset, never read.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableKastra_USBO;
        public RalsaDex.TableAMSlDost tableAMSlDostLink3 = new RalsaDex.TableAMSlDost();
        private KMPRuntime.Database.DataEngine DataSource3tableAMSlDost;
        public RalsaDex.TableStosyNrDok tableStosyNrDokLink6 = new RalsaDex.TableStosyNrDok();
        private KMPRuntime.Database.DataEngine DataSource6tableStosyNrDok;
        public RalsaDex.TableBlokNrDok tableBlokNrDokLink9 = new RalsaDex.TableBlokNrDok();
        private KMPRuntime.Database.DataEngine DataSource9tableBlokNrDok;
        public RalsaDex.TableAMSlDok tableAMSlDokLink12 = new RalsaDex.TableAMSlDok();
        private KMPRuntime.Database.DataEngine DataSource12tableAMSlDok;
        public RalsaDex.TableSOperacji tableSOperacjiLink15 = new RalsaDex.TableSOperacji();
        private KMPRuntime.Database.DataEngine DataSource15tableSOperacji;
        public RalsaDex.TableSGrup tableSGrupLink18 = new RalsaDex.TableSGrup();
        private KMPRuntime.Database.DataEngine DataSource18tableSGrup;
        public RalsaDex.TableSPodGr tableSPodGrLink21 = new RalsaDex.TableSPodGr();
        private KMPRuntime.Database.DataEngine DataSource21tableSPodGr;
        public RalsaDex.TableAMSKRST tableAMSKRSTLink24 = new RalsaDex.TableAMSKRST();
        private KMPRuntime.Database.DataEngine DataSource24tableAMSKRST;
        public RalsaDex.TableAMSDSP tableAMSDSPLink27 = new RalsaDex.TableAMSDSP();
        private KMPRuntime.Database.DataEngine DataSource27tableAMSDSP;
        public RalsaDex.TableStAmor tableStAmorLink30 = new RalsaDex.TableStAmor();
        private KMPRuntime.Database.DataEngine DataSource30tableStAmor;
        public RalsaDex.TableStAmorWzorcowe tableStAmorWzorcoweLink33 = new RalsaDex.TableStAmorWzorcowe();
        private KMPRuntime.Database.DataEngine DataSource33tableStAmorWzorcowe;
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink36 = new RalsaDex.TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource36tableAMNKaSTra;
        public RalsaDex.TableKastra_KOP tableKastra_KOPLink39 = new RalsaDex.TableKastra_KOP();
        private KMPRuntime.Database.DataEngine DataSource39tableKastra_KOP;
        public RalsaDex.TableAMCzSkl tableAMCzSklLink42 = new RalsaDex.TableAMCzSkl();
        private KMPRuntime.Database.DataEngine DataSource42tableAMCzSkl;
        public RalsaDex.TableCzSklad_KOP tableCzSklad_KOPLink45 = new RalsaDex.TableCzSklad_KOP();
        private KMPRuntime.Database.DataEngine DataSource45tableCzSklad_KOP;
        public RalsaDex.TableAMDokOper tableAMDokOperLink48 = new RalsaDex.TableAMDokOper();
        private KMPRuntime.Database.DataEngine DataSource48tableAMDokOper;
        public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink51 = new RalsaDex.TableDokOper_KOP();
        private KMPRuntime.Database.DataEngine DataSource51tableDokOper_KOP;
        public RalsaDex.TableINFODOK tableINFODOKLink54 = new RalsaDex.TableINFODOK();
        private KMPRuntime.Database.DataEngine DataSource54tableINFODOK;
        public RalsaDex.TableCzSklaDok tableCzSklaDokLink57 = new RalsaDex.TableCzSklaDok();
        private KMPRuntime.Database.DataEngine DataSource57tableCzSklaDok;
        public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOPLink60 = new RalsaDex.TableCzSklaDok_KOP();
        private KMPRuntime.Database.DataEngine DataSource60tableCzSklaDok_KOP;
        public RalsaDex.TableStawkiWar tableStawkiWarLink63 = new RalsaDex.TableStawkiWar();
        private KMPRuntime.Database.DataEngine DataSource63tableStawkiWar;
        public RalsaDex.TableParDefPK tableParDefPKLink66 = new RalsaDex.TableParDefPK();
        private KMPRuntime.Database.DataEngine DataSource66tableParDefPK;
        public RalsaDex.TableAMSZakl tableAMSZaklLink69 = new RalsaDex.TableAMSZakl();
        private KMPRuntime.Database.DataEngine DataSource69tableAMSZakl;
        public RalsaDex.TableAMStanKosz tableAMStanKoszLink72 = new RalsaDex.TableAMStanKosz();
        private KMPRuntime.Database.DataEngine DataSource72tableAMStanKosz;
        public RalsaDex.TableAMSMOd tableAMSMOdLink75 = new RalsaDex.TableAMSMOd();
        private KMPRuntime.Database.DataEngine DataSource75tableAMSMOd;
        public RalsaDex.TableAMParAmor tableAMParAmorLink78 = new RalsaDex.TableAMParAmor();
        private KMPRuntime.Database.DataEngine DataSource78tableAMParAmor;
        public RalsaDex.TableAMSSGW tableAMSSGWLink81 = new RalsaDex.TableAMSSGW();
        private KMPRuntime.Database.DataEngine DataSource81tableAMSSGW;
        public RalsaDex.TableAMSDotac tableAMSDotacLink84 = new RalsaDex.TableAMSDotac();
        private KMPRuntime.Database.DataEngine DataSource84tableAMSDotac;
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink87 = new RalsaDex.TableAMRodzWNP();
        private KMPRuntime.Database.DataEngine DataSource87tableAMRodzWNP;
        public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink90 = new RalsaDex.TableAMSGrpWNP();
        private KMPRuntime.Database.DataEngine DataSource90tableAMSGrpWNP;
        public RalsaDex.TableAMRodzDz tableAMRodzDzLink93 = new RalsaDex.TableAMRodzDz();
        private KMPRuntime.Database.DataEngine DataSource93tableAMRodzDz;
        public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink96 = new RalsaDex.TableAMGrupRoMa();
        private KMPRuntime.Database.DataEngine DataSource96tableAMGrupRoMa;
        public RalsaDex.TableAMRoMaj tableAMRoMajLink99 = new RalsaDex.TableAMRoMaj();
        private KMPRuntime.Database.DataEngine DataSource99tableAMRoMaj;
        public RalsaDex.TableAMSTyp tableAMSTypLink102 = new RalsaDex.TableAMSTyp();
        private KMPRuntime.Database.DataEngine DataSource102tableAMSTyp;
        public RalsaDex.TableSMPK tableSMPKLink105 = new RalsaDex.TableSMPK();
        private KMPRuntime.Database.DataEngine DataSource105tableSMPK;
        public RalsaDex.TableSKont tableSKontLink108 = new RalsaDex.TableSKont();
        private KMPRuntime.Database.DataEngine DataSource108tableSKont;
        public RalsaDex.TableDefKontMPK tableDefKontMPKLink111 = new RalsaDex.TableDefKontMPK();
        private KMPRuntime.Database.DataEngine DataSource111tableDefKontMPK;
        public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink114 = new RalsaDex.TableDefZdarzMPK();
        private KMPRuntime.Database.DataEngine DataSource114tableDefZdarzMPK;
        public RalsaDex.TableKaOpis tableKaOpisLink117 = new RalsaDex.TableKaOpis();
        private KMPRuntime.Database.DataEngine DataSource117tableKaOpis;
        public RalsaDex.TableAMRozKosz tableAMRozKoszLink120 = new RalsaDex.TableAMRozKosz();
        private KMPRuntime.Database.DataEngine DataSource120tableAMRozKosz;
        public RalsaDex.TableRozKosz_KOP tableRozKosz_KOPLink123 = new RalsaDex.TableRozKosz_KOP();
        private KMPRuntime.Database.DataEngine DataSource123tableRozKosz_KOP;
        public RalsaDex.TableMPK_do_FK tableMPK_do_FKLink126 = new RalsaDex.TableMPK_do_FK();
        private KMPRuntime.Database.DataEngine DataSource126tableMPK_do_FK;
        public RalsaDex.TableAMSezon tableAMSezonLink129 = new RalsaDex.TableAMSezon();
        private KMPRuntime.Database.DataEngine DataSource129tableAMSezon;
        public RalsaDex.TablePrzekazywanie tablePrzekazywanieLink132 = new RalsaDex.TablePrzekazywanie();
        private KMPRuntime.Database.DataEngine DataSource132tablePrzekazywanie;
        public RalsaDex.TableRaport tableRaportLink135 = new RalsaDex.TableRaport();
        private KMPRuntime.Database.DataEngine DataSource135tableRaport;
        public RalsaDex.TablePrzegladarki tablePrzegladarkiLink138 = new RalsaDex.TablePrzegladarki();
        private KMPRuntime.Database.DataEngine DataSource138tablePrzegladarki;
        public RalsaDex.TableDefPrzegl tableDefPrzeglLink141 = new RalsaDex.TableDefPrzegl();
        private KMPRuntime.Database.DataEngine DataSource141tableDefPrzegl;
        public RalsaDex.TableWydrKart tableWydrKartLink144 = new RalsaDex.TableWydrKart();
        private KMPRuntime.Database.DataEngine DataSource144tableWydrKart;
        public RalsaDex.TableNotes tableNotesLink147 = new RalsaDex.TableNotes();
        private KMPRuntime.Database.DataEngine DataSource147tableNotes;
        public RalsaDex.Tableparamdod tableparamdodLink150 = new RalsaDex.Tableparamdod();
        private KMPRuntime.Database.DataEngine DataSource150tableparamdod;
        public RalsaDex.TableParPKOdpis tableParPKOdpisLink153 = new RalsaDex.TableParPKOdpis();
        private KMPRuntime.Database.DataEngine DataSource153tableParPKOdpis;
        public RalsaDex.TablePK_Odpis tablePK_OdpisLink156 = new RalsaDex.TablePK_Odpis();
        private KMPRuntime.Database.DataEngine DataSource156tablePK_Odpis;
        public RalsaDex.TableRodzInw tableRodzInwLink159 = new RalsaDex.TableRodzInw();
        private KMPRuntime.Database.DataEngine DataSource159tableRodzInw;
        public RalsaDex.TableNagInw tableNagInwLink162 = new RalsaDex.TableNagInw();
        private KMPRuntime.Database.DataEngine DataSource162tableNagInw;
        public RalsaDex.TableDalrafenInw tableDalrafenInwLink165 = new RalsaDex.TableDalrafenInw();
        private KMPRuntime.Database.DataEngine DataSource165tableDalrafenInw;
        public RalsaDex.TableBazy tableBazyLink168 = new RalsaDex.TableBazy();
        private KMPRuntime.Database.DataEngine DataSource168tableBazy;
        public RalsaDex.TablePola tablePolaLink171 = new RalsaDex.TablePola();
        private KMPRuntime.Database.DataEngine DataSource171tablePola;
        public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPKLink174 = new RalsaDex.TableDefDodZdarzMPK();
        private KMPRuntime.Database.DataEngine DataSource174tableDefDodZdarzMPK;
        public RalsaDex.TableRozKoszDodZd tableRozKoszDodZdLink177 = new RalsaDex.TableRozKoszDodZd();
        private KMPRuntime.Database.DataEngine DataSource177tableRozKoszDodZd;
        public RalsaDex.TableDokPrzerz tableDokPrzerzLink180 = new RalsaDex.TableDokPrzerz();
        private KMPRuntime.Database.DataEngine DataSource180tableDokPrzerz;
        public RalsaDex.TableKaPref tableKaPrefLink183 = new RalsaDex.TableKaPref();
        private KMPRuntime.Database.DataEngine DataSource183tableKaPref;

        /// <summary>
        /// Leaves parent null; apart from that the object is prepared just as by the other
        /// constructor, with wrappers built and their members registered, and Run can be called on
        /// it.
        /// </summary>
        public Bazy_od_150_do_213()
        {
            RegisterFields();
        }

        /// <summary>
        /// Assigns parent before RegisterFields runs, so the parent is already in place when the
        /// wrappers register with the FieldStack built from this instance. A null argument is
        /// stored as given.
        /// </summary>
        public Bazy_od_150_do_213(Zakladanie_BAZ_AMOR_64_PR parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Builds the FieldStack and has every wrapper register one member in it. The Register
        /// method used for a wrapper names the same member that DataInitialize later reads with the
        /// matching Read method and clears in its else branch, so changing the key of one wrapper
        /// means changing three places together: this call, its Read call and its reset assignment.
        /// </summary>
        private void RegisterFields()
        {
            // Created before the Register calls, which all receive it; RegisterFields runs once
            // per construction, so each constructor call produces one new FieldStack.
            reflect = new KMPRuntime.Lang.FieldStack( this, false );
            // Kastra_USBO registers Rok although its field list in InitDatabase starts with
            // id_num: the registered member is the one DataInitialize reads, not necessarily the
            // first listed field.
            tableKastra_USBOLink0.RegisterRok(reflect);
            tableAMSlDostLink3.RegisterRok(reflect);
            tableStosyNrDokLink6.RegisterRok(reflect);
            tableBlokNrDokLink9.RegisterRok(reflect);
            tableAMSlDokLink12.RegisterRok(reflect);
            tableSOperacjiLink15.RegisterRok(reflect);
            tableSGrupLink18.RegisterRok(reflect);
            tableSPodGrLink21.RegisterRok(reflect);
            tableAMSKRSTLink24.RegisterRok(reflect);
            tableAMSDSPLink27.RegisterRok(reflect);
            tableStAmorLink30.RegisterRok(reflect);
            tableStAmorWzorcoweLink33.RegisterRok(reflect);
            tableAMNKaSTraLink36.RegisterRok(reflect);
            tableKastra_KOPLink39.RegisterRok(reflect);
            tableAMCzSklLink42.RegisterRok(reflect);
            tableCzSklad_KOPLink45.RegisterRok(reflect);
            tableAMDokOperLink48.RegisterRok(reflect);
            tableDokOper_KOPLink51.RegisterRok(reflect);
            tableINFODOKLink54.RegisterRok(reflect);
            tableCzSklaDokLink57.RegisterRok(reflect);
            tableCzSklaDok_KOPLink60.RegisterRok(reflect);
            tableStawkiWarLink63.RegisterRok(reflect);
            tableParDefPKLink66.RegisterRok(reflect);
            tableAMSZaklLink69.RegisterRok(reflect);
            tableAMStanKoszLink72.RegisterRok(reflect);
            tableAMSMOdLink75.RegisterRok(reflect);
            // AMParAmor is the one wrapper keyed on Okres_obrot; its field list in InitDatabase is
            // the bracketed form, and DataInitialize reads it with ReadOkres_obrot or sets it to
            // 0L.
            tableAMParAmorLink78.RegisterOkres_obrot(reflect);
            tableAMSSGWLink81.RegisterRok(reflect);
            tableAMSDotacLink84.RegisterRok(reflect);
            tableAMRodzWNPLink87.RegisterRok(reflect);
            tableAMSGrpWNPLink90.RegisterRok(reflect);
            tableAMRodzDzLink93.RegisterRok(reflect);
            tableAMGrupRoMaLink96.RegisterRok(reflect);
            tableAMRoMajLink99.RegisterRok(reflect);
            tableAMSTypLink102.RegisterRok(reflect);
            tableSMPKLink105.RegisterRok(reflect);
            tableSKontLink108.RegisterRok(reflect);
            tableDefKontMPKLink111.RegisterRok(reflect);
            tableDefZdarzMPKLink114.RegisterRok(reflect);
            // KaOpis registers RokS, as do MPK_do_FK and Przekazywanie below; all three have RokS
            // first in their field lists and, in DataInitialize, read it with ReadRokS or clear
            // its nested Rok to 0.
            tableKaOpisLink117.RegisterRokS(reflect);
            tableAMRozKoszLink120.RegisterRok(reflect);
            tableRozKosz_KOPLink123.RegisterRok(reflect);
            tableMPK_do_FKLink126.RegisterRokS(reflect);
            tableAMSezonLink129.RegisterRok(reflect);
            tablePrzekazywanieLink132.RegisterRokS(reflect);
            // Raport and WydrKart both register Operator, the first field of their lists; when
            // their engine has no row 0, DataInitialize clears the nested Operator member to an
            // empty string.
            tableRaportLink135.RegisterOperator(reflect);
            // Przegladarki registers Baza while DefPrzegl on the next line registers BAZA: two
            // different member names with different Register and Read methods, though both are
            // cleared through a nested SySlownik.
            tablePrzegladarkiLink138.RegisterBaza(reflect);
            tableDefPrzeglLink141.RegisterBAZA(reflect);
            tableWydrKartLink144.RegisterOperator(reflect);
            // Notes registers Klucz20, which DataInitialize clears by assigning an empty string to
            // the member itself rather than to a nested one.
            tableNotesLink147.RegisterKlucz20(reflect);
            // paramdod registers Program, the first field of its list, even though RokS also
            // appears in that list; RokS is not registered for this wrapper.
            tableparamdodLink150.RegisterProgram(reflect);
            tableParPKOdpisLink153.RegisterRok(reflect);
            tablePK_OdpisLink156.RegisterRok(reflect);
            tableRodzInwLink159.RegisterRok(reflect);
            tableNagInwLink162.RegisterRok(reflect);
            tableDalrafenInwLink165.RegisterRok(reflect);
            // Bazy registers Nr and Pola on the next line registers NrBazy; both keys are cleared
            // in DataInitialize through a nested Nr_kolejny set to 0.
            tableBazyLink168.RegisterNr(reflect);
            tablePolaLink171.RegisterNrBazy(reflect);
            tableDefDodZdarzMPKLink174.RegisterRok(reflect);
            tableRozKoszDodZdLink177.RegisterRok(reflect);
            tableDokPrzerzLink180.RegisterRok(reflect);
            // KaPref is the last wrapper. Every per-table list in this class, here and in
            // ResetDirty, InitDatabase, Run, Terminate and DataInitialize, follows the declaration
            // order from Kastra_USBO to KaPref.
            tableKaPrefLink183.RegisterRok(reflect);
        }

        /// <summary>
        /// Clears dirty state on every wrapper. RowLoadData calls it on both of its paths that
        /// follow DataInitialize, so whatever DataInitialize just read is followed by this reset
        /// before control returns to Run and its Update calls.
        /// </summary>
        private void ResetDirty()
        {
            tableKastra_USBOLink0.ResetDirty();
            tableAMSlDostLink3.ResetDirty();
            tableStosyNrDokLink6.ResetDirty();
            tableBlokNrDokLink9.ResetDirty();
            tableAMSlDokLink12.ResetDirty();
            tableSOperacjiLink15.ResetDirty();
            tableSGrupLink18.ResetDirty();
            tableSPodGrLink21.ResetDirty();
            tableAMSKRSTLink24.ResetDirty();
            tableAMSDSPLink27.ResetDirty();
            tableStAmorLink30.ResetDirty();
            tableStAmorWzorcoweLink33.ResetDirty();
            tableAMNKaSTraLink36.ResetDirty();
            tableKastra_KOPLink39.ResetDirty();
            tableAMCzSklLink42.ResetDirty();
            tableCzSklad_KOPLink45.ResetDirty();
            tableAMDokOperLink48.ResetDirty();
            tableDokOper_KOPLink51.ResetDirty();
            tableINFODOKLink54.ResetDirty();
            tableCzSklaDokLink57.ResetDirty();
            tableCzSklaDok_KOPLink60.ResetDirty();
            tableStawkiWarLink63.ResetDirty();
            tableParDefPKLink66.ResetDirty();
            tableAMSZaklLink69.ResetDirty();
            tableAMStanKoszLink72.ResetDirty();
            tableAMSMOdLink75.ResetDirty();
            tableAMParAmorLink78.ResetDirty();
            tableAMSSGWLink81.ResetDirty();
            tableAMSDotacLink84.ResetDirty();
            tableAMRodzWNPLink87.ResetDirty();
            tableAMSGrpWNPLink90.ResetDirty();
            tableAMRodzDzLink93.ResetDirty();
            tableAMGrupRoMaLink96.ResetDirty();
            tableAMRoMajLink99.ResetDirty();
            tableAMSTypLink102.ResetDirty();
            tableSMPKLink105.ResetDirty();
            tableSKontLink108.ResetDirty();
            tableDefKontMPKLink111.ResetDirty();
            tableDefZdarzMPKLink114.ResetDirty();
            tableKaOpisLink117.ResetDirty();
            tableAMRozKoszLink120.ResetDirty();
            tableRozKosz_KOPLink123.ResetDirty();
            tableMPK_do_FKLink126.ResetDirty();
            tableAMSezonLink129.ResetDirty();
            tablePrzekazywanieLink132.ResetDirty();
            tableRaportLink135.ResetDirty();
            tablePrzegladarkiLink138.ResetDirty();
            tableDefPrzeglLink141.ResetDirty();
            tableWydrKartLink144.ResetDirty();
            tableNotesLink147.ResetDirty();
            tableparamdodLink150.ResetDirty();
            tableParPKOdpisLink153.ResetDirty();
            tablePK_OdpisLink156.ResetDirty();
            tableRodzInwLink159.ResetDirty();
            tableNagInwLink162.ResetDirty();
            tableDalrafenInwLink165.ResetDirty();
            tableBazyLink168.ResetDirty();
            tablePolaLink171.ResetDirty();
            tableDefDodZdarzMPKLink174.ResetDirty();
            tableRozKoszDodZdLink177.ResetDirty();
            tableDokPrzerzLink180.ResetDirty();
            tableKaPrefLink183.ResetDirty();
        }

        /// <summary>
        /// Static factory that simply calls the one-argument constructor; each call returns a new
        /// instance that has not been run, so the caller still has to call Run.
        /// </summary>
        public static Bazy_od_150_do_213 Provide(Zakladanie_BAZ_AMOR_64_PR parentControl)
        {
            return new Bazy_od_150_do_213( parentControl );
        }

        /// <summary>
        /// Configures each wrapper with the same five steps in the same order: field list,
        /// CreateTable, empty where-filter, order taken from GetKey(1, true), then GetSource, whose
        /// engine is stored in the paired private field. Run calls it once per pass, after the
        /// control is on the stack and before the first RowLoadData. Adding a table means adding it
        /// to every per-table list: fields, RegisterFields, ResetDirty, this method, the three
        /// Update blocks in Run, Terminate and DataInitialize.
        /// </summary>
        private void InitDatabase()
        {
            // SetFields receives a comma-separated list of field names as one string; for
            // Kastra_USBO it is id_num then Rok, and Rok is the member registered and read for
            // this wrapper.
            tableKastra_USBOLink0.SetFields("id_num,Rok");
            // CreateTable comes after SetFields and before the filter and order are set; every
            // block in this method keeps that sequence.
            tableKastra_USBOLink0.CreateTable();
            // The where-filter is set to an empty string here and in every other block of this
            // method.
            tableKastra_USBOLink0.SetWhereFilter("");
            // The order comes from the wrapper's own GetKey with arguments 1 and true; the same
            // arguments appear in every block, so each table is ordered by whatever key 1 is for
            // that particular wrapper.
            tableKastra_USBOLink0.SetOrder( tableKastra_USBOLink0.GetKey( 1, true ) );
            // GetSource is the last step, after fields, table, filter and order are set. The
            // engine kept here is what DataInitialize reinitialises and reads row 0 from, and what
            // Terminate later sets to null.
            DataSource0tableKastra_USBO = tableKastra_USBOLink0.GetSource();

            tableAMSlDostLink3.SetFields("Rok,Dostawca");
            tableAMSlDostLink3.CreateTable();
            tableAMSlDostLink3.SetWhereFilter("");
            tableAMSlDostLink3.SetOrder( tableAMSlDostLink3.GetKey( 1, true ) );
            DataSource3tableAMSlDost = tableAMSlDostLink3.GetSource();

            tableStosyNrDokLink6.SetFields("Rok,GrNr,NrDok");
            tableStosyNrDokLink6.CreateTable();
            tableStosyNrDokLink6.SetWhereFilter("");
            tableStosyNrDokLink6.SetOrder( tableStosyNrDokLink6.GetKey( 1, true ) );
            DataSource6tableStosyNrDok = tableStosyNrDokLink6.GetSource();

            tableBlokNrDokLink9.SetFields("Rok,GrNr,NrDokumentu");
            tableBlokNrDokLink9.CreateTable();
            tableBlokNrDokLink9.SetWhereFilter("");
            tableBlokNrDokLink9.SetOrder( tableBlokNrDokLink9.GetKey( 1, true ) );
            DataSource9tableBlokNrDok = tableBlokNrDokLink9.GetSource();

            tableAMSlDokLink12.SetFields("Rok,SyDok");
            tableAMSlDokLink12.CreateTable();
            tableAMSlDokLink12.SetWhereFilter("");
            tableAMSlDokLink12.SetOrder( tableAMSlDokLink12.GetKey( 1, true ) );
            DataSource12tableAMSlDok = tableAMSlDokLink12.GetSource();

            tableSOperacjiLink15.SetFields("Rok,RodzOper,SyOper");
            tableSOperacjiLink15.CreateTable();
            tableSOperacjiLink15.SetWhereFilter("");
            tableSOperacjiLink15.SetOrder( tableSOperacjiLink15.GetKey( 1, true ) );
            DataSource15tableSOperacji = tableSOperacjiLink15.GetSource();

            tableSGrupLink18.SetFields("Rok,SyGrupy");
            tableSGrupLink18.CreateTable();
            tableSGrupLink18.SetWhereFilter("");
            tableSGrupLink18.SetOrder( tableSGrupLink18.GetKey( 1, true ) );
            DataSource18tableSGrup = tableSGrupLink18.GetSource();

            tableSPodGrLink21.SetFields("Rok,SyPodgr");
            tableSPodGrLink21.CreateTable();
            tableSPodGrLink21.SetWhereFilter("");
            tableSPodGrLink21.SetOrder( tableSPodGrLink21.GetKey( 1, true ) );
            DataSource21tableSPodGr = tableSPodGrLink21.GetSource();

            tableAMSKRSTLink24.SetFields("Rok,KRST");
            tableAMSKRSTLink24.CreateTable();
            tableAMSKRSTLink24.SetWhereFilter("");
            tableAMSKRSTLink24.SetOrder( tableAMSKRSTLink24.GetKey( 1, true ) );
            DataSource24tableAMSKRST = tableAMSKRSTLink24.GetSource();

            // AMSDSP, StAmor and StAmorWzorcowe receive the same list Rok,KRST,DSP, yet their keys
            // are cleared differently in DataInitialize: AMSDSP assigns 0L to Rok, while the other
            // two set a nested Rok to 0.
            tableAMSDSPLink27.SetFields("Rok,KRST,DSP");
            tableAMSDSPLink27.CreateTable();
            tableAMSDSPLink27.SetWhereFilter("");
            tableAMSDSPLink27.SetOrder( tableAMSDSPLink27.GetKey( 1, true ) );
            DataSource27tableAMSDSP = tableAMSDSPLink27.GetSource();

            tableStAmorLink30.SetFields("Rok,KRST,DSP");
            tableStAmorLink30.CreateTable();
            tableStAmorLink30.SetWhereFilter("");
            tableStAmorLink30.SetOrder( tableStAmorLink30.GetKey( 1, true ) );
            DataSource30tableStAmor = tableStAmorLink30.GetSource();

            tableStAmorWzorcoweLink33.SetFields("Rok,KRST,DSP");
            tableStAmorWzorcoweLink33.CreateTable();
            tableStAmorWzorcoweLink33.SetWhereFilter("");
            tableStAmorWzorcoweLink33.SetOrder( tableStAmorWzorcoweLink33.GetKey( 1, true ) );
            DataSource33tableStAmorWzorcowe = tableStAmorWzorcoweLink33.GetSource();

            // AMNKaSTra and Kastra_KOP below share this list; in DataInitialize the first clears
            // Rok with 0L and the second clears a nested Rok.Rok.
            tableAMNKaSTraLink36.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink36.CreateTable();
            tableAMNKaSTraLink36.SetWhereFilter("");
            tableAMNKaSTraLink36.SetOrder( tableAMNKaSTraLink36.GetKey( 1, true ) );
            DataSource36tableAMNKaSTra = tableAMNKaSTraLink36.GetSource();

            tableKastra_KOPLink39.SetFields("Rok,Miesiac,KRST,NrInw");
            tableKastra_KOPLink39.CreateTable();
            tableKastra_KOPLink39.SetWhereFilter("");
            tableKastra_KOPLink39.SetOrder( tableKastra_KOPLink39.GetKey( 1, true ) );
            DataSource39tableKastra_KOP = tableKastra_KOPLink39.GetSource();

            // AMCzSkl and CzSklad_KOP below share this list, which extends the previous one with
            // NrCzSkl; they too differ in how Rok is cleared, 0L for the first and a nested Rok
            // for the second.
            tableAMCzSklLink42.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
            tableAMCzSklLink42.CreateTable();
            tableAMCzSklLink42.SetWhereFilter("");
            tableAMCzSklLink42.SetOrder( tableAMCzSklLink42.GetKey( 1, true ) );
            DataSource42tableAMCzSkl = tableAMCzSklLink42.GetSource();

            tableCzSklad_KOPLink45.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
            tableCzSklad_KOPLink45.CreateTable();
            tableCzSklad_KOPLink45.SetWhereFilter("");
            tableCzSklad_KOPLink45.SetOrder( tableCzSklad_KOPLink45.GetKey( 1, true ) );
            DataSource45tableCzSklad_KOP = tableCzSklad_KOPLink45.GetSource();

            tableAMDokOperLink48.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
            tableAMDokOperLink48.CreateTable();
            tableAMDokOperLink48.SetWhereFilter("");
            tableAMDokOperLink48.SetOrder( tableAMDokOperLink48.GetKey( 1, true ) );
            DataSource48tableAMDokOper = tableAMDokOperLink48.GetSource();

            tableDokOper_KOPLink51.SetFields("Rok,Mies,KRST,NrInw,SyDok,NrDumentu");
            tableDokOper_KOPLink51.CreateTable();
            tableDokOper_KOPLink51.SetWhereFilter("");
            tableDokOper_KOPLink51.SetOrder( tableDokOper_KOPLink51.GetKey( 1, true ) );
            DataSource51tableDokOper_KOP = tableDokOper_KOPLink51.GetSource();

            tableINFODOKLink54.SetFields("Rok,Mies,KRST,NrInw,SyDok,NrDokumentu");
            tableINFODOKLink54.CreateTable();
            tableINFODOKLink54.SetWhereFilter("");
            tableINFODOKLink54.SetOrder( tableINFODOKLink54.GetKey( 1, true ) );
            DataSource54tableINFODOK = tableINFODOKLink54.GetSource();

            // CzSklaDok and CzSklaDok_KOP below share this seven-field list, and both clear a
            // nested Rok.Rok when their engine has no row 0.
            tableCzSklaDokLink57.SetFields("Rok,Miesiac,KRST,NrInw,SyDok,NrDok,NrCzSkl");
            tableCzSklaDokLink57.CreateTable();
            tableCzSklaDokLink57.SetWhereFilter("");
            tableCzSklaDokLink57.SetOrder( tableCzSklaDokLink57.GetKey( 1, true ) );
            DataSource57tableCzSklaDok = tableCzSklaDokLink57.GetSource();

            tableCzSklaDok_KOPLink60.SetFields("Rok,Miesiac,KRST,NrInw,SyDok,NrDok,NrCzSkl");
            tableCzSklaDok_KOPLink60.CreateTable();
            tableCzSklaDok_KOPLink60.SetWhereFilter("");
            tableCzSklaDok_KOPLink60.SetOrder( tableCzSklaDok_KOPLink60.GetKey( 1, true ) );
            DataSource60tableCzSklaDok_KOP = tableCzSklaDok_KOPLink60.GetSource();

            tableStawkiWarLink63.SetFields("Rok,KRST,NrInw");
            tableStawkiWarLink63.CreateTable();
            tableStawkiWarLink63.SetWhereFilter("");
            tableStawkiWarLink63.SetOrder( tableStawkiWarLink63.GetKey( 1, true ) );
            DataSource63tableStawkiWar = tableStawkiWarLink63.GetSource();

            // ParDefPK gets a single field, Rok, which is both its whole field list and its
            // registered member.
            tableParDefPKLink66.SetFields("Rok");
            tableParDefPKLink66.CreateTable();
            tableParDefPKLink66.SetWhereFilter("");
            tableParDefPKLink66.SetOrder( tableParDefPKLink66.GetKey( 1, true ) );
            DataSource66tableParDefPK = tableParDefPKLink66.GetSource();

            // AMSZakl, AMStanKosz and AMSMOd take lists that grow by one field each: Rok,SyZak,
            // then SyStan added, then SyMOd added; all three clear Rok with 0L in DataInitialize.
            tableAMSZaklLink69.SetFields("Rok,SyZak");
            tableAMSZaklLink69.CreateTable();
            tableAMSZaklLink69.SetWhereFilter("");
            tableAMSZaklLink69.SetOrder( tableAMSZaklLink69.GetKey( 1, true ) );
            DataSource69tableAMSZakl = tableAMSZaklLink69.GetSource();

            tableAMStanKoszLink72.SetFields("Rok,SyZak,SyStan");
            tableAMStanKoszLink72.CreateTable();
            tableAMStanKoszLink72.SetWhereFilter("");
            tableAMStanKoszLink72.SetOrder( tableAMStanKoszLink72.GetKey( 1, true ) );
            DataSource72tableAMStanKosz = tableAMStanKoszLink72.GetSource();

            tableAMSMOdLink75.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOdLink75.CreateTable();
            tableAMSMOdLink75.SetWhereFilter("");
            tableAMSMOdLink75.SetOrder( tableAMSMOdLink75.GetKey( 1, true ) );
            DataSource75tableAMSMOd = tableAMSMOdLink75.GetSource();

            // This list is passed as written, with square brackets and a trailing dot, unlike
            // every other list in this method; the registered member Okres_obrot is the name
            // inside the brackets.
            tableAMParAmorLink78.SetFields("[Okres_obrot.]");
            tableAMParAmorLink78.CreateTable();
            tableAMParAmorLink78.SetWhereFilter("");
            tableAMParAmorLink78.SetOrder( tableAMParAmorLink78.GetKey( 1, true ) );
            DataSource78tableAMParAmor = tableAMParAmorLink78.GetSource();

            tableAMSSGWLink81.SetFields("Rok,SyGoWy");
            tableAMSSGWLink81.CreateTable();
            tableAMSSGWLink81.SetWhereFilter("");
            tableAMSSGWLink81.SetOrder( tableAMSSGWLink81.GetKey( 1, true ) );
            DataSource81tableAMSSGW = tableAMSSGWLink81.GetSource();

            tableAMSDotacLink84.SetFields("Rok,SyDotac");
            tableAMSDotacLink84.CreateTable();
            tableAMSDotacLink84.SetWhereFilter("");
            tableAMSDotacLink84.SetOrder( tableAMSDotacLink84.GetKey( 1, true ) );
            DataSource84tableAMSDotac = tableAMSDotacLink84.GetSource();

            tableAMRodzWNPLink87.SetFields("Rok,SyRodzWNP");
            tableAMRodzWNPLink87.CreateTable();
            tableAMRodzWNPLink87.SetWhereFilter("");
            tableAMRodzWNPLink87.SetOrder( tableAMRodzWNPLink87.GetKey( 1, true ) );
            DataSource87tableAMRodzWNP = tableAMRodzWNPLink87.GetSource();

            tableAMSGrpWNPLink90.SetFields("Rok,SyGrWNP");
            tableAMSGrpWNPLink90.CreateTable();
            tableAMSGrpWNPLink90.SetWhereFilter("");
            tableAMSGrpWNPLink90.SetOrder( tableAMSGrpWNPLink90.GetKey( 1, true ) );
            DataSource90tableAMSGrpWNP = tableAMSGrpWNPLink90.GetSource();

            tableAMRodzDzLink93.SetFields("Rok,SyRoDz");
            tableAMRodzDzLink93.CreateTable();
            tableAMRodzDzLink93.SetWhereFilter("");
            tableAMRodzDzLink93.SetOrder( tableAMRodzDzLink93.GetKey( 1, true ) );
            DataSource93tableAMRodzDz = tableAMRodzDzLink93.GetSource();

            tableAMGrupRoMaLink96.SetFields("Rok,SyGrRoMaj");
            tableAMGrupRoMaLink96.CreateTable();
            tableAMGrupRoMaLink96.SetWhereFilter("");
            tableAMGrupRoMaLink96.SetOrder( tableAMGrupRoMaLink96.GetKey( 1, true ) );
            DataSource96tableAMGrupRoMa = tableAMGrupRoMaLink96.GetSource();

            tableAMRoMajLink99.SetFields("Rok,SyRoMaj");
            tableAMRoMajLink99.CreateTable();
            tableAMRoMajLink99.SetWhereFilter("");
            tableAMRoMajLink99.SetOrder( tableAMRoMajLink99.GetKey( 1, true ) );
            DataSource99tableAMRoMaj = tableAMRoMajLink99.GetSource();

            tableAMSTypLink102.SetFields("Rok,SyTyp");
            tableAMSTypLink102.CreateTable();
            tableAMSTypLink102.SetWhereFilter("");
            tableAMSTypLink102.SetOrder( tableAMSTypLink102.GetKey( 1, true ) );
            DataSource102tableAMSTyp = tableAMSTypLink102.GetSource();

            tableSMPKLink105.SetFields("Rok,KontoMPK");
            tableSMPKLink105.CreateTable();
            tableSMPKLink105.SetWhereFilter("");
            tableSMPKLink105.SetOrder( tableSMPKLink105.GetKey( 1, true ) );
            DataSource105tableSMPK = tableSMPKLink105.GetSource();

            tableSKontLink108.SetFields("Rok,Konto");
            tableSKontLink108.CreateTable();
            tableSKontLink108.SetWhereFilter("");
            tableSKontLink108.SetOrder( tableSKontLink108.GetKey( 1, true ) );
            DataSource108tableSKont = tableSKontLink108.GetSource();

            // DefKontMPK and DefZdarzMPK below share this five-field list, and both clear a nested
            // Rok.Rok in DataInitialize.
            tableDefKontMPKLink111.SetFields("Rok,Mies,KRST,NrInw,NrKol");
            tableDefKontMPKLink111.CreateTable();
            tableDefKontMPKLink111.SetWhereFilter("");
            tableDefKontMPKLink111.SetOrder( tableDefKontMPKLink111.GetKey( 1, true ) );
            DataSource111tableDefKontMPK = tableDefKontMPKLink111.GetSource();

            tableDefZdarzMPKLink114.SetFields("Rok,Mies,KRST,NrInw,NrKol");
            tableDefZdarzMPKLink114.CreateTable();
            tableDefZdarzMPKLink114.SetWhereFilter("");
            tableDefZdarzMPKLink114.SetOrder( tableDefZdarzMPKLink114.GetKey( 1, true ) );
            DataSource114tableDefZdarzMPK = tableDefZdarzMPKLink114.GetSource();

            // KaOpis is the first wrapper whose list starts with RokS instead of Rok; RokS is also
            // its registered member.
            tableKaOpisLink117.SetFields("RokS,SyZak,SyStan,SyMod,KRST,NrInw");
            tableKaOpisLink117.CreateTable();
            tableKaOpisLink117.SetWhereFilter("");
            tableKaOpisLink117.SetOrder( tableKaOpisLink117.GetKey( 1, true ) );
            DataSource117tableKaOpis = tableKaOpisLink117.GetSource();

            // AMRozKosz, RozKosz_KOP and RozKoszDodZd receive the same seven-field list; all three
            // clear a nested Rok.Rok in DataInitialize.
            tableAMRozKoszLink120.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            tableAMRozKoszLink120.CreateTable();
            tableAMRozKoszLink120.SetWhereFilter("");
            tableAMRozKoszLink120.SetOrder( tableAMRozKoszLink120.GetKey( 1, true ) );
            DataSource120tableAMRozKosz = tableAMRozKoszLink120.GetSource();

            tableRozKosz_KOPLink123.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            tableRozKosz_KOPLink123.CreateTable();
            tableRozKosz_KOPLink123.SetWhereFilter("");
            tableRozKosz_KOPLink123.SetOrder( tableRozKosz_KOPLink123.GetKey( 1, true ) );
            DataSource123tableRozKosz_KOP = tableRozKosz_KOPLink123.GetSource();

            // MPK_do_FK also starts with RokS, which it registers and reads.
            tableMPK_do_FKLink126.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10");
            tableMPK_do_FKLink126.CreateTable();
            tableMPK_do_FKLink126.SetWhereFilter("");
            tableMPK_do_FKLink126.SetOrder( tableMPK_do_FKLink126.GetKey( 1, true ) );
            DataSource126tableMPK_do_FK = tableMPK_do_FKLink126.GetSource();

            tableAMSezonLink129.SetFields("Rok,KRST,NrInw");
            tableAMSezonLink129.CreateTable();
            tableAMSezonLink129.SetWhereFilter("");
            tableAMSezonLink129.SetOrder( tableAMSezonLink129.GetKey( 1, true ) );
            DataSource129tableAMSezon = tableAMSezonLink129.GetSource();

            // Przekazywanie is the third wrapper starting with RokS; its list continues with GrNum
            // and NrDok.
            tablePrzekazywanieLink132.SetFields("RokS,GrNum,NrDok");
            tablePrzekazywanieLink132.CreateTable();
            tablePrzekazywanieLink132.SetWhereFilter("");
            tablePrzekazywanieLink132.SetOrder( tablePrzekazywanieLink132.GetKey( 1, true ) );
            DataSource132tablePrzekazywanie = tablePrzekazywanieLink132.GetSource();

            // Raport starts with Operator, its registered member; WydrKart below does the same,
            // with SymbolWydr as its second field.
            tableRaportLink135.SetFields("Operator,Klucz");
            tableRaportLink135.CreateTable();
            tableRaportLink135.SetWhereFilter("");
            tableRaportLink135.SetOrder( tableRaportLink135.GetKey( 1, true ) );
            DataSource135tableRaport = tableRaportLink135.GetSource();

            // Przegladarki lists Baza,Symbol and DefPrzegl below lists BAZA,Symbol,NrKolumny; the
            // names differ in case and each wrapper registers its own spelling.
            tablePrzegladarkiLink138.SetFields("Baza,Symbol");
            tablePrzegladarkiLink138.CreateTable();
            tablePrzegladarkiLink138.SetWhereFilter("");
            tablePrzegladarkiLink138.SetOrder( tablePrzegladarkiLink138.GetKey( 1, true ) );
            DataSource138tablePrzegladarki = tablePrzegladarkiLink138.GetSource();

            tableDefPrzeglLink141.SetFields("BAZA,Symbol,NrKolumny");
            tableDefPrzeglLink141.CreateTable();
            tableDefPrzeglLink141.SetWhereFilter("");
            tableDefPrzeglLink141.SetOrder( tableDefPrzeglLink141.GetKey( 1, true ) );
            DataSource141tableDefPrzegl = tableDefPrzeglLink141.GetSource();

            tableWydrKartLink144.SetFields("Operator,SymbolWydr");
            tableWydrKartLink144.CreateTable();
            tableWydrKartLink144.SetWhereFilter("");
            tableWydrKartLink144.SetOrder( tableWydrKartLink144.GetKey( 1, true ) );
            DataSource144tableWydrKart = tableWydrKartLink144.GetSource();

            // Notes lists Klucz20 first and registers it; Indeks is the second field.
            tableNotesLink147.SetFields("Klucz20,Indeks");
            tableNotesLink147.CreateTable();
            tableNotesLink147.SetWhereFilter("");
            tableNotesLink147.SetOrder( tableNotesLink147.GetKey( 1, true ) );
            DataSource147tableNotes = tableNotesLink147.GetSource();

            // paramdod starts with Program, its registered member, followed by RokS and Parametr.
            tableparamdodLink150.SetFields("Program,RokS,Parametr");
            tableparamdodLink150.CreateTable();
            tableparamdodLink150.SetWhereFilter("");
            tableparamdodLink150.SetOrder( tableparamdodLink150.GetKey( 1, true ) );
            DataSource150tableparamdod = tableparamdodLink150.GetSource();

            // ParPKOdpis and PK_Odpis below take the same first four fields; PK_Odpis adds
            // DodKlucz as a fifth.
            tableParPKOdpisLink153.SetFields("Rok,Mies,Przedmiot,StrKonta");
            tableParPKOdpisLink153.CreateTable();
            tableParPKOdpisLink153.SetWhereFilter("");
            tableParPKOdpisLink153.SetOrder( tableParPKOdpisLink153.GetKey( 1, true ) );
            DataSource153tableParPKOdpis = tableParPKOdpisLink153.GetSource();

            tablePK_OdpisLink156.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
            tablePK_OdpisLink156.CreateTable();
            tablePK_OdpisLink156.SetWhereFilter("");
            tablePK_OdpisLink156.SetOrder( tablePK_OdpisLink156.GetKey( 1, true ) );
            DataSource156tablePK_Odpis = tablePK_OdpisLink156.GetSource();

            tableRodzInwLink159.SetFields("Rok,SyRoInw");
            tableRodzInwLink159.CreateTable();
            tableRodzInwLink159.SetWhereFilter("");
            tableRodzInwLink159.SetOrder( tableRodzInwLink159.GetKey( 1, true ) );
            DataSource159tableRodzInw = tableRodzInwLink159.GetSource();

            tableNagInwLink162.SetFields("Rok,Mies,SyPoSpis");
            tableNagInwLink162.CreateTable();
            tableNagInwLink162.SetWhereFilter("");
            tableNagInwLink162.SetOrder( tableNagInwLink162.GetKey( 1, true ) );
            DataSource162tableNagInw = tableNagInwLink162.GetSource();

            // DalrafenInw begins with the three fields of NagInw above and adds seven more, for
            // ten in all.
            tableDalrafenInwLink165.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod");
            tableDalrafenInwLink165.CreateTable();
            tableDalrafenInwLink165.SetWhereFilter("");
            tableDalrafenInwLink165.SetOrder( tableDalrafenInwLink165.GetKey( 1, true ) );
            DataSource165tableDalrafenInw = tableDalrafenInwLink165.GetSource();

            // Bazy has the single field Nr, and Pola below lists NrBazy,NrPola; each registers its
            // first field.
            tableBazyLink168.SetFields("Nr");
            tableBazyLink168.CreateTable();
            tableBazyLink168.SetWhereFilter("");
            tableBazyLink168.SetOrder( tableBazyLink168.GetKey( 1, true ) );
            DataSource168tableBazy = tableBazyLink168.GetSource();

            tablePolaLink171.SetFields("NrBazy,NrPola");
            tablePolaLink171.CreateTable();
            tablePolaLink171.SetWhereFilter("");
            tablePolaLink171.SetOrder( tablePolaLink171.GetKey( 1, true ) );
            DataSource171tablePola = tablePolaLink171.GetSource();

            // DefDodZdarzMPK has the longest list here, eleven fields, containing both Rok and
            // RokS; its registered member is Rok.
            tableDefDodZdarzMPKLink174.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,RokS,GrNum,NrDok");
            tableDefDodZdarzMPKLink174.CreateTable();
            tableDefDodZdarzMPKLink174.SetWhereFilter("");
            tableDefDodZdarzMPKLink174.SetOrder( tableDefDodZdarzMPKLink174.GetKey( 1, true ) );
            DataSource174tableDefDodZdarzMPK = tableDefDodZdarzMPKLink174.GetSource();

            tableRozKoszDodZdLink177.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            tableRozKoszDodZdLink177.CreateTable();
            tableRozKoszDodZdLink177.SetWhereFilter("");
            tableRozKoszDodZdLink177.SetOrder( tableRozKoszDodZdLink177.GetKey( 1, true ) );
            DataSource177tableRozKoszDodZd = tableRozKoszDodZdLink177.GetSource();

            // DokPrzerz lists Mc in the second position where several other lists use Mies or
            // Miesiac.
            tableDokPrzerzLink180.SetFields("Rok,Mc,NrInw,NrKol");
            tableDokPrzerzLink180.CreateTable();
            tableDokPrzerzLink180.SetWhereFilter("");
            tableDokPrzerzLink180.SetOrder( tableDokPrzerzLink180.GetKey( 1, true ) );
            DataSource180tableDokPrzerz = tableDokPrzerzLink180.GetSource();

            // KaPref, StawkiWar and AMSezon all take Rok,KRST,NrInw; in DataInitialize only
            // AMSezon clears Rok with 0L, the other two a nested Rok.Rok.
            tableKaPrefLink183.SetFields("Rok,KRST,NrInw");
            tableKaPrefLink183.CreateTable();
            tableKaPrefLink183.SetWhereFilter("");
            tableKaPrefLink183.SetOrder( tableKaPrefLink183.GetKey( 1, true ) );
            DataSource183tableKaPref = tableKaPrefLink183.GetSource();
        }

        /// <summary>
        /// Runs one full pass: create and register the control, configure all tables, loop over
        /// rows, terminate, unregister. Each loop turn loads data for RowNumber through RowLoadData
        /// and, if that returns true, calls Update on the wrappers once for each of the create,
        /// update and delete flags that is set, then lets the control handle application events.
        /// </summary>
        public virtual void Run()
        {
            // A new control is built on every call with the arguments shown. Its IsCreateMode,
            // IsUpdateMode and IsDeleteMode flags choose which Update blocks below run, and
            // RowLoadData relies on its DisableKeys and CurrentDataRow.
            executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true, true );
            // Added before any table is touched and removed at the very end, after Terminate.
            // Nothing here catches exceptions, so if InitDatabase, a load or an Update throws, the
            // Remove call is not reached and the control stays on the stack.
            KMPRuntime.Flow.FormStack.Stack.Add( executionControl );
            // Must precede the loop: until InitDatabase stores the engines, every DataSource field
            // is null and DataInitialize would only reset the wrappers.
            InitDatabase();
            // The loop condition is RowLoadData itself. Trace: with CurrentDataRow at -1 on entry,
            // RowNumber 0 loads, sets CurrentDataRow to 0 and returns true, so the body runs once;
            // RowNumber 1 then finds CurrentDataRow at 0 and returns false, ending the loop. With
            // any other starting value the first call returns false and the body never runs.
            for( int RowNumber = 0; RowLoadData( RowNumber ); RowNumber++ )
            {
                // The three mode tests are separate ifs, not else-ifs, so with two flags true
                // every wrapper's Update runs twice for the row, create block first, then update,
                // then delete.
                if( executionControl.IsCreateMode )
                {
                    // Wrappers are updated in declaration order, Kastra_USBO first and KaPref
                    // last; the same order is repeated in the other two blocks.
                    tableKastra_USBOLink0.Update();
                    tableAMSlDostLink3.Update();
                    tableStosyNrDokLink6.Update();
                    tableBlokNrDokLink9.Update();
                    tableAMSlDokLink12.Update();
                    tableSOperacjiLink15.Update();
                    tableSGrupLink18.Update();
                    tableSPodGrLink21.Update();
                    tableAMSKRSTLink24.Update();
                    tableAMSDSPLink27.Update();
                    tableStAmorLink30.Update();
                    tableStAmorWzorcoweLink33.Update();
                    tableAMNKaSTraLink36.Update();
                    tableKastra_KOPLink39.Update();
                    tableAMCzSklLink42.Update();
                    tableCzSklad_KOPLink45.Update();
                    tableAMDokOperLink48.Update();
                    tableDokOper_KOPLink51.Update();
                    tableINFODOKLink54.Update();
                    tableCzSklaDokLink57.Update();
                    tableCzSklaDok_KOPLink60.Update();
                    tableStawkiWarLink63.Update();
                    tableParDefPKLink66.Update();
                    tableAMSZaklLink69.Update();
                    tableAMStanKoszLink72.Update();
                    tableAMSMOdLink75.Update();
                    tableAMParAmorLink78.Update();
                    tableAMSSGWLink81.Update();
                    tableAMSDotacLink84.Update();
                    tableAMRodzWNPLink87.Update();
                    tableAMSGrpWNPLink90.Update();
                    tableAMRodzDzLink93.Update();
                    tableAMGrupRoMaLink96.Update();
                    tableAMRoMajLink99.Update();
                    tableAMSTypLink102.Update();
                    tableSMPKLink105.Update();
                    tableSKontLink108.Update();
                    tableDefKontMPKLink111.Update();
                    tableDefZdarzMPKLink114.Update();
                    tableKaOpisLink117.Update();
                    tableAMRozKoszLink120.Update();
                    tableRozKosz_KOPLink123.Update();
                    tableMPK_do_FKLink126.Update();
                    tableAMSezonLink129.Update();
                    tablePrzekazywanieLink132.Update();
                    tableRaportLink135.Update();
                    tablePrzegladarkiLink138.Update();
                    tableDefPrzeglLink141.Update();
                    tableWydrKartLink144.Update();
                    tableNotesLink147.Update();
                    tableparamdodLink150.Update();
                    tableParPKOdpisLink153.Update();
                    tablePK_OdpisLink156.Update();
                    tableRodzInwLink159.Update();
                    tableNagInwLink162.Update();
                    tableDalrafenInwLink165.Update();
                    tableBazyLink168.Update();
                    tablePolaLink171.Update();
                    tableDefDodZdarzMPKLink174.Update();
                    tableRozKoszDodZdLink177.Update();
                    tableDokPrzerzLink180.Update();
                    tableKaPrefLink183.Update();
                }
                // Same calls as the create block: the flag that is set affects only how many times
                // each wrapper's Update runs, not which method is called.
                if( executionControl.IsUpdateMode )
                {
                    tableKastra_USBOLink0.Update();
                    tableAMSlDostLink3.Update();
                    tableStosyNrDokLink6.Update();
                    tableBlokNrDokLink9.Update();
                    tableAMSlDokLink12.Update();
                    tableSOperacjiLink15.Update();
                    tableSGrupLink18.Update();
                    tableSPodGrLink21.Update();
                    tableAMSKRSTLink24.Update();
                    tableAMSDSPLink27.Update();
                    tableStAmorLink30.Update();
                    tableStAmorWzorcoweLink33.Update();
                    tableAMNKaSTraLink36.Update();
                    tableKastra_KOPLink39.Update();
                    tableAMCzSklLink42.Update();
                    tableCzSklad_KOPLink45.Update();
                    tableAMDokOperLink48.Update();
                    tableDokOper_KOPLink51.Update();
                    tableINFODOKLink54.Update();
                    tableCzSklaDokLink57.Update();
                    tableCzSklaDok_KOPLink60.Update();
                    tableStawkiWarLink63.Update();
                    tableParDefPKLink66.Update();
                    tableAMSZaklLink69.Update();
                    tableAMStanKoszLink72.Update();
                    tableAMSMOdLink75.Update();
                    tableAMParAmorLink78.Update();
                    tableAMSSGWLink81.Update();
                    tableAMSDotacLink84.Update();
                    tableAMRodzWNPLink87.Update();
                    tableAMSGrpWNPLink90.Update();
                    tableAMRodzDzLink93.Update();
                    tableAMGrupRoMaLink96.Update();
                    tableAMRoMajLink99.Update();
                    tableAMSTypLink102.Update();
                    tableSMPKLink105.Update();
                    tableSKontLink108.Update();
                    tableDefKontMPKLink111.Update();
                    tableDefZdarzMPKLink114.Update();
                    tableKaOpisLink117.Update();
                    tableAMRozKoszLink120.Update();
                    tableRozKosz_KOPLink123.Update();
                    tableMPK_do_FKLink126.Update();
                    tableAMSezonLink129.Update();
                    tablePrzekazywanieLink132.Update();
                    tableRaportLink135.Update();
                    tablePrzegladarkiLink138.Update();
                    tableDefPrzeglLink141.Update();
                    tableWydrKartLink144.Update();
                    tableNotesLink147.Update();
                    tableparamdodLink150.Update();
                    tableParPKOdpisLink153.Update();
                    tablePK_OdpisLink156.Update();
                    tableRodzInwLink159.Update();
                    tableNagInwLink162.Update();
                    tableDalrafenInwLink165.Update();
                    tableBazyLink168.Update();
                    tablePolaLink171.Update();
                    tableDefDodZdarzMPKLink174.Update();
                    tableRozKoszDodZdLink177.Update();
                    tableDokPrzerzLink180.Update();
                    tableKaPrefLink183.Update();
                }
                // The delete-mode block also calls Update on every wrapper; no separate delete
                // method is used in this class.
                if( executionControl.IsDeleteMode )
                {
                    tableKastra_USBOLink0.Update();
                    tableAMSlDostLink3.Update();
                    tableStosyNrDokLink6.Update();
                    tableBlokNrDokLink9.Update();
                    tableAMSlDokLink12.Update();
                    tableSOperacjiLink15.Update();
                    tableSGrupLink18.Update();
                    tableSPodGrLink21.Update();
                    tableAMSKRSTLink24.Update();
                    tableAMSDSPLink27.Update();
                    tableStAmorLink30.Update();
                    tableStAmorWzorcoweLink33.Update();
                    tableAMNKaSTraLink36.Update();
                    tableKastra_KOPLink39.Update();
                    tableAMCzSklLink42.Update();
                    tableCzSklad_KOPLink45.Update();
                    tableAMDokOperLink48.Update();
                    tableDokOper_KOPLink51.Update();
                    tableINFODOKLink54.Update();
                    tableCzSklaDokLink57.Update();
                    tableCzSklaDok_KOPLink60.Update();
                    tableStawkiWarLink63.Update();
                    tableParDefPKLink66.Update();
                    tableAMSZaklLink69.Update();
                    tableAMStanKoszLink72.Update();
                    tableAMSMOdLink75.Update();
                    tableAMParAmorLink78.Update();
                    tableAMSSGWLink81.Update();
                    tableAMSDotacLink84.Update();
                    tableAMRodzWNPLink87.Update();
                    tableAMSGrpWNPLink90.Update();
                    tableAMRodzDzLink93.Update();
                    tableAMGrupRoMaLink96.Update();
                    tableAMRoMajLink99.Update();
                    tableAMSTypLink102.Update();
                    tableSMPKLink105.Update();
                    tableSKontLink108.Update();
                    tableDefKontMPKLink111.Update();
                    tableDefZdarzMPKLink114.Update();
                    tableKaOpisLink117.Update();
                    tableAMRozKoszLink120.Update();
                    tableRozKosz_KOPLink123.Update();
                    tableMPK_do_FKLink126.Update();
                    tableAMSezonLink129.Update();
                    tablePrzekazywanieLink132.Update();
                    tableRaportLink135.Update();
                    tablePrzegladarkiLink138.Update();
                    tableDefPrzeglLink141.Update();
                    tableWydrKartLink144.Update();
                    tableNotesLink147.Update();
                    tableparamdodLink150.Update();
                    tableParPKOdpisLink153.Update();
                    tablePK_OdpisLink156.Update();
                    tableRodzInwLink159.Update();
                    tableNagInwLink162.Update();
                    tableDalrafenInwLink165.Update();
                    tableBazyLink168.Update();
                    tablePolaLink171.Update();
                    tableDefDodZdarzMPKLink174.Update();
                    tableRozKoszDodZdLink177.Update();
                    tableDokPrzerzLink180.Update();
                    tableKaPrefLink183.Update();
                }
                // Runs once per loop turn after the mode blocks, including a turn in which no mode
                // flag was set and no wrapper was updated.
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on the stack; being virtual, an override
            // executes here under the same condition.
            Terminate();
            // Removes the object added at the start of this call. The executionControl field is
            // left pointing at it.
            KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
        }

        /// <summary>
        /// Ends a pass: calls CloseForm, then for every wrapper, in declaration order, sets its
        /// DataSource field to null and calls ResetIdentity. Afterwards each null check in
        /// DataInitialize fails, so a further load would only reset wrappers until InitDatabase
        /// runs again, which the next Run call does before its loop.
        /// </summary>
        public virtual void Terminate()
        {
            // Called before any engine is dropped; CloseForm is empty in this class, so an
            // override is the only way this step does anything.
            CloseForm();
            // Only the reference is cleared; this code does not close or dispose the engine
            // object.
            DataSource0tableKastra_USBO = null;
            // The same ResetIdentity call DataInitialize makes before each read; here it follows
            // the clearing of the engine for the same wrapper.
            tableKastra_USBOLink0.ResetIdentity();
            DataSource3tableAMSlDost = null;
            tableAMSlDostLink3.ResetIdentity();
            DataSource6tableStosyNrDok = null;
            tableStosyNrDokLink6.ResetIdentity();
            DataSource9tableBlokNrDok = null;
            tableBlokNrDokLink9.ResetIdentity();
            DataSource12tableAMSlDok = null;
            tableAMSlDokLink12.ResetIdentity();
            DataSource15tableSOperacji = null;
            tableSOperacjiLink15.ResetIdentity();
            DataSource18tableSGrup = null;
            tableSGrupLink18.ResetIdentity();
            DataSource21tableSPodGr = null;
            tableSPodGrLink21.ResetIdentity();
            DataSource24tableAMSKRST = null;
            tableAMSKRSTLink24.ResetIdentity();
            DataSource27tableAMSDSP = null;
            tableAMSDSPLink27.ResetIdentity();
            DataSource30tableStAmor = null;
            tableStAmorLink30.ResetIdentity();
            DataSource33tableStAmorWzorcowe = null;
            tableStAmorWzorcoweLink33.ResetIdentity();
            DataSource36tableAMNKaSTra = null;
            tableAMNKaSTraLink36.ResetIdentity();
            DataSource39tableKastra_KOP = null;
            tableKastra_KOPLink39.ResetIdentity();
            DataSource42tableAMCzSkl = null;
            tableAMCzSklLink42.ResetIdentity();
            DataSource45tableCzSklad_KOP = null;
            tableCzSklad_KOPLink45.ResetIdentity();
            DataSource48tableAMDokOper = null;
            tableAMDokOperLink48.ResetIdentity();
            DataSource51tableDokOper_KOP = null;
            tableDokOper_KOPLink51.ResetIdentity();
            DataSource54tableINFODOK = null;
            tableINFODOKLink54.ResetIdentity();
            DataSource57tableCzSklaDok = null;
            tableCzSklaDokLink57.ResetIdentity();
            DataSource60tableCzSklaDok_KOP = null;
            tableCzSklaDok_KOPLink60.ResetIdentity();
            DataSource63tableStawkiWar = null;
            tableStawkiWarLink63.ResetIdentity();
            DataSource66tableParDefPK = null;
            tableParDefPKLink66.ResetIdentity();
            DataSource69tableAMSZakl = null;
            tableAMSZaklLink69.ResetIdentity();
            DataSource72tableAMStanKosz = null;
            tableAMStanKoszLink72.ResetIdentity();
            DataSource75tableAMSMOd = null;
            tableAMSMOdLink75.ResetIdentity();
            // AMParAmor is released like every other wrapper; its Okres_obrot key plays no part in
            // this step.
            DataSource78tableAMParAmor = null;
            tableAMParAmorLink78.ResetIdentity();
            DataSource81tableAMSSGW = null;
            tableAMSSGWLink81.ResetIdentity();
            DataSource84tableAMSDotac = null;
            tableAMSDotacLink84.ResetIdentity();
            DataSource87tableAMRodzWNP = null;
            tableAMRodzWNPLink87.ResetIdentity();
            DataSource90tableAMSGrpWNP = null;
            tableAMSGrpWNPLink90.ResetIdentity();
            DataSource93tableAMRodzDz = null;
            tableAMRodzDzLink93.ResetIdentity();
            DataSource96tableAMGrupRoMa = null;
            tableAMGrupRoMaLink96.ResetIdentity();
            DataSource99tableAMRoMaj = null;
            tableAMRoMajLink99.ResetIdentity();
            DataSource102tableAMSTyp = null;
            tableAMSTypLink102.ResetIdentity();
            DataSource105tableSMPK = null;
            tableSMPKLink105.ResetIdentity();
            DataSource108tableSKont = null;
            tableSKontLink108.ResetIdentity();
            DataSource111tableDefKontMPK = null;
            tableDefKontMPKLink111.ResetIdentity();
            DataSource114tableDefZdarzMPK = null;
            tableDefZdarzMPKLink114.ResetIdentity();
            DataSource117tableKaOpis = null;
            tableKaOpisLink117.ResetIdentity();
            DataSource120tableAMRozKosz = null;
            tableAMRozKoszLink120.ResetIdentity();
            DataSource123tableRozKosz_KOP = null;
            tableRozKosz_KOPLink123.ResetIdentity();
            DataSource126tableMPK_do_FK = null;
            tableMPK_do_FKLink126.ResetIdentity();
            DataSource129tableAMSezon = null;
            tableAMSezonLink129.ResetIdentity();
            DataSource132tablePrzekazywanie = null;
            tablePrzekazywanieLink132.ResetIdentity();
            DataSource135tableRaport = null;
            tableRaportLink135.ResetIdentity();
            DataSource138tablePrzegladarki = null;
            tablePrzegladarkiLink138.ResetIdentity();
            DataSource141tableDefPrzegl = null;
            tableDefPrzeglLink141.ResetIdentity();
            DataSource144tableWydrKart = null;
            tableWydrKartLink144.ResetIdentity();
            DataSource147tableNotes = null;
            tableNotesLink147.ResetIdentity();
            DataSource150tableparamdod = null;
            tableparamdodLink150.ResetIdentity();
            DataSource153tableParPKOdpis = null;
            tableParPKOdpisLink153.ResetIdentity();
            DataSource156tablePK_Odpis = null;
            tablePK_OdpisLink156.ResetIdentity();
            DataSource159tableRodzInw = null;
            tableRodzInwLink159.ResetIdentity();
            DataSource162tableNagInw = null;
            tableNagInwLink162.ResetIdentity();
            DataSource165tableDalrafenInw = null;
            tableDalrafenInwLink165.ResetIdentity();
            DataSource168tableBazy = null;
            tableBazyLink168.ResetIdentity();
            DataSource171tablePola = null;
            tablePolaLink171.ResetIdentity();
            DataSource174tableDefDodZdarzMPK = null;
            tableDefDodZdarzMPKLink174.ResetIdentity();
            DataSource177tableRozKoszDodZd = null;
            tableRozKoszDodZdLink177.ResetIdentity();
            DataSource180tableDokPrzerz = null;
            tableDokPrzerzLink180.ResetIdentity();
            // KaPref is the last pair; a table added to the class needs a matching pair here.
            DataSource183tableKaPref = null;
            tableKaPrefLink183.ResetIdentity();
        }

        /// <summary>
        /// Empty virtual hook. Terminate calls it first, while every engine field is still set, so
        /// an override can still use them.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Loads the data for one row and tells Run whether to execute the loop body. Keys are
        /// disabled on entry and enabled again on each of its three return paths. The early exit
        /// depends only on CurrentDataRow: loading goes ahead when it is -1. A load records
        /// RowNumber in CurrentDataRow, resets dirty state and returns DataInitialize's result.
        /// </summary>
        public virtual bool RowLoadData( int RowNumber )
        {
            // Set before anything else; every return below first sets it back to false, so only an
            // exception from DataInitialize or ResetDirty can leave keys disabled.
            executionControl.DisableKeys = true;
            bool Result;
            bool error = true;
            // error is already true, so the || short-circuits: PoolEscKey is not called and error
            // stays true. The test below thus returns false whenever CurrentDataRow is not -1, for
            // example on the second call of Run's loop, when it is 0.
            error = error || KMPRuntime.Lang.Keyboard.PoolEscKey();
            // Only a CurrentDataRow of exactly -1 lets the load proceed; any other value, such as
            // the 0 left by a first load, leads straight to the early return without touching the
            // wrappers or their dirty state.
            if( executionControl.CurrentDataRow != - 1 )
            {
                if( ( error ) )
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize refreshes every wrapper from row 0 of its engine; Result takes its
            // return value and selects the path below.
            Result = DataInitialize( RowNumber );
            // Stored before Result is checked, so CurrentDataRow takes RowNumber on both paths; in
            // Run's first turn it changes from -1 to 0, which is what makes the next call return
            // false early.
            executionControl.CurrentDataRow = RowNumber;
            // Success path: dirty state is reset and keys re-enabled before Run receives true and
            // proceeds to its Update blocks.
            if( ( Result ) )
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // Same clean-up as the success path, so dirty state and key state after this call do
            // not depend on Result.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Refreshes every wrapper from the first row of its engine. It resets all identities
        /// first, then for each non-null engine calls ReinitSource and checks for row 0: if
        /// present, the row is read into the wrapper's identity and key member; if absent, the
        /// identity is reset again and the key member is set to zero or an empty string. Example:
        /// an engine with three rows yields the values of row 0, an empty engine yields the cleared
        /// key. It returns true in every case.
        /// </summary>
        private bool DataInitialize( int RowNumber )
        {
            // All identities are reset before any engine is read. For a wrapper whose DataSource
            // field is null this is the only reset it gets, because both guarded blocks below skip
            // it.
            tableKastra_USBOLink0.ResetIdentity();
            tableAMSlDostLink3.ResetIdentity();
            tableStosyNrDokLink6.ResetIdentity();
            tableBlokNrDokLink9.ResetIdentity();
            tableAMSlDokLink12.ResetIdentity();
            tableSOperacjiLink15.ResetIdentity();
            tableSGrupLink18.ResetIdentity();
            tableSPodGrLink21.ResetIdentity();
            tableAMSKRSTLink24.ResetIdentity();
            tableAMSDSPLink27.ResetIdentity();
            tableStAmorLink30.ResetIdentity();
            tableStAmorWzorcoweLink33.ResetIdentity();
            tableAMNKaSTraLink36.ResetIdentity();
            tableKastra_KOPLink39.ResetIdentity();
            tableAMCzSklLink42.ResetIdentity();
            tableCzSklad_KOPLink45.ResetIdentity();
            tableAMDokOperLink48.ResetIdentity();
            tableDokOper_KOPLink51.ResetIdentity();
            tableINFODOKLink54.ResetIdentity();
            tableCzSklaDokLink57.ResetIdentity();
            tableCzSklaDok_KOPLink60.ResetIdentity();
            tableStawkiWarLink63.ResetIdentity();
            tableParDefPKLink66.ResetIdentity();
            tableAMSZaklLink69.ResetIdentity();
            tableAMStanKoszLink72.ResetIdentity();
            tableAMSMOdLink75.ResetIdentity();
            tableAMParAmorLink78.ResetIdentity();
            tableAMSSGWLink81.ResetIdentity();
            tableAMSDotacLink84.ResetIdentity();
            tableAMRodzWNPLink87.ResetIdentity();
            tableAMSGrpWNPLink90.ResetIdentity();
            tableAMRodzDzLink93.ResetIdentity();
            tableAMGrupRoMaLink96.ResetIdentity();
            tableAMRoMajLink99.ResetIdentity();
            tableAMSTypLink102.ResetIdentity();
            tableSMPKLink105.ResetIdentity();
            tableSKontLink108.ResetIdentity();
            tableDefKontMPKLink111.ResetIdentity();
            tableDefZdarzMPKLink114.ResetIdentity();
            tableKaOpisLink117.ResetIdentity();
            tableAMRozKoszLink120.ResetIdentity();
            tableRozKosz_KOPLink123.ResetIdentity();
            tableMPK_do_FKLink126.ResetIdentity();
            tableAMSezonLink129.ResetIdentity();
            tablePrzekazywanieLink132.ResetIdentity();
            tableRaportLink135.ResetIdentity();
            tablePrzegladarkiLink138.ResetIdentity();
            tableDefPrzeglLink141.ResetIdentity();
            tableWydrKartLink144.ResetIdentity();
            tableNotesLink147.ResetIdentity();
            tableparamdodLink150.ResetIdentity();
            tableParPKOdpisLink153.ResetIdentity();
            tablePK_OdpisLink156.ResetIdentity();
            tableRodzInwLink159.ResetIdentity();
            tableNagInwLink162.ResetIdentity();
            tableDalrafenInwLink165.ResetIdentity();
            tableBazyLink168.ResetIdentity();
            tablePolaLink171.ResetIdentity();
            tableDefDodZdarzMPKLink174.ResetIdentity();
            tableRozKoszDodZdLink177.ResetIdentity();
            tableDokPrzerzLink180.ResetIdentity();
            tableKaPrefLink183.ResetIdentity();
            // ReinitSource runs before HasRow and ReadRow, so the row check and the read use the
            // engine after reinitialisation; the null test skips wrappers whose engine was never
            // set or was cleared by Terminate.
            if( DataSource0tableKastra_USBO != null )
            {
                DataSource0tableKastra_USBO.ReinitSource();
            }
            // The null test is repeated for the read step; for each wrapper the reinit block and
            // the read block are guarded separately by the same condition.
            if( DataSource0tableKastra_USBO != null )
            {
                // Only row 0 is examined: with three rows, row 0 is read and the others are left
                // alone; with none, the else branch runs.
                if( DataSource0tableKastra_USBO.HasRow( 0 ) )
                {
                    // rr is a System.Data.DataRowView over row 0, passed to both read calls that
                    // follow.
                    System.Data.DataRowView rr = DataSource0tableKastra_USBO.ReadRow( 0 );
                    // ReadIdentity precedes the key read in every block; keep the two calls
                    // together and in this order.
                    tableKastra_USBOLink0.ReadIdentity( rr );
                    // Reads Rok, the member this wrapper registered in RegisterFields; other
                    // wrappers call the Read method of their own registered member at this point.
                    tableKastra_USBOLink0.ReadRok( rr );
                }
                else
                {
                    // Reached when the engine exists but has no row 0. The identity is reset again
                    // and the key member cleared, so the key does not keep a value from an earlier
                    // load.
                    tableKastra_USBOLink0.ResetIdentity();
                    // For Kastra_USBO the key is an object with a nested Rok, set to 0; several
                    // other wrappers assign 0L to Rok itself, so the form of this line depends on
                    // the wrapper's type and cannot be copied unchanged between blocks.
                    tableKastra_USBOLink0.Rok.Rok = 0;
                }
            }
            if( DataSource3tableAMSlDost != null )
            {
                DataSource3tableAMSlDost.ReinitSource();
            }
            if( DataSource3tableAMSlDost != null )
            {
                if( DataSource3tableAMSlDost.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource3tableAMSlDost.ReadRow( 0 );
                    tableAMSlDostLink3.ReadIdentity( rr );
                    tableAMSlDostLink3.ReadRok( rr );
                }
                else
                {
                    tableAMSlDostLink3.ResetIdentity();
                    // AMSlDost assigns the long literal 0L directly to Rok, unlike Kastra_USBO
                    // above, where Rok holds a nested Rok member.
                    tableAMSlDostLink3.Rok = 0L;
                }
            }
            if( DataSource6tableStosyNrDok != null )
            {
                DataSource6tableStosyNrDok.ReinitSource();
            }
            if( DataSource6tableStosyNrDok != null )
            {
                if( DataSource6tableStosyNrDok.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource6tableStosyNrDok.ReadRow( 0 );
                    tableStosyNrDokLink6.ReadIdentity( rr );
                    tableStosyNrDokLink6.ReadRok( rr );
                }
                else
                {
                    tableStosyNrDokLink6.ResetIdentity();
                    tableStosyNrDokLink6.Rok.Rok = 0;
                }
            }
            if( DataSource9tableBlokNrDok != null )
            {
                DataSource9tableBlokNrDok.ReinitSource();
            }
            if( DataSource9tableBlokNrDok != null )
            {
                if( DataSource9tableBlokNrDok.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource9tableBlokNrDok.ReadRow( 0 );
                    tableBlokNrDokLink9.ReadIdentity( rr );
                    tableBlokNrDokLink9.ReadRok( rr );
                }
                else
                {
                    tableBlokNrDokLink9.ResetIdentity();
                    tableBlokNrDokLink9.Rok.Rok = 0;
                }
            }
            if( DataSource12tableAMSlDok != null )
            {
                DataSource12tableAMSlDok.ReinitSource();
            }
            if( DataSource12tableAMSlDok != null )
            {
                if( DataSource12tableAMSlDok.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource12tableAMSlDok.ReadRow( 0 );
                    tableAMSlDokLink12.ReadIdentity( rr );
                    tableAMSlDokLink12.ReadRok( rr );
                }
                else
                {
                    tableAMSlDokLink12.ResetIdentity();
                    tableAMSlDokLink12.Rok = 0L;
                }
            }
            if( DataSource15tableSOperacji != null )
            {
                DataSource15tableSOperacji.ReinitSource();
            }
            if( DataSource15tableSOperacji != null )
            {
                if( DataSource15tableSOperacji.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource15tableSOperacji.ReadRow( 0 );
                    tableSOperacjiLink15.ReadIdentity( rr );
                    tableSOperacjiLink15.ReadRok( rr );
                }
                else
                {
                    tableSOperacjiLink15.ResetIdentity();
                    tableSOperacjiLink15.Rok.Rok = 0;
                }
            }
            if( DataSource18tableSGrup != null )
            {
                DataSource18tableSGrup.ReinitSource();
            }
            if( DataSource18tableSGrup != null )
            {
                if( DataSource18tableSGrup.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource18tableSGrup.ReadRow( 0 );
                    tableSGrupLink18.ReadIdentity( rr );
                    tableSGrupLink18.ReadRok( rr );
                }
                else
                {
                    tableSGrupLink18.ResetIdentity();
                    tableSGrupLink18.Rok.Rok = 0;
                }
            }
            if( DataSource21tableSPodGr != null )
            {
                DataSource21tableSPodGr.ReinitSource();
            }
            if( DataSource21tableSPodGr != null )
            {
                if( DataSource21tableSPodGr.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource21tableSPodGr.ReadRow( 0 );
                    tableSPodGrLink21.ReadIdentity( rr );
                    tableSPodGrLink21.ReadRok( rr );
                }
                else
                {
                    tableSPodGrLink21.ResetIdentity();
                    tableSPodGrLink21.Rok.Rok = 0;
                }
            }
            if( DataSource24tableAMSKRST != null )
            {
                DataSource24tableAMSKRST.ReinitSource();
            }
            if( DataSource24tableAMSKRST != null )
            {
                if( DataSource24tableAMSKRST.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource24tableAMSKRST.ReadRow( 0 );
                    tableAMSKRSTLink24.ReadIdentity( rr );
                    tableAMSKRSTLink24.ReadRok( rr );
                }
                else
                {
                    tableAMSKRSTLink24.ResetIdentity();
                    tableAMSKRSTLink24.Rok = 0L;
                }
            }
            if( DataSource27tableAMSDSP != null )
            {
                DataSource27tableAMSDSP.ReinitSource();
            }
            if( DataSource27tableAMSDSP != null )
            {
                if( DataSource27tableAMSDSP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource27tableAMSDSP.ReadRow( 0 );
                    tableAMSDSPLink27.ReadIdentity( rr );
                    tableAMSDSPLink27.ReadRok( rr );
                }
                else
                {
                    tableAMSDSPLink27.ResetIdentity();
                    // AMSDSP uses the direct 0L form, while StAmor and StAmorWzorcowe, with the
                    // same field list, clear a nested Rok below.
                    tableAMSDSPLink27.Rok = 0L;
                }
            }
            if( DataSource30tableStAmor != null )
            {
                DataSource30tableStAmor.ReinitSource();
            }
            if( DataSource30tableStAmor != null )
            {
                if( DataSource30tableStAmor.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource30tableStAmor.ReadRow( 0 );
                    tableStAmorLink30.ReadIdentity( rr );
                    tableStAmorLink30.ReadRok( rr );
                }
                else
                {
                    tableStAmorLink30.ResetIdentity();
                    tableStAmorLink30.Rok.Rok = 0;
                }
            }
            if( DataSource33tableStAmorWzorcowe != null )
            {
                DataSource33tableStAmorWzorcowe.ReinitSource();
            }
            if( DataSource33tableStAmorWzorcowe != null )
            {
                if( DataSource33tableStAmorWzorcowe.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource33tableStAmorWzorcowe.ReadRow( 0 );
                    tableStAmorWzorcoweLink33.ReadIdentity( rr );
                    tableStAmorWzorcoweLink33.ReadRok( rr );
                }
                else
                {
                    tableStAmorWzorcoweLink33.ResetIdentity();
                    tableStAmorWzorcoweLink33.Rok.Rok = 0;
                }
            }
            if( DataSource36tableAMNKaSTra != null )
            {
                DataSource36tableAMNKaSTra.ReinitSource();
            }
            if( DataSource36tableAMNKaSTra != null )
            {
                if( DataSource36tableAMNKaSTra.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource36tableAMNKaSTra.ReadRow( 0 );
                    tableAMNKaSTraLink36.ReadIdentity( rr );
                    tableAMNKaSTraLink36.ReadRok( rr );
                }
                else
                {
                    tableAMNKaSTraLink36.ResetIdentity();
                    // AMNKaSTra uses 0L, and Kastra_KOP next clears Rok.Rok, despite sharing the
                    // same field list.
                    tableAMNKaSTraLink36.Rok = 0L;
                }
            }
            if( DataSource39tableKastra_KOP != null )
            {
                DataSource39tableKastra_KOP.ReinitSource();
            }
            if( DataSource39tableKastra_KOP != null )
            {
                if( DataSource39tableKastra_KOP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource39tableKastra_KOP.ReadRow( 0 );
                    tableKastra_KOPLink39.ReadIdentity( rr );
                    tableKastra_KOPLink39.ReadRok( rr );
                }
                else
                {
                    tableKastra_KOPLink39.ResetIdentity();
                    tableKastra_KOPLink39.Rok.Rok = 0;
                }
            }
            if( DataSource42tableAMCzSkl != null )
            {
                DataSource42tableAMCzSkl.ReinitSource();
            }
            if( DataSource42tableAMCzSkl != null )
            {
                if( DataSource42tableAMCzSkl.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource42tableAMCzSkl.ReadRow( 0 );
                    tableAMCzSklLink42.ReadIdentity( rr );
                    tableAMCzSklLink42.ReadRok( rr );
                }
                else
                {
                    tableAMCzSklLink42.ResetIdentity();
                    tableAMCzSklLink42.Rok = 0L;
                }
            }
            if( DataSource45tableCzSklad_KOP != null )
            {
                DataSource45tableCzSklad_KOP.ReinitSource();
            }
            if( DataSource45tableCzSklad_KOP != null )
            {
                if( DataSource45tableCzSklad_KOP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource45tableCzSklad_KOP.ReadRow( 0 );
                    tableCzSklad_KOPLink45.ReadIdentity( rr );
                    tableCzSklad_KOPLink45.ReadRok( rr );
                }
                else
                {
                    tableCzSklad_KOPLink45.ResetIdentity();
                    tableCzSklad_KOPLink45.Rok.Rok = 0;
                }
            }
            if( DataSource48tableAMDokOper != null )
            {
                DataSource48tableAMDokOper.ReinitSource();
            }
            if( DataSource48tableAMDokOper != null )
            {
                if( DataSource48tableAMDokOper.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource48tableAMDokOper.ReadRow( 0 );
                    tableAMDokOperLink48.ReadIdentity( rr );
                    tableAMDokOperLink48.ReadRok( rr );
                }
                else
                {
                    tableAMDokOperLink48.ResetIdentity();
                    tableAMDokOperLink48.Rok = 0L;
                }
            }
            if( DataSource51tableDokOper_KOP != null )
            {
                DataSource51tableDokOper_KOP.ReinitSource();
            }
            if( DataSource51tableDokOper_KOP != null )
            {
                if( DataSource51tableDokOper_KOP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource51tableDokOper_KOP.ReadRow( 0 );
                    tableDokOper_KOPLink51.ReadIdentity( rr );
                    tableDokOper_KOPLink51.ReadRok( rr );
                }
                else
                {
                    tableDokOper_KOPLink51.ResetIdentity();
                    tableDokOper_KOPLink51.Rok.Rok = 0;
                }
            }
            if( DataSource54tableINFODOK != null )
            {
                DataSource54tableINFODOK.ReinitSource();
            }
            if( DataSource54tableINFODOK != null )
            {
                if( DataSource54tableINFODOK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource54tableINFODOK.ReadRow( 0 );
                    tableINFODOKLink54.ReadIdentity( rr );
                    tableINFODOKLink54.ReadRok( rr );
                }
                else
                {
                    tableINFODOKLink54.ResetIdentity();
                    tableINFODOKLink54.Rok.Rok = 0;
                }
            }
            if( DataSource57tableCzSklaDok != null )
            {
                DataSource57tableCzSklaDok.ReinitSource();
            }
            if( DataSource57tableCzSklaDok != null )
            {
                if( DataSource57tableCzSklaDok.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource57tableCzSklaDok.ReadRow( 0 );
                    tableCzSklaDokLink57.ReadIdentity( rr );
                    tableCzSklaDokLink57.ReadRok( rr );
                }
                else
                {
                    tableCzSklaDokLink57.ResetIdentity();
                    tableCzSklaDokLink57.Rok.Rok = 0;
                }
            }
            if( DataSource60tableCzSklaDok_KOP != null )
            {
                DataSource60tableCzSklaDok_KOP.ReinitSource();
            }
            if( DataSource60tableCzSklaDok_KOP != null )
            {
                if( DataSource60tableCzSklaDok_KOP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource60tableCzSklaDok_KOP.ReadRow( 0 );
                    tableCzSklaDok_KOPLink60.ReadIdentity( rr );
                    tableCzSklaDok_KOPLink60.ReadRok( rr );
                }
                else
                {
                    tableCzSklaDok_KOPLink60.ResetIdentity();
                    tableCzSklaDok_KOPLink60.Rok.Rok = 0;
                }
            }
            if( DataSource63tableStawkiWar != null )
            {
                DataSource63tableStawkiWar.ReinitSource();
            }
            if( DataSource63tableStawkiWar != null )
            {
                if( DataSource63tableStawkiWar.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource63tableStawkiWar.ReadRow( 0 );
                    tableStawkiWarLink63.ReadIdentity( rr );
                    tableStawkiWarLink63.ReadRok( rr );
                }
                else
                {
                    tableStawkiWarLink63.ResetIdentity();
                    tableStawkiWarLink63.Rok.Rok = 0;
                }
            }
            if( DataSource66tableParDefPK != null )
            {
                DataSource66tableParDefPK.ReinitSource();
            }
            if( DataSource66tableParDefPK != null )
            {
                if( DataSource66tableParDefPK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource66tableParDefPK.ReadRow( 0 );
                    tableParDefPKLink66.ReadIdentity( rr );
                    tableParDefPKLink66.ReadRok( rr );
                }
                else
                {
                    tableParDefPKLink66.ResetIdentity();
                    tableParDefPKLink66.Rok.Rok = 0;
                }
            }
            if( DataSource69tableAMSZakl != null )
            {
                DataSource69tableAMSZakl.ReinitSource();
            }
            if( DataSource69tableAMSZakl != null )
            {
                if( DataSource69tableAMSZakl.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource69tableAMSZakl.ReadRow( 0 );
                    tableAMSZaklLink69.ReadIdentity( rr );
                    tableAMSZaklLink69.ReadRok( rr );
                }
                else
                {
                    tableAMSZaklLink69.ResetIdentity();
                    // AMSZakl, AMStanKosz and AMSMOd, whose field lists build on one another, all
                    // clear Rok with the direct 0L form.
                    tableAMSZaklLink69.Rok = 0L;
                }
            }
            if( DataSource72tableAMStanKosz != null )
            {
                DataSource72tableAMStanKosz.ReinitSource();
            }
            if( DataSource72tableAMStanKosz != null )
            {
                if( DataSource72tableAMStanKosz.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource72tableAMStanKosz.ReadRow( 0 );
                    tableAMStanKoszLink72.ReadIdentity( rr );
                    tableAMStanKoszLink72.ReadRok( rr );
                }
                else
                {
                    tableAMStanKoszLink72.ResetIdentity();
                    tableAMStanKoszLink72.Rok = 0L;
                }
            }
            if( DataSource75tableAMSMOd != null )
            {
                DataSource75tableAMSMOd.ReinitSource();
            }
            if( DataSource75tableAMSMOd != null )
            {
                if( DataSource75tableAMSMOd.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource75tableAMSMOd.ReadRow( 0 );
                    tableAMSMOdLink75.ReadIdentity( rr );
                    tableAMSMOdLink75.ReadRok( rr );
                }
                else
                {
                    tableAMSMOdLink75.ResetIdentity();
                    tableAMSMOdLink75.Rok = 0L;
                }
            }
            if( DataSource78tableAMParAmor != null )
            {
                DataSource78tableAMParAmor.ReinitSource();
            }
            if( DataSource78tableAMParAmor != null )
            {
                if( DataSource78tableAMParAmor.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource78tableAMParAmor.ReadRow( 0 );
                    tableAMParAmorLink78.ReadIdentity( rr );
                    // The one read of Okres_obrot in this method; it follows ReadIdentity as the
                    // Rok reads do.
                    tableAMParAmorLink78.ReadOkres_obrot( rr );
                }
                else
                {
                    tableAMParAmorLink78.ResetIdentity();
                    // Okres_obrot is cleared by assigning 0L to the member itself.
                    tableAMParAmorLink78.Okres_obrot = 0L;
                }
            }
            if( DataSource81tableAMSSGW != null )
            {
                DataSource81tableAMSSGW.ReinitSource();
            }
            if( DataSource81tableAMSSGW != null )
            {
                if( DataSource81tableAMSSGW.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource81tableAMSSGW.ReadRow( 0 );
                    tableAMSSGWLink81.ReadIdentity( rr );
                    tableAMSSGWLink81.ReadRok( rr );
                }
                else
                {
                    tableAMSSGWLink81.ResetIdentity();
                    tableAMSSGWLink81.Rok = 0L;
                }
            }
            if( DataSource84tableAMSDotac != null )
            {
                DataSource84tableAMSDotac.ReinitSource();
            }
            if( DataSource84tableAMSDotac != null )
            {
                if( DataSource84tableAMSDotac.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource84tableAMSDotac.ReadRow( 0 );
                    tableAMSDotacLink84.ReadIdentity( rr );
                    tableAMSDotacLink84.ReadRok( rr );
                }
                else
                {
                    tableAMSDotacLink84.ResetIdentity();
                    tableAMSDotacLink84.Rok = 0L;
                }
            }
            if( DataSource87tableAMRodzWNP != null )
            {
                DataSource87tableAMRodzWNP.ReinitSource();
            }
            if( DataSource87tableAMRodzWNP != null )
            {
                if( DataSource87tableAMRodzWNP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource87tableAMRodzWNP.ReadRow( 0 );
                    tableAMRodzWNPLink87.ReadIdentity( rr );
                    tableAMRodzWNPLink87.ReadRok( rr );
                }
                else
                {
                    tableAMRodzWNPLink87.ResetIdentity();
                    tableAMRodzWNPLink87.Rok = 0L;
                }
            }
            if( DataSource90tableAMSGrpWNP != null )
            {
                DataSource90tableAMSGrpWNP.ReinitSource();
            }
            if( DataSource90tableAMSGrpWNP != null )
            {
                if( DataSource90tableAMSGrpWNP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource90tableAMSGrpWNP.ReadRow( 0 );
                    tableAMSGrpWNPLink90.ReadIdentity( rr );
                    tableAMSGrpWNPLink90.ReadRok( rr );
                }
                else
                {
                    tableAMSGrpWNPLink90.ResetIdentity();
                    tableAMSGrpWNPLink90.Rok = 0L;
                }
            }
            if( DataSource93tableAMRodzDz != null )
            {
                DataSource93tableAMRodzDz.ReinitSource();
            }
            if( DataSource93tableAMRodzDz != null )
            {
                if( DataSource93tableAMRodzDz.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource93tableAMRodzDz.ReadRow( 0 );
                    tableAMRodzDzLink93.ReadIdentity( rr );
                    tableAMRodzDzLink93.ReadRok( rr );
                }
                else
                {
                    tableAMRodzDzLink93.ResetIdentity();
                    tableAMRodzDzLink93.Rok = 0L;
                }
            }
            if( DataSource96tableAMGrupRoMa != null )
            {
                DataSource96tableAMGrupRoMa.ReinitSource();
            }
            if( DataSource96tableAMGrupRoMa != null )
            {
                if( DataSource96tableAMGrupRoMa.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource96tableAMGrupRoMa.ReadRow( 0 );
                    tableAMGrupRoMaLink96.ReadIdentity( rr );
                    tableAMGrupRoMaLink96.ReadRok( rr );
                }
                else
                {
                    tableAMGrupRoMaLink96.ResetIdentity();
                    tableAMGrupRoMaLink96.Rok = 0L;
                }
            }
            if( DataSource99tableAMRoMaj != null )
            {
                DataSource99tableAMRoMaj.ReinitSource();
            }
            if( DataSource99tableAMRoMaj != null )
            {
                if( DataSource99tableAMRoMaj.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource99tableAMRoMaj.ReadRow( 0 );
                    tableAMRoMajLink99.ReadIdentity( rr );
                    tableAMRoMajLink99.ReadRok( rr );
                }
                else
                {
                    tableAMRoMajLink99.ResetIdentity();
                    tableAMRoMajLink99.Rok = 0L;
                }
            }
            if( DataSource102tableAMSTyp != null )
            {
                DataSource102tableAMSTyp.ReinitSource();
            }
            if( DataSource102tableAMSTyp != null )
            {
                if( DataSource102tableAMSTyp.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource102tableAMSTyp.ReadRow( 0 );
                    tableAMSTypLink102.ReadIdentity( rr );
                    tableAMSTypLink102.ReadRok( rr );
                }
                else
                {
                    tableAMSTypLink102.ResetIdentity();
                    tableAMSTypLink102.Rok = 0L;
                }
            }
            if( DataSource105tableSMPK != null )
            {
                DataSource105tableSMPK.ReinitSource();
            }
            if( DataSource105tableSMPK != null )
            {
                if( DataSource105tableSMPK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource105tableSMPK.ReadRow( 0 );
                    tableSMPKLink105.ReadIdentity( rr );
                    tableSMPKLink105.ReadRok( rr );
                }
                else
                {
                    tableSMPKLink105.ResetIdentity();
                    // SMPK and SKont clear a nested Rok, while AMSTyp just above uses the direct
                    // 0L form.
                    tableSMPKLink105.Rok.Rok = 0;
                }
            }
            if( DataSource108tableSKont != null )
            {
                DataSource108tableSKont.ReinitSource();
            }
            if( DataSource108tableSKont != null )
            {
                if( DataSource108tableSKont.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource108tableSKont.ReadRow( 0 );
                    tableSKontLink108.ReadIdentity( rr );
                    tableSKontLink108.ReadRok( rr );
                }
                else
                {
                    tableSKontLink108.ResetIdentity();
                    tableSKontLink108.Rok.Rok = 0;
                }
            }
            if( DataSource111tableDefKontMPK != null )
            {
                DataSource111tableDefKontMPK.ReinitSource();
            }
            if( DataSource111tableDefKontMPK != null )
            {
                if( DataSource111tableDefKontMPK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource111tableDefKontMPK.ReadRow( 0 );
                    tableDefKontMPKLink111.ReadIdentity( rr );
                    tableDefKontMPKLink111.ReadRok( rr );
                }
                else
                {
                    tableDefKontMPKLink111.ResetIdentity();
                    tableDefKontMPKLink111.Rok.Rok = 0;
                }
            }
            if( DataSource114tableDefZdarzMPK != null )
            {
                DataSource114tableDefZdarzMPK.ReinitSource();
            }
            if( DataSource114tableDefZdarzMPK != null )
            {
                if( DataSource114tableDefZdarzMPK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource114tableDefZdarzMPK.ReadRow( 0 );
                    tableDefZdarzMPKLink114.ReadIdentity( rr );
                    tableDefZdarzMPKLink114.ReadRok( rr );
                }
                else
                {
                    tableDefZdarzMPKLink114.ResetIdentity();
                    tableDefZdarzMPKLink114.Rok.Rok = 0;
                }
            }
            if( DataSource117tableKaOpis != null )
            {
                DataSource117tableKaOpis.ReinitSource();
            }
            if( DataSource117tableKaOpis != null )
            {
                if( DataSource117tableKaOpis.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource117tableKaOpis.ReadRow( 0 );
                    tableKaOpisLink117.ReadIdentity( rr );
                    // KaOpis reads RokS rather than Rok; the same holds for MPK_do_FK and
                    // Przekazywanie further down.
                    tableKaOpisLink117.ReadRokS( rr );
                }
                else
                {
                    tableKaOpisLink117.ResetIdentity();
                    // The nested member inside RokS is named Rok and is cleared to 0.
                    tableKaOpisLink117.RokS.Rok = 0;
                }
            }
            if( DataSource120tableAMRozKosz != null )
            {
                DataSource120tableAMRozKosz.ReinitSource();
            }
            if( DataSource120tableAMRozKosz != null )
            {
                if( DataSource120tableAMRozKosz.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource120tableAMRozKosz.ReadRow( 0 );
                    tableAMRozKoszLink120.ReadIdentity( rr );
                    tableAMRozKoszLink120.ReadRok( rr );
                }
                else
                {
                    tableAMRozKoszLink120.ResetIdentity();
                    tableAMRozKoszLink120.Rok.Rok = 0;
                }
            }
            if( DataSource123tableRozKosz_KOP != null )
            {
                DataSource123tableRozKosz_KOP.ReinitSource();
            }
            if( DataSource123tableRozKosz_KOP != null )
            {
                if( DataSource123tableRozKosz_KOP.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource123tableRozKosz_KOP.ReadRow( 0 );
                    tableRozKosz_KOPLink123.ReadIdentity( rr );
                    tableRozKosz_KOPLink123.ReadRok( rr );
                }
                else
                {
                    tableRozKosz_KOPLink123.ResetIdentity();
                    tableRozKosz_KOPLink123.Rok.Rok = 0;
                }
            }
            if( DataSource126tableMPK_do_FK != null )
            {
                DataSource126tableMPK_do_FK.ReinitSource();
            }
            if( DataSource126tableMPK_do_FK != null )
            {
                if( DataSource126tableMPK_do_FK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource126tableMPK_do_FK.ReadRow( 0 );
                    tableMPK_do_FKLink126.ReadIdentity( rr );
                    tableMPK_do_FKLink126.ReadRokS( rr );
                }
                else
                {
                    tableMPK_do_FKLink126.ResetIdentity();
                    tableMPK_do_FKLink126.RokS.Rok = 0;
                }
            }
            if( DataSource129tableAMSezon != null )
            {
                DataSource129tableAMSezon.ReinitSource();
            }
            if( DataSource129tableAMSezon != null )
            {
                if( DataSource129tableAMSezon.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource129tableAMSezon.ReadRow( 0 );
                    tableAMSezonLink129.ReadIdentity( rr );
                    tableAMSezonLink129.ReadRok( rr );
                }
                else
                {
                    tableAMSezonLink129.ResetIdentity();
                    // AMSezon is the last wrapper in the list to clear Rok with 0L; every later
                    // wrapper keyed on Rok clears a nested member instead.
                    tableAMSezonLink129.Rok = 0L;
                }
            }
            if( DataSource132tablePrzekazywanie != null )
            {
                DataSource132tablePrzekazywanie.ReinitSource();
            }
            if( DataSource132tablePrzekazywanie != null )
            {
                if( DataSource132tablePrzekazywanie.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource132tablePrzekazywanie.ReadRow( 0 );
                    tablePrzekazywanieLink132.ReadIdentity( rr );
                    tablePrzekazywanieLink132.ReadRokS( rr );
                }
                else
                {
                    tablePrzekazywanieLink132.ResetIdentity();
                    tablePrzekazywanieLink132.RokS.Rok = 0;
                }
            }
            if( DataSource135tableRaport != null )
            {
                DataSource135tableRaport.ReinitSource();
            }
            if( DataSource135tableRaport != null )
            {
                if( DataSource135tableRaport.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource135tableRaport.ReadRow( 0 );
                    tableRaportLink135.ReadIdentity( rr );
                    tableRaportLink135.ReadOperator( rr );
                }
                else
                {
                    tableRaportLink135.ResetIdentity();
                    // Operator is cleared through its nested Operator member set to an empty
                    // string; WydrKart below does the same.
                    tableRaportLink135.Operator.Operator = "";
                }
            }
            if( DataSource138tablePrzegladarki != null )
            {
                DataSource138tablePrzegladarki.ReinitSource();
            }
            if( DataSource138tablePrzegladarki != null )
            {
                if( DataSource138tablePrzegladarki.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource138tablePrzegladarki.ReadRow( 0 );
                    tablePrzegladarkiLink138.ReadIdentity( rr );
                    tablePrzegladarkiLink138.ReadBaza( rr );
                }
                else
                {
                    tablePrzegladarkiLink138.ResetIdentity();
                    // Baza is cleared through a nested SySlownik set to an empty string.
                    tablePrzegladarkiLink138.Baza.SySlownik = "";
                }
            }
            if( DataSource141tableDefPrzegl != null )
            {
                DataSource141tableDefPrzegl.ReinitSource();
            }
            if( DataSource141tableDefPrzegl != null )
            {
                if( DataSource141tableDefPrzegl.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource141tableDefPrzegl.ReadRow( 0 );
                    tableDefPrzeglLink141.ReadIdentity( rr );
                    tableDefPrzeglLink141.ReadBAZA( rr );
                }
                else
                {
                    tableDefPrzeglLink141.ResetIdentity();
                    // BAZA is a separate member from Baza above but is cleared the same way,
                    // through SySlownik.
                    tableDefPrzeglLink141.BAZA.SySlownik = "";
                }
            }
            if( DataSource144tableWydrKart != null )
            {
                DataSource144tableWydrKart.ReinitSource();
            }
            if( DataSource144tableWydrKart != null )
            {
                if( DataSource144tableWydrKart.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource144tableWydrKart.ReadRow( 0 );
                    tableWydrKartLink144.ReadIdentity( rr );
                    tableWydrKartLink144.ReadOperator( rr );
                }
                else
                {
                    tableWydrKartLink144.ResetIdentity();
                    tableWydrKartLink144.Operator.Operator = "";
                }
            }
            if( DataSource147tableNotes != null )
            {
                DataSource147tableNotes.ReinitSource();
            }
            if( DataSource147tableNotes != null )
            {
                if( DataSource147tableNotes.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource147tableNotes.ReadRow( 0 );
                    tableNotesLink147.ReadIdentity( rr );
                    tableNotesLink147.ReadKlucz20( rr );
                }
                else
                {
                    tableNotesLink147.ResetIdentity();
                    // Klucz20 is assigned an empty string directly, with no nested member.
                    tableNotesLink147.Klucz20 = "";
                }
            }
            if( DataSource150tableparamdod != null )
            {
                DataSource150tableparamdod.ReinitSource();
            }
            if( DataSource150tableparamdod != null )
            {
                if( DataSource150tableparamdod.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource150tableparamdod.ReadRow( 0 );
                    tableparamdodLink150.ReadIdentity( rr );
                    tableparamdodLink150.ReadProgram( rr );
                }
                else
                {
                    tableparamdodLink150.ResetIdentity();
                    // Program is likewise assigned an empty string directly.
                    tableparamdodLink150.Program = "";
                }
            }
            if( DataSource153tableParPKOdpis != null )
            {
                DataSource153tableParPKOdpis.ReinitSource();
            }
            if( DataSource153tableParPKOdpis != null )
            {
                if( DataSource153tableParPKOdpis.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource153tableParPKOdpis.ReadRow( 0 );
                    tableParPKOdpisLink153.ReadIdentity( rr );
                    tableParPKOdpisLink153.ReadRok( rr );
                }
                else
                {
                    tableParPKOdpisLink153.ResetIdentity();
                    tableParPKOdpisLink153.Rok.Rok = 0;
                }
            }
            if( DataSource156tablePK_Odpis != null )
            {
                DataSource156tablePK_Odpis.ReinitSource();
            }
            if( DataSource156tablePK_Odpis != null )
            {
                if( DataSource156tablePK_Odpis.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource156tablePK_Odpis.ReadRow( 0 );
                    tablePK_OdpisLink156.ReadIdentity( rr );
                    tablePK_OdpisLink156.ReadRok( rr );
                }
                else
                {
                    tablePK_OdpisLink156.ResetIdentity();
                    tablePK_OdpisLink156.Rok.Rok = 0;
                }
            }
            if( DataSource159tableRodzInw != null )
            {
                DataSource159tableRodzInw.ReinitSource();
            }
            if( DataSource159tableRodzInw != null )
            {
                if( DataSource159tableRodzInw.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource159tableRodzInw.ReadRow( 0 );
                    tableRodzInwLink159.ReadIdentity( rr );
                    tableRodzInwLink159.ReadRok( rr );
                }
                else
                {
                    tableRodzInwLink159.ResetIdentity();
                    tableRodzInwLink159.Rok.Rok = 0;
                }
            }
            if( DataSource162tableNagInw != null )
            {
                DataSource162tableNagInw.ReinitSource();
            }
            if( DataSource162tableNagInw != null )
            {
                if( DataSource162tableNagInw.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource162tableNagInw.ReadRow( 0 );
                    tableNagInwLink162.ReadIdentity( rr );
                    tableNagInwLink162.ReadRok( rr );
                }
                else
                {
                    tableNagInwLink162.ResetIdentity();
                    tableNagInwLink162.Rok.Rok = 0;
                }
            }
            if( DataSource165tableDalrafenInw != null )
            {
                DataSource165tableDalrafenInw.ReinitSource();
            }
            if( DataSource165tableDalrafenInw != null )
            {
                if( DataSource165tableDalrafenInw.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource165tableDalrafenInw.ReadRow( 0 );
                    tableDalrafenInwLink165.ReadIdentity( rr );
                    tableDalrafenInwLink165.ReadRok( rr );
                }
                else
                {
                    tableDalrafenInwLink165.ResetIdentity();
                    tableDalrafenInwLink165.Rok.Rok = 0;
                }
            }
            if( DataSource168tableBazy != null )
            {
                DataSource168tableBazy.ReinitSource();
            }
            if( DataSource168tableBazy != null )
            {
                if( DataSource168tableBazy.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource168tableBazy.ReadRow( 0 );
                    tableBazyLink168.ReadIdentity( rr );
                    tableBazyLink168.ReadNr( rr );
                }
                else
                {
                    tableBazyLink168.ResetIdentity();
                    // Nr is cleared through a nested Nr_kolejny set to 0; Pola below clears NrBazy
                    // the same way.
                    tableBazyLink168.Nr.Nr_kolejny = 0;
                }
            }
            if( DataSource171tablePola != null )
            {
                DataSource171tablePola.ReinitSource();
            }
            if( DataSource171tablePola != null )
            {
                if( DataSource171tablePola.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource171tablePola.ReadRow( 0 );
                    tablePolaLink171.ReadIdentity( rr );
                    tablePolaLink171.ReadNrBazy( rr );
                }
                else
                {
                    tablePolaLink171.ResetIdentity();
                    tablePolaLink171.NrBazy.Nr_kolejny = 0;
                }
            }
            if( DataSource174tableDefDodZdarzMPK != null )
            {
                DataSource174tableDefDodZdarzMPK.ReinitSource();
            }
            if( DataSource174tableDefDodZdarzMPK != null )
            {
                if( DataSource174tableDefDodZdarzMPK.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource174tableDefDodZdarzMPK.ReadRow( 0 );
                    tableDefDodZdarzMPKLink174.ReadIdentity( rr );
                    tableDefDodZdarzMPKLink174.ReadRok( rr );
                }
                else
                {
                    tableDefDodZdarzMPKLink174.ResetIdentity();
                    tableDefDodZdarzMPKLink174.Rok.Rok = 0;
                }
            }
            if( DataSource177tableRozKoszDodZd != null )
            {
                DataSource177tableRozKoszDodZd.ReinitSource();
            }
            if( DataSource177tableRozKoszDodZd != null )
            {
                if( DataSource177tableRozKoszDodZd.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource177tableRozKoszDodZd.ReadRow( 0 );
                    tableRozKoszDodZdLink177.ReadIdentity( rr );
                    tableRozKoszDodZdLink177.ReadRok( rr );
                }
                else
                {
                    tableRozKoszDodZdLink177.ResetIdentity();
                    tableRozKoszDodZdLink177.Rok.Rok = 0;
                }
            }
            if( DataSource180tableDokPrzerz != null )
            {
                DataSource180tableDokPrzerz.ReinitSource();
            }
            if( DataSource180tableDokPrzerz != null )
            {
                if( DataSource180tableDokPrzerz.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource180tableDokPrzerz.ReadRow( 0 );
                    tableDokPrzerzLink180.ReadIdentity( rr );
                    tableDokPrzerzLink180.ReadRok( rr );
                }
                else
                {
                    tableDokPrzerzLink180.ResetIdentity();
                    tableDokPrzerzLink180.Rok.Rok = 0;
                }
            }
            if( DataSource183tableKaPref != null )
            {
                DataSource183tableKaPref.ReinitSource();
            }
            if( DataSource183tableKaPref != null )
            {
                if( DataSource183tableKaPref.HasRow( 0 ) )
                {
                    System.Data.DataRowView rr = DataSource183tableKaPref.ReadRow( 0 );
                    tableKaPrefLink183.ReadIdentity( rr );
                    tableKaPrefLink183.ReadRok( rr );
                }
                else
                {
                    tableKaPrefLink183.ResetIdentity();
                    // KaPref is the last wrapper read; like StawkiWar it clears a nested Rok,
                    // whereas AMSezon with the same field list uses 0L.
                    tableKaPrefLink183.Rok.Rok = 0;
                }
            }
            // Returned unconditionally once all wrappers are handled, including when engines are
            // null or empty, so RowLoadData takes its success path whenever it calls this method.
            return true;
        }

        /// <summary>
        /// Returns false for either value of sendKeyBack; it is virtual, so a derived class can
        /// supply other behaviour.
        /// </summary>
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            return false;
        }
    }
}
