/*
 * Loads one record from the AMNKaSTra link, filtered by year, month, KRST and NrInw values taken
 * from the grandparent program, and then loads six related records from KaOpis, AMSezon,
 * DokOper_KOP, AMRoMaj, AMRodzWNP and DokPrzerz. Run builds the data sources, then loops on
 * RowLoadData, which runs DataInitialize to fill every link or reset it to zero, empty, false or
 * the initial date. RowInitialize then copies card values into two DokOper_KOP records: the
 * grandparent's tableDokOper_KOP and this class's own link, which is the one passed to Write. The
 * AMRoMaj and AMRodzWNP lookups use values read from the AMNKaSTra row, so they must load after
 * it.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    /// <summary>
    /// Fields of the seven links hold the current row's values; DataInitialize fills them and
    /// RowInitialize reads them, and the two update handlers refresh the AMRoMaj and AMRodzWNP
    /// links when the card's SyRoMaj or SyRodzWNP changes.
    /// </summary>
    public class KaSTra
    {
        /// <summary>
        /// Created anew in each Run and pushed onto FormStack.Stack for the length of that run; its
        /// mode flags pick which writes happen for a row, and RowLoadData uses CurrentDataRow and
        /// DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields and handed to every link's Register calls, so each constructor
        /// must call RegisterFields before the links are used through it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// The parent's own parent supplies every filter value and receives many copied fields, so
        /// parent and parent.parent must both be set before DataInitialize or RowInitialize runs.
        /// </summary>
        [ParentProgram(false, true)] 
        public Wczytaj_dane parent;
        /// <summary>
        /// These data sources stay null until InitDatabase assigns them from GetSource; each load
        /// step checks for null first and skips that link when it is null.
        /// </summary>
        private DataEngine DataSource0tableAMNKaSTra;
        private DataEngine DataSource47tableKaOpis;
        private DataEngine DataSource55tableAMSezon;
        private DataEngine DataSource73tableDokOper_KOP;
        private DataEngine DataSource176tableAMRoMaj;
        private DataEngine DataSource182tableAMRodzWNP;
        private DataEngine DataSource188tableDokPrzerz;
        /// <summary>
        /// One link object per table, created with the instance; they hold both the loaded values
        /// and the values written back in Run.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();
        public TableKaOpis tableKaOpisLink47 = new TableKaOpis();
        public TableAMSezon tableAMSezonLink55 = new TableAMSezon();
        public TableDokOper_KOP tableDokOper_KOPLink73 = new TableDokOper_KOP();
        public TableAMRoMaj tableAMRoMajLink176 = new TableAMRoMaj();
        public TableAMRodzWNP tableAMRodzWNPLink182 = new TableAMRodzWNP();
        public TableDokPrzerz tableDokPrzerzLink188 = new TableDokPrzerz();

        /// <summary>
        /// With this constructor parent stays null, so any load or copy step that goes through
        /// parent.parent would fail until parent is assigned.
        /// </summary>
        public KaSTra()
        {
            RegisterFields();
        }

        /// <summary>
        /// Keeps the calling Wczytaj_dane as parent; all filter values are later read from
        /// parentControl.parent.
        /// </summary>
        public KaSTra(ZenteNor.P_Edycja_Przesuniecie.Wczytaj_dane parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }


        /// <summary>
        /// Raised by the card link when its SyRoMaj changes, so the matching AMRoMaj row is looked
        /// up again at once instead of waiting for the next DataInitialize.
        /// </summary>
        private void Update_SyRoMajTableAMNKaSTraLink0(object sender, EventArgs e)
        {
            LoadTableRow176tableAMRoMaj();
        }

        /// <summary>
        /// Raised by the card link when its SyRodzWNP changes, so the AMRodzWNP row tracks the new
        /// value.
        /// </summary>
        private void Update_SyRodzWNPTableAMNKaSTraLink0(object sender, EventArgs e)
        {
            LoadTableRow182tableAMRodzWNP();
        }

        /// <summary>
        /// Runs the same query and read as the LINK176 block of DataInitialize, but on its own, for
        /// use from the SyRoMaj update handler.
        /// </summary>
        private void LoadTableRow176tableAMRoMaj()
        {
            // Skipped before InitDatabase has run, because the source is still null then.
            if (DataSource176tableAMRoMaj != null)
            {
                // The year comes from PAR_Rok_S, not from v_wzor_ROK as for the card, and Min and
                // Max get the same value; the where filter set in InitDatabase names only the Min
                // parameters.
                DataSource176tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink176.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                DataSource176tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink176.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                // The key is the card's current SyRoMaj, so this lookup is only meaningful once
                // the card row has been loaded or its SyRoMaj set.
                DataSource176tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink176.PrepareSyRoMaj(tableAMNKaSTraLink0.SyRoMaj));
                DataSource176tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink176.PrepareSyRoMaj(tableAMNKaSTraLink0.SyRoMaj));
                // Runs the query again with the new parameters; HasRow and ReadRow below see only
                // its result.
                DataSource176tableAMRoMaj.ReinitSource();
            }
            if (DataSource176tableAMRoMaj != null)
            {
            // Only the first matching row is used; the order comes from GetKey(1, true) in
            // InitDatabase.
            if (DataSource176tableAMRoMaj.HasRow(0))
            {
            	
            // Copies identity plus Rok, SyRoMaj and SyGrRoMaj, the three fields given to SetFields
            // for this link.
            System.Data.DataRowView row = DataSource176tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink176.ReadIdentity(row);
            tableAMRoMajLink176.ReadRok(row);
            tableAMRoMajLink176.ReadSyRoMaj(row);
            tableAMRoMajLink176.ReadSyGrRoMaj(row);

            }	
            else
            {
            	
            // With no match the link is cleared so an earlier SyGrRoMaj does not remain;
            // RowInitialize would then copy an empty SyGrRoMaj.
            tableAMRoMajLink176.ResetIdentity();
            tableAMRoMajLink176.Rok = 0;
            tableAMRoMajLink176.SyRoMaj = "";
            tableAMRoMajLink176.SyGrRoMaj = "";
            }
            }
        }

        /// <summary>
        /// Same pattern as LoadTableRow176tableAMRoMaj, keyed by PAR_Rok_S year and the card's
        /// SyRodzWNP, and called from the SyRodzWNP update handler.
        /// </summary>
        private void LoadTableRow182tableAMRodzWNP()
        {
            if (DataSource182tableAMRodzWNP != null)
            {
                // Min and Max both get the PAR_Rok_S year, and the filter uses only RokMin and
                // SyRodzWNPMin.
                DataSource182tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink182.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                DataSource182tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink182.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                // Depends on the card's SyRodzWNP, so the card row has to be current before this
                // lookup runs.
                DataSource182tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink182.PrepareSyRodzWNP(tableAMNKaSTraLink0.SyRodzWNP));
                DataSource182tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink182.PrepareSyRodzWNP(tableAMNKaSTraLink0.SyRodzWNP));
                DataSource182tableAMRodzWNP.ReinitSource();
            }
            if (DataSource182tableAMRodzWNP != null)
            {
            if (DataSource182tableAMRodzWNP.HasRow(0))
            {
            	
            // The first row gives Rok, SyRodzWNP and SyGrWNP; RowInitialize reads SyGrWNP from
            // here only when the card's WskWNP is true.
            System.Data.DataRowView row = DataSource182tableAMRodzWNP.ReadRow(0);
            tableAMRodzWNPLink182.ReadIdentity(row);
            tableAMRodzWNPLink182.ReadRok(row);
            tableAMRodzWNPLink182.ReadSyRodzWNP(row);
            tableAMRodzWNPLink182.ReadSyGrWNP(row);

            }	
            else
            {
            	
            // Clearing on a miss means an empty SyGrWNP reaches DokOper_KOP for a WskWNP card with
            // no matching AMRodzWNP row.
            tableAMRodzWNPLink182.ResetIdentity();
            tableAMRodzWNPLink182.Rok = 0;
            tableAMRodzWNPLink182.SyRodzWNP = "";
            tableAMRodzWNPLink182.SyGrWNP = "";
            }
            }
        }

        /// <summary>
        /// Subscribes the two refresh handlers; Run calls it once before InitDatabase, and
        /// DataInitialize removes and adds them again around its loads.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMNKaSTraLink0.eventUpdate_SyRoMaj += new System.EventHandler(this.Update_SyRoMajTableAMNKaSTraLink0);
            tableAMNKaSTraLink0.eventUpdate_SyRodzWNP += new System.EventHandler(this.Update_SyRodzWNPTableAMNKaSTraLink0);

        }

        /// <summary>
        /// Removing with a new delegate to the same instance method detaches the earlier one,
        /// because delegates to the same target and method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMNKaSTraLink0.eventUpdate_SyRoMaj -= new System.EventHandler(this.Update_SyRoMajTableAMNKaSTraLink0);
            tableAMNKaSTraLink0.eventUpdate_SyRodzWNP -= new System.EventHandler(this.Update_SyRodzWNPTableAMNKaSTraLink0);

        }

        /// <summary>
        /// Registers every link field with a new FieldStack; the field lists match the SetFields
        /// lists in InitDatabase, except that KaOpis lists SyZak, SyStan and SyMod there but
        /// registers only five fields here.
        /// </summary>
        private void RegisterFields()
        {
        	// Replaces any earlier FieldStack, so calling this twice would leave the fields
        	// registered only with the new one.
        	reflect = new FieldStack(this, false);
            // The 44 card fields, in the same order as the SetFields string and the Read calls in
            // DataInitialize.
            tableAMNKaSTraLink0.RegisterRok(reflect);
            tableAMNKaSTraLink0.RegisterMiesiac(reflect);
            tableAMNKaSTraLink0.RegisterKRST(reflect);
            tableAMNKaSTraLink0.RegisterNrInw(reflect);
            tableAMNKaSTraLink0.RegisterDSP(reflect);
            tableAMNKaSTraLink0.RegisterNazwa(reflect);
            tableAMNKaSTraLink0.RegisterSyZak(reflect);
            tableAMNKaSTraLink0.RegisterSyStan(reflect);
            tableAMNKaSTraLink0.RegisterSyMod(reflect);
            tableAMNKaSTraLink0.RegisterSyDost(reflect);
            tableAMNKaSTraLink0.RegisterSyRoMaj(reflect);
            tableAMNKaSTraLink0.RegisterSyGoWy(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzDz(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzWNP(reflect);
            tableAMNKaSTraLink0.RegisterSezon(reflect);
            tableAMNKaSTraLink0.RegisterSyTyp(reflect);
            tableAMNKaSTraLink0.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink0.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink0.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink0.RegisterMetodaBil(reflect);
            tableAMNKaSTraLink0.RegisterMetodaPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaPod(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwBil(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwPod(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink0.RegisterRokProd(reflect);
            tableAMNKaSTraLink0.RegisterMiesProd(reflect);
            tableAMNKaSTraLink0.RegisterNrFabr(reflect);
            tableAMNKaSTraLink0.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink0.RegisterDzEkspl(reflect);
            tableAMNKaSTraLink0.RegisterDzZakup(reflect);
            tableAMNKaSTraLink0.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink0.RegisterUmNarast(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink0.RegisterWskWNP(reflect);
            tableAMNKaSTraLink0.RegisterWskRozchCa(reflect);
            tableAMNKaSTraLink0.RegisterDzRozch(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink0.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink0.RegisterOdpisPod(reflect);
            // KaOpis contributes only its key and the two flags WskUzywania and WskUlepszenia,
            // which RowInitialize copies into DokOper_KOP.
            tableKaOpisLink47.RegisterRokS(reflect);
            tableKaOpisLink47.RegisterKRST(reflect);
            tableKaOpisLink47.RegisterNrInw(reflect);
            tableKaOpisLink47.RegisterWskUzywania(reflect);
            tableKaOpisLink47.RegisterWskUlepszenia(reflect);
            // The AMSezon M1 to M12 flags feed the MiesSezon string built in RowInitialize.
            tableAMSezonLink55.RegisterRok(reflect);
            tableAMSezonLink55.RegisterKRST(reflect);
            tableAMSezonLink55.RegisterNrInw(reflect);
            tableAMSezonLink55.RegisterM1(reflect);
            tableAMSezonLink55.RegisterM2(reflect);
            tableAMSezonLink55.RegisterM3(reflect);
            tableAMSezonLink55.RegisterM4(reflect);
            tableAMSezonLink55.RegisterM5(reflect);
            tableAMSezonLink55.RegisterM6(reflect);
            tableAMSezonLink55.RegisterM7(reflect);
            tableAMSezonLink55.RegisterM8(reflect);
            tableAMSezonLink55.RegisterM9(reflect);
            tableAMSezonLink55.RegisterM10(reflect);
            tableAMSezonLink55.RegisterM11(reflect);
            tableAMSezonLink55.RegisterM12(reflect);
            // DokOper_KOP registers all of its columns, including Puste96 to Puste100, matching
            // its SetFields list.
            tableDokOper_KOPLink73.RegisterRok(reflect);
            tableDokOper_KOPLink73.RegisterMies(reflect);
            tableDokOper_KOPLink73.RegisterSyDok(reflect);
            tableDokOper_KOPLink73.RegisterGrDok(reflect);
            tableDokOper_KOPLink73.RegisterSyOper(reflect);
            tableDokOper_KOPLink73.RegisterNrDumentu(reflect);
            tableDokOper_KOPLink73.RegisterGrpNum(reflect);
            tableDokOper_KOPLink73.RegisterRokS(reflect);
            tableDokOper_KOPLink73.RegisterDzSyst(reflect);
            tableDokOper_KOPLink73.RegisterDzWyst(reflect);
            tableDokOper_KOPLink73.RegisterDzReal(reflect);
            tableDokOper_KOPLink73.RegisterDzEksl(reflect);
            tableDokOper_KOPLink73.RegisterDzZakup(reflect);
            tableDokOper_KOPLink73.RegisterKRST(reflect);
            tableDokOper_KOPLink73.RegisterDSP(reflect);
            tableDokOper_KOPLink73.RegisterNrInw(reflect);
            tableDokOper_KOPLink73.RegisterNazwa(reflect);
            tableDokOper_KOPLink73.RegisterSyZak(reflect);
            tableDokOper_KOPLink73.RegisterSyStan(reflect);
            tableDokOper_KOPLink73.RegisterSyMod(reflect);
            tableDokOper_KOPLink73.RegisterLiczUmAm(reflect);
            tableDokOper_KOPLink73.RegisterRachBilPod(reflect);
            tableDokOper_KOPLink73.RegisterMetodaBil(reflect);
            tableDokOper_KOPLink73.RegisterMetodaPod(reflect);
            tableDokOper_KOPLink73.RegisterStopaUstBil(reflect);
            tableDokOper_KOPLink73.RegisterStopaUstPod(reflect);
            tableDokOper_KOPLink73.RegisterStopaBil(reflect);
            tableDokOper_KOPLink73.RegisterStopaPod(reflect);
            tableDokOper_KOPLink73.RegisterWspPodwBil(reflect);
            tableDokOper_KOPLink73.RegisterWspPodwPod(reflect);
            tableDokOper_KOPLink73.RegisterWspSkupNkup(reflect);
            tableDokOper_KOPLink73.RegisterOdpisBmcBil(reflect);
            tableDokOper_KOPLink73.RegisterOdpisBpcPod(reflect);
            tableDokOper_KOPLink73.RegisterBlokadaBil(reflect);
            tableDokOper_KOPLink73.RegisterBlokadaPod(reflect);
            tableDokOper_KOPLink73.RegisterSezon(reflect);
            tableDokOper_KOPLink73.RegisterMiesSezon(reflect);
            tableDokOper_KOPLink73.RegisterOdpisBil(reflect);
            tableDokOper_KOPLink73.RegisterOdpisPod(reflect);
            tableDokOper_KOPLink73.RegisterWPBrutto(reflect);
            tableDokOper_KOPLink73.RegisterUmPrzych(reflect);
            tableDokOper_KOPLink73.RegisterUmRozch(reflect);
            tableDokOper_KOPLink73.RegisterUmBiez(reflect);
            tableDokOper_KOPLink73.RegisterUmKor(reflect);
            tableDokOper_KOPLink73.RegisterUmNarast(reflect);
            tableDokOper_KOPLink73.RegisterAmBilBiez(reflect);
            tableDokOper_KOPLink73.RegisterAmBilKor(reflect);
            tableDokOper_KOPLink73.RegisterAmPodBiez(reflect);
            tableDokOper_KOPLink73.RegisterAmPodKor(reflect);
            tableDokOper_KOPLink73.RegisterAmNKUP(reflect);
            tableDokOper_KOPLink73.RegisterDotacjaNKUP(reflect);
            tableDokOper_KOPLink73.RegisterUlgaInw(reflect);
            tableDokOper_KOPLink73.RegisterWarUlepsz(reflect);
            tableDokOper_KOPLink73.RegisterSyRoMaj(reflect);
            tableDokOper_KOPLink73.RegisterSyGrRoMaj(reflect);
            tableDokOper_KOPLink73.RegisterSyGoWy(reflect);
            tableDokOper_KOPLink73.RegisterSyDotac(reflect);
            tableDokOper_KOPLink73.RegisterSyRodzDz(reflect);
            tableDokOper_KOPLink73.RegisterSyRodzWNP(reflect);
            tableDokOper_KOPLink73.RegisterSyGrWNP(reflect);
            tableDokOper_KOPLink73.RegisterSyTyp(reflect);
            tableDokOper_KOPLink73.RegisterSyDostaw(reflect);
            tableDokOper_KOPLink73.RegisterWskPrzychCa(reflect);
            tableDokOper_KOPLink73.RegisterWskPrzychCz(reflect);
            tableDokOper_KOPLink73.RegisterWskRozchCa(reflect);
            tableDokOper_KOPLink73.RegisterWskRozchCz(reflect);
            tableDokOper_KOPLink73.RegisterWskPrzerzutu(reflect);
            tableDokOper_KOPLink73.RegisterWskLaczenia(reflect);
            tableDokOper_KOPLink73.RegisterWskPodzialu(reflect);
            tableDokOper_KOPLink73.RegisterWskZmianKRST(reflect);
            tableDokOper_KOPLink73.RegisterWskUzywania(reflect);
            tableDokOper_KOPLink73.RegisterWskUlepszania(reflect);
            tableDokOper_KOPLink73.RegisterWskWNP(reflect);
            tableDokOper_KOPLink73.RegisterWskModOdpisu(reflect);
            tableDokOper_KOPLink73.RegisterRokProd(reflect);
            tableDokOper_KOPLink73.RegisterMiesProd(reflect);
            tableDokOper_KOPLink73.RegisterNrFabr(reflect);
            tableDokOper_KOPLink73.RegisterTresc1(reflect);
            tableDokOper_KOPLink73.RegisterTresc2(reflect);
            tableDokOper_KOPLink73.RegisterLpDz(reflect);
            tableDokOper_KOPLink73.RegisterPartKRST(reflect);
            tableDokOper_KOPLink73.RegisterPartDSP(reflect);
            tableDokOper_KOPLink73.RegisterPartNrInw(reflect);
            tableDokOper_KOPLink73.RegisterPartSyZak(reflect);
            tableDokOper_KOPLink73.RegisterPartSyStan(reflect);
            tableDokOper_KOPLink73.RegisterPartSyMod(reflect);
            tableDokOper_KOPLink73.RegisterIloCzSklad(reflect);
            tableDokOper_KOPLink73.RegisterPrzeTran(reflect);
            tableDokOper_KOPLink73.RegisterKoment(reflect);
            tableDokOper_KOPLink73.RegisterP1Ok(reflect);
            tableDokOper_KOPLink73.RegisterP2Ok(reflect);
            tableDokOper_KOPLink73.RegisterRokDot(reflect);
            tableDokOper_KOPLink73.RegisterMcDot(reflect);
            tableDokOper_KOPLink73.RegisterAmPodRozch(reflect);
            tableDokOper_KOPLink73.RegisterAmPodNarast(reflect);
            tableDokOper_KOPLink73.RegisterPuste96(reflect);
            tableDokOper_KOPLink73.RegisterPuste97(reflect);
            tableDokOper_KOPLink73.RegisterPuste98(reflect);
            tableDokOper_KOPLink73.RegisterPuste99(reflect);
            tableDokOper_KOPLink73.RegisterPuste100(reflect);
            // The two lookup links and DokPrzerz come last, matching their order in InitDatabase
            // and DataInitialize.
            tableAMRoMajLink176.RegisterRok(reflect);
            tableAMRoMajLink176.RegisterSyRoMaj(reflect);
            tableAMRoMajLink176.RegisterSyGrRoMaj(reflect);
            tableAMRodzWNPLink182.RegisterRok(reflect);
            tableAMRodzWNPLink182.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink182.RegisterSyGrWNP(reflect);
            tableDokPrzerzLink188.RegisterNrInw(reflect);
            tableDokPrzerzLink188.RegisterNrKol(reflect);
            tableDokPrzerzLink188.RegisterPartSyZak(reflect);
            tableDokPrzerzLink188.RegisterPartSyStan(reflect);
            tableDokPrzerzLink188.RegisterPartSyMod(reflect);
            tableDokPrzerzLink188.RegisterRok(reflect);
            tableDokPrzerzLink188.RegisterMc(reflect);

        }

        /// <summary>
        /// Called after every load so the values just read or reset count as the starting state of
        /// all seven links.
        /// </summary>
        private void ResetDirty()
        {
            tableAMNKaSTraLink0.ResetDirty();
            tableKaOpisLink47.ResetDirty();
            tableAMSezonLink55.ResetDirty();
            tableDokOper_KOPLink73.ResetDirty();
            tableAMRoMajLink176.ResetDirty();
            tableAMRodzWNPLink182.ResetDirty();
            tableDokPrzerzLink188.ResetDirty();
        }

        /// <summary>
        /// Static factory that only wraps the parent constructor; it gives a callable way to create
        /// the form for a given Wczytaj_dane.
        /// </summary>
        public static KaSTra Provide(ZenteNor.P_Edycja_Przesuniecie.Wczytaj_dane parentControl)
        {
            return new KaSTra(parentControl);
        }



        /// <summary>
        /// Copies card values into DokOper_KOP after each load; Run calls it before the mode
        /// checks, so anything written in Run already holds these values.
        /// </summary>
        private void RowInitialize()
        {
            //current processing rows and unmapped fields assignee
             this.parent.parent.tableDokOper_KOP.DSP = this.tableAMNKaSTraLink0.DSP;
             // Fields through this.parent.parent.tableDokOper_KOP go to the grandparent's record,
             // while later lines through tableDokOper_KOPLink73 go to this class's link, which is
             // the one Write is called on.
             this.parent.parent.tableDokOper_KOP.Nazwa.NZ_asortymentu = this.tableAMNKaSTraLink0.Nazwa;
             // SyZak, SyStan and SyMod come from DokPrzerz only when v_ost_nr_kol_przrz.Nr_kolejny
             // is not 0 and v_wiele_przerz is true; for example Nr_kolejny 3 with v_wiele_przerz
             // true takes PartSyZak.SY_zakladu_Z, while Nr_kolejny 0 takes the card's SyZak.
             this.parent.parent.tableDokOper_KOP.SyZak.SY_zakladu_Z = (int)((this.parent.parent.v_ost_nr_kol_przrz.Nr_kolejny != 0 && this.parent.parent.v_wiele_przerz) ? this.tableDokPrzerzLink188.PartSyZak.SY_zakladu_Z : this.tableAMNKaSTraLink0.SyZak);
             // Same rule as the line above, so all three fields come from the same source row for
             // a given pair of parent values.
             this.parent.parent.tableDokOper_KOP.SyStan.Konto_anal_ = (int)((this.parent.parent.v_ost_nr_kol_przrz.Nr_kolejny != 0 && this.parent.parent.v_wiele_przerz) ? this.tableDokPrzerzLink188.PartSyStan.Konto_anal_ : this.tableAMNKaSTraLink0.SyStan);
             this.parent.parent.tableDokOper_KOP.SyMod.Konto_anal_ = (int)((this.parent.parent.v_ost_nr_kol_przrz.Nr_kolejny != 0 && this.parent.parent.v_wiele_przerz) ? this.tableDokPrzerzLink188.PartSyMod.Konto_anal_ : this.tableAMNKaSTraLink0.SyMod);
             this.parent.parent.tableDokOper_KOP.SyRoMaj = this.tableAMNKaSTraLink0.SyRoMaj;
             this.parent.parent.tableDokOper_KOP.SyGoWy = this.tableAMNKaSTraLink0.SyGoWy;
             this.parent.parent.tableDokOper_KOP.SyRodzDz = this.tableAMNKaSTraLink0.SyRodzDz;
             this.parent.parent.tableDokOper_KOP.SyRodzWNP = this.tableAMNKaSTraLink0.SyRodzWNP;
             // Sezon is copied as a flag here, and the next line builds MiesSezon from the same
             // card flag.
             this.parent.parent.tableDokOper_KOP.Sezon.Tak_Nie_P = this.tableAMNKaSTraLink0.Sezon;
             // For a seasonal card each of M1 to M12 adds C when true and N when false, in month
             // order; with M1 to M6 true and M7 to M12 false the result is CCCCCCNNNNNN. For a
             // card that is not seasonal the value comes from Strings.Repeat("C", 12).
             this.parent.parent.tableDokOper_KOP.MiesSezon = (this.tableAMNKaSTraLink0.Sezon == true ? ""+ (this.tableAMSezonLink55.M1 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M2 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M3 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M4 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M5 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M6 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M7 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M8 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M9 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M10 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M11 == true ? "C" : "N") +""+ (this.tableAMSezonLink55.M12 == true ? "C" : "N") +"" : System.Convert.ToString( KMPRuntime.Lang.Strings.Repeat("C", 12)));
             this.parent.parent.tableDokOper_KOP.SyTyp = this.tableAMNKaSTraLink0.SyTyp;
             // From here these values go into this class's own DokOper_KOP link, not the
             // grandparent's record.
             this.tableDokOper_KOPLink73.LiczUmAm = this.tableAMNKaSTraLink0.LiczUmAm;
             this.tableDokOper_KOPLink73.RachBilPod = this.tableAMNKaSTraLink0.RachBilPod;
             // The names differ on the two sides: the card's WspSkupNskup fills WspSkupNkup.
             this.tableDokOper_KOPLink73.WspSkupNkup = this.tableAMNKaSTraLink0.WspSkupNskup;
             this.tableDokOper_KOPLink73.MetodaBil = this.tableAMNKaSTraLink0.MetodaBil;
             this.tableDokOper_KOPLink73.MetodaPod = this.tableAMNKaSTraLink0.MetodaPod;
             // Card booleans go into the Tak_Nie_P member of the DokOper_KOP wrapper fields.
             this.tableDokOper_KOPLink73.StopaUstBil.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstBil;
             this.tableDokOper_KOPLink73.StopaUstPod.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstPod;
             this.tableDokOper_KOPLink73.StopaBil = this.tableAMNKaSTraLink0.StopaBil;
             this.tableDokOper_KOPLink73.StopaPod = this.tableAMNKaSTraLink0.StopaPod;
             this.tableDokOper_KOPLink73.WspPodwBil = this.tableAMNKaSTraLink0.WspPodwBil;
             this.tableDokOper_KOPLink73.WspPodwPod = this.tableAMNKaSTraLink0.WspPodwPod;
             this.tableDokOper_KOPLink73.BlokadaBil.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaBil;
             this.tableDokOper_KOPLink73.BlokadaPod.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaPod;
             // SyDost, IloCzSkl, MiesProd and RokProd are cast to int on copy because the target
             // members are int.
             this.parent.parent.tableDokOper_KOP.SyDostaw.Konto_anal_ = (int)this.tableAMNKaSTraLink0.SyDost;
             this.parent.parent.tableDokOper_KOP.NrFabr = this.tableAMNKaSTraLink0.NrFabr;
             this.parent.parent.tableDokOper_KOP.IloCzSklad = (int)this.tableAMNKaSTraLink0.IloCzSkl;
             this.parent.parent.tableDokOper_KOP.MiesProd.Miesiac = (int)this.tableAMNKaSTraLink0.MiesProd;
             this.parent.parent.tableDokOper_KOP.RokProd.Rok = (int)this.tableAMNKaSTraLink0.RokProd;
             // The usage flag comes from the KaOpis link, so it is false when no KaOpis row
             // matched and the link was reset.
             this.parent.parent.tableDokOper_KOP.WskUzywania.Tak_Nie_P = this.tableKaOpisLink47.WskUzywania.Tak_Nie_P;
             this.parent.parent.tableDokOper_KOP.DzEksl = this.tableAMNKaSTraLink0.DzEkspl;
             this.parent.parent.tableDokOper_KOP.DzZakup = this.tableAMNKaSTraLink0.DzZakup;
             this.tableDokOper_KOPLink73.WPBrutto = this.tableAMNKaSTraLink0.WPBrutto;
             // The card's UmNarast fills UmPrzych, and UlgaInwNarast fills UlgaInw on the next
             // line.
             this.tableDokOper_KOPLink73.UmPrzych = this.tableAMNKaSTraLink0.UmNarast;
             this.tableDokOper_KOPLink73.UlgaInw = this.tableAMNKaSTraLink0.UlgaInwNarast;
             // The improvement flag also comes from KaOpis, from WskUlepszenia into WskUlepszania.
             this.tableDokOper_KOPLink73.WskUlepszania.Tak_Nie_P = this.tableKaOpisLink47.WskUlepszenia.Tak_Nie_P;
             this.tableDokOper_KOPLink73.WskWNP.Tak_Nie_P = this.tableAMNKaSTraLink0.WskWNP;
             // These three flags are set to true for every row, whatever the loaded values were.
             this.tableDokOper_KOPLink73.WskModOdpisu.Tak_Nie_P = true;
             this.tableDokOper_KOPLink73.OdpisBmcBil.Tak_Nie_P = true;
             this.tableDokOper_KOPLink73.OdpisBpcPod.Tak_Nie_P = true;
             // DotacNKUPNarast from the card fills DotacjaNKUP.
             this.tableDokOper_KOPLink73.DotacjaNKUP = this.tableAMNKaSTraLink0.DotacNKUPNarast;
             this.tableDokOper_KOPLink73.OdpisBil = this.tableAMNKaSTraLink0.OdpisBil;
             this.tableDokOper_KOPLink73.OdpisPod = this.tableAMNKaSTraLink0.OdpisPod;
             // Taken from the AMRoMaj lookup, which is empty when no row matched the card's
             // SyRoMaj.
             this.parent.parent.tableDokOper_KOP.SyGrRoMaj = this.tableAMRoMajLink176.SyGrRoMaj;
             // SyGrWNP is only copied for a card with WskWNP true; otherwise the target keeps
             // whatever value it held before.
             if ((this.tableAMNKaSTraLink0.WskWNP == true))
             {
                 this.parent.parent.tableDokOper_KOP.SyGrWNP = this.tableAMRodzWNPLink182.SyGrWNP;
             }

        }


        /// <summary>
        /// Defines each link's columns, where filter and order, then keeps the resulting data
        /// source; Run calls it once before the row loop, and the load methods rely on the sources
        /// it assigns.
        /// </summary>
        private void InitDatabase()
        {
            // The field list fixes which columns the card table carries; it must match the
            // Register and Read calls for this link.
            tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,SyDost," + 				 "SyRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,Sezon,SyTyp,LiczUmAm,RachBilPod," + 				 "WspSkupNskup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil," + 				 "StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,RokProd,MiesProd," + 				 "NrFabr,IloCzSkl,DzEkspl,DzZakup,WPBrutto,UmNarast,UlgaInwNarast,WskWNP," + 				 "WskRozchCa,DzRozch,DotacNKUPNarast,OdpisBil,OdpisPod");
            tableAMNKaSTraLink0.CreateTable();
            // Filters on exact equality of four keys, so at most the rows sharing year, month,
            // KRST and NrInw are returned, and only the first is read.
            tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // The numbers passed to GetKey differ per link: 1 here, 4 for DokOper_KOP and 2 for
            // DokPrzerz.
            tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
            DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
            // KaOpis lists eight columns but DataInitialize reads only five of them.
            tableKaOpisLink47.SetFields("RokS,KRST,NrInw,WskUzywania,WskUlepszenia,SyZak,SyStan,SyMod");
            tableKaOpisLink47.CreateTable();
            tableKaOpisLink47.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink47.SetOrder(tableKaOpisLink47.GetKey(1, true));
            DataSource47tableKaOpis = tableKaOpisLink47.GetSource();
            tableAMSezonLink55.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            tableAMSezonLink55.CreateTable();
            tableAMSezonLink55.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink55.SetOrder(tableAMSezonLink55.GetKey(1, true));
            DataSource55tableAMSezon = tableAMSezonLink55.GetSource();
            // DokOper_KOP carries the widest column list; these names have to match its Read calls
            // and Register calls one for one.
            tableDokOper_KOPLink73.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NrDumentu,GrpNum,RokS,DzSyst,DzWyst," + 				 "DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm," + 				 "RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod," + 				 "WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod," + 				 "Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor," + 				 "UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw," + 				 "WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp," + 				 "SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia," + 				 "WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu," + 				 "RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak," + 				 "PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch," + 				 "AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
            tableDokOper_KOPLink73.CreateTable();
            // The operation record is found by document number, group and year, all taken from the
            // grandparent's PAR values.
            tableDokOper_KOPLink73.SetWhereFilter("(NrDumentu = @NrDumentuMin) AND (GrpNum = @GrpNumMin) AND (RokS = @RokSMin)");
            tableDokOper_KOPLink73.SetOrder(tableDokOper_KOPLink73.GetKey(4, true));
            DataSource73tableDokOper_KOP = tableDokOper_KOPLink73.GetSource();
            // The two lookup links each carry only a year, a key and one group value, filtered by
            // year and key.
            tableAMRoMajLink176.SetFields("Rok,SyRoMaj,SyGrRoMaj");
            tableAMRoMajLink176.CreateTable();
            tableAMRoMajLink176.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
            tableAMRoMajLink176.SetOrder(tableAMRoMajLink176.GetKey(1, true));
            DataSource176tableAMRoMaj = tableAMRoMajLink176.GetSource();
            tableAMRodzWNPLink182.SetFields("Rok,SyRodzWNP,SyGrWNP");
            tableAMRodzWNPLink182.CreateTable();
            tableAMRodzWNPLink182.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink182.SetOrder(tableAMRodzWNPLink182.GetKey(1, true));
            DataSource182tableAMRodzWNP = tableAMRodzWNPLink182.GetSource();
            // DokPrzerz is matched on NrInw plus the sequence number given as NrKolMin.
            tableDokPrzerzLink188.SetFields("NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod,Rok,Mc");
            tableDokPrzerzLink188.CreateTable();
            tableDokPrzerzLink188.SetWhereFilter("(NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDokPrzerzLink188.SetOrder(tableDokPrzerzLink188.GetKey(2, true));
            DataSource188tableDokPrzerz = tableDokPrzerzLink188.GetSource();


        }


        /// <summary>
        /// Drives one form run: registers handlers, shows the control on FormStack, builds sources,
        /// loads and writes rows, then unregisters and removes the control.
        /// </summary>
        public virtual void Run()
        {
             // A new control for each run, so mode flags and CurrentDataRow start fresh every
             // time.
             executionControl = new ExecutionControl('M', true, true, true, true);
            
            // Registered before any row is loaded, so DataInitialize's first Unregister call has a
            // pair to remove.
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            // Must precede the row loop, otherwise the data sources are null and every load step
            // is skipped.
            InitDatabase();


            // Counts rows for RowLoadData; with the single-row rule in RowLoadData the loop body
            // runs at most once when CurrentDataRow starts at -1.
            int RowNumber = 0;

            // Exits as soon as RowLoadData returns false, which happens on the second pass once
            // CurrentDataRow has been set.
            while (RowLoadData(RowNumber) == true)
            {
                // Copies card values into DokOper_KOP before any Write, so the written record
                // already holds them.
                RowInitialize();
                
                // The four mode checks are separate ifs, not else-if, so each mode flag that is
                // set adds its own block of writes.
                if (executionControl.IsCreateMode == true)
                {
                    // Create, update and delete call Update on six links and Write only on the
                    // DokOper_KOP link.
                    tableAMNKaSTraLink0.Update();
tableKaOpisLink47.Update();
tableAMSezonLink55.Update();
tableDokOper_KOPLink73.Write();
tableAMRoMajLink176.Update();
tableAMRodzWNPLink182.Update();
tableDokPrzerzLink188.Update();

                }

                if (executionControl.IsUpdateMode == true)
                {
                    tableAMNKaSTraLink0.Update();
tableKaOpisLink47.Update();
tableAMSezonLink55.Update();
tableDokOper_KOPLink73.Write();
tableAMRoMajLink176.Update();
tableAMRodzWNPLink182.Update();
tableDokPrzerzLink188.Update();

                }

                // Select mode writes only the DokOper_KOP link and leaves the other six untouched.
                if (executionControl.IsSelectMode == true) 
                {
                    tableDokOper_KOPLink73.Write();

                }

                if (executionControl.IsDeleteMode == true)
                {
                    tableAMNKaSTraLink0.Update();
tableKaOpisLink47.Update();
tableAMSezonLink55.Update();
tableDokOper_KOPLink73.Write();
tableAMRoMajLink176.Update();
tableAMRodzWNPLink182.Update();
tableDokPrzerzLink188.Update();

                }


                // Passes control to the runtime's event handling before moving to the next row
                // number.
                executionControl.ApplicationEvents();
                RowNumber++;
            }

            // Unregisters the update handlers before the control leaves FormStack.
            Terminate();
            
            FormStack.Stack.Remove(executionControl);
        }


        /// <summary>
        /// Overridable end-of-run step; in this class it only detaches the two update handlers
        /// added by Register calls.
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Empty overridable hook.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns true when a row was loaded for this pass; keys are disabled while loading and
        /// enabled again on each return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // Fixed to true, so once CurrentDataRow is set to any value but -1 every later call
            // returns false at once.
            bool singleRow = true;

            // On the first call with CurrentDataRow at -1 this is skipped and the row is loaded;
            // the next call sees 0 and stops the loop.
            if (!(executionControl.CurrentDataRow == -1))
            {
                if (singleRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true on every path, so the result decides nothing beyond this
            // point in practice.
            result = DataInitialize(RowNumber);
            // Recorded before the result check, so even a failed load marks the row as taken and
            // ends the loop on the next call.
            executionControl.CurrentDataRow = RowNumber;

            if (result == true)
            {
                // Clears dirty state after the load, so only changes made after this point count
                // as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Loads all seven links in a fixed order: the card first, then records keyed by parent
        /// values, then the two lookups keyed by card values. A link with no source is left as
        /// ResetIdentity left it, and a link with no matching row has its fields set to zero,
        /// empty, false or the initial date.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detaches the SyRoMaj and SyRodzWNP handlers so setting those card fields during the
            // load does not run the lookups early; LINK176 and LINK182 below do that once the card
            // is loaded.
            UnregisterUpdateHandlers();
            // Clears the identity of all seven links first, so a link whose source is null does
            // not keep the previous row's identity.
            tableAMNKaSTraLink0.ResetIdentity();
		tableKaOpisLink47.ResetIdentity();
		tableAMSezonLink55.ResetIdentity();
		tableDokOper_KOPLink73.ResetIdentity();
		tableAMRoMajLink176.ResetIdentity();
		tableAMRodzWNPLink182.ResetIdentity();
		tableDokPrzerzLink188.ResetIdentity();
		
		// LINK0
		if (DataSource0tableAMNKaSTra != null)
		{
			// The card is filtered by v_wzor_ROK, v_wzor_M_c, v_zwor_KRST and v_wzor_NrInw from
			// the grandparent, and Min and Max get the same values.
			DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.parent.v_wzor_ROK.Rok));
			DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.parent.v_wzor_ROK.Rok));
			DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.v_wzor_M_c.Miesiac));
			DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.v_wzor_M_c.Miesiac));
			DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource0tableAMNKaSTra.ReinitSource();
		}
 		
 		
 		
		if (DataSource0tableAMNKaSTra != null)
		{
		// Only row 0 of the result is read; more matching rows are ignored.
		if (DataSource0tableAMNKaSTra.HasRow(0))
		{
        System.Data.DataRowView row0 = DataSource0tableAMNKaSTra.ReadRow(0);
   		tableAMNKaSTraLink0.ReadIdentity(row0);
   		tableAMNKaSTraLink0.ReadRok(row0);
   		tableAMNKaSTraLink0.ReadMiesiac(row0);
   		tableAMNKaSTraLink0.ReadKRST(row0);
   		tableAMNKaSTraLink0.ReadNrInw(row0);
   		tableAMNKaSTraLink0.ReadDSP(row0);
   		tableAMNKaSTraLink0.ReadNazwa(row0);
   		tableAMNKaSTraLink0.ReadSyZak(row0);
   		tableAMNKaSTraLink0.ReadSyStan(row0);
   		tableAMNKaSTraLink0.ReadSyMod(row0);
   		tableAMNKaSTraLink0.ReadSyDost(row0);
   		tableAMNKaSTraLink0.ReadSyRoMaj(row0);
   		tableAMNKaSTraLink0.ReadSyGoWy(row0);
   		tableAMNKaSTraLink0.ReadSyRodzDz(row0);
   		tableAMNKaSTraLink0.ReadSyRodzWNP(row0);
   		tableAMNKaSTraLink0.ReadSezon(row0);
   		tableAMNKaSTraLink0.ReadSyTyp(row0);
   		tableAMNKaSTraLink0.ReadLiczUmAm(row0);
   		tableAMNKaSTraLink0.ReadRachBilPod(row0);
   		tableAMNKaSTraLink0.ReadWspSkupNskup(row0);
   		tableAMNKaSTraLink0.ReadMetodaBil(row0);
   		tableAMNKaSTraLink0.ReadMetodaPod(row0);
   		tableAMNKaSTraLink0.ReadStopaUstBil(row0);
   		tableAMNKaSTraLink0.ReadStopaUstPod(row0);
   		tableAMNKaSTraLink0.ReadStopaBil(row0);
   		tableAMNKaSTraLink0.ReadStopaPod(row0);
   		tableAMNKaSTraLink0.ReadWspPodwBil(row0);
   		tableAMNKaSTraLink0.ReadWspPodwPod(row0);
   		tableAMNKaSTraLink0.ReadBlokadaBil(row0);
   		tableAMNKaSTraLink0.ReadBlokadaPod(row0);
   		tableAMNKaSTraLink0.ReadRokProd(row0);
   		tableAMNKaSTraLink0.ReadMiesProd(row0);
   		tableAMNKaSTraLink0.ReadNrFabr(row0);
   		tableAMNKaSTraLink0.ReadIloCzSkl(row0);
   		tableAMNKaSTraLink0.ReadDzEkspl(row0);
   		tableAMNKaSTraLink0.ReadDzZakup(row0);
   		tableAMNKaSTraLink0.ReadWPBrutto(row0);
   		tableAMNKaSTraLink0.ReadUmNarast(row0);
   		tableAMNKaSTraLink0.ReadUlgaInwNarast(row0);
   		tableAMNKaSTraLink0.ReadWskWNP(row0);
   		tableAMNKaSTraLink0.ReadWskRozchCa(row0);
   		tableAMNKaSTraLink0.ReadDzRozch(row0);
   		tableAMNKaSTraLink0.ReadDotacNKUPNarast(row0);
   		tableAMNKaSTraLink0.ReadOdpisBil(row0);
   		tableAMNKaSTraLink0.ReadOdpisPod(row0);

		} 	
    	else
    	{
		// With no card row, every card field gets a default so RowInitialize copies zeros, empty
		// strings, false and the initial date rather than stale values.
		tableAMNKaSTraLink0.ResetIdentity();
		tableAMNKaSTraLink0.Rok = 0;
		tableAMNKaSTraLink0.Miesiac = 0;
		tableAMNKaSTraLink0.KRST = 0;
		tableAMNKaSTraLink0.NrInw = "";
		tableAMNKaSTraLink0.DSP = "";
		tableAMNKaSTraLink0.Nazwa = "";
		tableAMNKaSTraLink0.SyZak = 0;
		tableAMNKaSTraLink0.SyStan = 0;
		tableAMNKaSTraLink0.SyMod = 0;
		tableAMNKaSTraLink0.SyDost = 0;
		tableAMNKaSTraLink0.SyRoMaj = "";
		tableAMNKaSTraLink0.SyGoWy = "";
		tableAMNKaSTraLink0.SyRodzDz = "";
		tableAMNKaSTraLink0.SyRodzWNP = "";
		tableAMNKaSTraLink0.Sezon = false;
		tableAMNKaSTraLink0.SyTyp = "";
		tableAMNKaSTraLink0.LiczUmAm = "";
		tableAMNKaSTraLink0.RachBilPod = "";
		tableAMNKaSTraLink0.WspSkupNskup = 0;
		tableAMNKaSTraLink0.MetodaBil = "";
		tableAMNKaSTraLink0.MetodaPod = "";
		tableAMNKaSTraLink0.StopaUstBil = false;
		tableAMNKaSTraLink0.StopaUstPod = false;
		tableAMNKaSTraLink0.StopaBil = 0;
		tableAMNKaSTraLink0.StopaPod = 0;
		tableAMNKaSTraLink0.WspPodwBil = 0;
		tableAMNKaSTraLink0.WspPodwPod = 0;
		tableAMNKaSTraLink0.BlokadaBil = false;
		tableAMNKaSTraLink0.BlokadaPod = false;
		tableAMNKaSTraLink0.RokProd = 0;
		tableAMNKaSTraLink0.MiesProd = 0;
		tableAMNKaSTraLink0.NrFabr = "";
		tableAMNKaSTraLink0.IloCzSkl = 0;
		// Dates are reset to Dates.InitialDate rather than to a null or zero value.
		tableAMNKaSTraLink0.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
		tableAMNKaSTraLink0.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
		tableAMNKaSTraLink0.WPBrutto = 0;
		tableAMNKaSTraLink0.UmNarast = 0;
		tableAMNKaSTraLink0.UlgaInwNarast = 0;
		tableAMNKaSTraLink0.WskWNP = false;
		tableAMNKaSTraLink0.WskRozchCa = false;
		tableAMNKaSTraLink0.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
		tableAMNKaSTraLink0.DotacNKUPNarast = 0;
		tableAMNKaSTraLink0.OdpisBil = 0;
		tableAMNKaSTraLink0.OdpisPod = 0;
    	}
    	} 	
 		
		// LINK47
		if (DataSource47tableKaOpis != null)
		{
			// KaOpis uses PAR_Rok_S for the year while the card and AMSezon use v_wzor_ROK, so the
			// two years can differ.
			DataSource47tableKaOpis.AddQuery("RokSMin", tableKaOpisLink47.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource47tableKaOpis.AddQuery("RokSMax", tableKaOpisLink47.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource47tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink47.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource47tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink47.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource47tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink47.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource47tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink47.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource47tableKaOpis.ReinitSource();
		}
 		
 		
 		
		if (DataSource47tableKaOpis != null)
		{
		if (DataSource47tableKaOpis.HasRow(0))
		{
        System.Data.DataRowView row47 = DataSource47tableKaOpis.ReadRow(0);
   		tableKaOpisLink47.ReadIdentity(row47);
   		tableKaOpisLink47.ReadRokS(row47);
   		tableKaOpisLink47.ReadKRST(row47);
   		tableKaOpisLink47.ReadNrInw(row47);
   		tableKaOpisLink47.ReadWskUzywania(row47);
   		tableKaOpisLink47.ReadWskUlepszenia(row47);

		} 	
    	else
    	{
		// On a miss both KaOpis flags become false, which RowInitialize copies into DokOper_KOP.
		tableKaOpisLink47.ResetIdentity();
		tableKaOpisLink47.RokS.Rok = 0;
		tableKaOpisLink47.KRST.KRST = 0;
		tableKaOpisLink47.NrInw.S_Indeks = "";
		tableKaOpisLink47.WskUzywania.Tak_Nie_P = false;
		tableKaOpisLink47.WskUlepszenia.Tak_Nie_P = false;
    	}
    	} 	
 		
		// LINK55
		if (DataSource55tableAMSezon != null)
		{
			// AMSezon shares the card's year, KRST and NrInw, so its month flags belong to the
			// same card.
			DataSource55tableAMSezon.AddQuery("RokMin", tableAMSezonLink55.PrepareRok(parent.parent.v_wzor_ROK.Rok));
			DataSource55tableAMSezon.AddQuery("RokMax", tableAMSezonLink55.PrepareRok(parent.parent.v_wzor_ROK.Rok));
			DataSource55tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink55.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource55tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink55.PrepareKRST(parent.parent.v_zwor_KRST));
			DataSource55tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink55.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource55tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink55.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource55tableAMSezon.ReinitSource();
		}
 		
 		
 		
		if (DataSource55tableAMSezon != null)
		{
		if (DataSource55tableAMSezon.HasRow(0))
		{
        System.Data.DataRowView row55 = DataSource55tableAMSezon.ReadRow(0);
   		tableAMSezonLink55.ReadIdentity(row55);
   		tableAMSezonLink55.ReadRok(row55);
   		tableAMSezonLink55.ReadKRST(row55);
   		tableAMSezonLink55.ReadNrInw(row55);
   		tableAMSezonLink55.ReadM1(row55);
   		tableAMSezonLink55.ReadM2(row55);
   		tableAMSezonLink55.ReadM3(row55);
   		tableAMSezonLink55.ReadM4(row55);
   		tableAMSezonLink55.ReadM5(row55);
   		tableAMSezonLink55.ReadM6(row55);
   		tableAMSezonLink55.ReadM7(row55);
   		tableAMSezonLink55.ReadM8(row55);
   		tableAMSezonLink55.ReadM9(row55);
   		tableAMSezonLink55.ReadM10(row55);
   		tableAMSezonLink55.ReadM11(row55);
   		tableAMSezonLink55.ReadM12(row55);

		} 	
    	else
    	{
		// With no AMSezon row all months are false, so a seasonal card gives NNNNNNNNNNNN in
		// MiesSezon.
		tableAMSezonLink55.ResetIdentity();
		tableAMSezonLink55.Rok = 0;
		tableAMSezonLink55.KRST = 0;
		tableAMSezonLink55.NrInw = "";
		tableAMSezonLink55.M1 = false;
		tableAMSezonLink55.M2 = false;
		tableAMSezonLink55.M3 = false;
		tableAMSezonLink55.M4 = false;
		tableAMSezonLink55.M5 = false;
		tableAMSezonLink55.M6 = false;
		tableAMSezonLink55.M7 = false;
		tableAMSezonLink55.M8 = false;
		tableAMSezonLink55.M9 = false;
		tableAMSezonLink55.M10 = false;
		tableAMSezonLink55.M11 = false;
		tableAMSezonLink55.M12 = false;
    	}
    	} 	
 		
		// LINK73
		if (DataSource73tableDokOper_KOP != null)
		{
			// The operation record is located by PAR_Nr, PAR_GrNum and PAR_Rok_S, independent of
			// the card's keys.
			DataSource73tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink73.PrepareNrDumentu(parent.parent.PAR_Nr.NR_dokumentu));
			DataSource73tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink73.PrepareNrDumentu(parent.parent.PAR_Nr.NR_dokumentu));
			DataSource73tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink73.PrepareGrpNum(parent.parent.PAR_GrNum));
			DataSource73tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink73.PrepareGrpNum(parent.parent.PAR_GrNum));
			DataSource73tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink73.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource73tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink73.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
			DataSource73tableDokOper_KOP.ReinitSource();
		}
 		
 		
 		
		if (DataSource73tableDokOper_KOP != null)
		{
		// A matching row fills the link with the stored record; RowInitialize then overwrites many
		// of its fields with card values.
		if (DataSource73tableDokOper_KOP.HasRow(0))
		{
        System.Data.DataRowView row73 = DataSource73tableDokOper_KOP.ReadRow(0);
   		tableDokOper_KOPLink73.ReadIdentity(row73);
   		tableDokOper_KOPLink73.ReadRok(row73);
   		tableDokOper_KOPLink73.ReadMies(row73);
   		tableDokOper_KOPLink73.ReadSyDok(row73);
   		tableDokOper_KOPLink73.ReadGrDok(row73);
   		tableDokOper_KOPLink73.ReadSyOper(row73);
   		tableDokOper_KOPLink73.ReadNrDumentu(row73);
   		tableDokOper_KOPLink73.ReadGrpNum(row73);
   		tableDokOper_KOPLink73.ReadRokS(row73);
   		tableDokOper_KOPLink73.ReadDzSyst(row73);
   		tableDokOper_KOPLink73.ReadDzWyst(row73);
   		tableDokOper_KOPLink73.ReadDzReal(row73);
   		tableDokOper_KOPLink73.ReadDzEksl(row73);
   		tableDokOper_KOPLink73.ReadDzZakup(row73);
   		tableDokOper_KOPLink73.ReadKRST(row73);
   		tableDokOper_KOPLink73.ReadDSP(row73);
   		tableDokOper_KOPLink73.ReadNrInw(row73);
   		tableDokOper_KOPLink73.ReadNazwa(row73);
   		tableDokOper_KOPLink73.ReadSyZak(row73);
   		tableDokOper_KOPLink73.ReadSyStan(row73);
   		tableDokOper_KOPLink73.ReadSyMod(row73);
   		tableDokOper_KOPLink73.ReadLiczUmAm(row73);
   		tableDokOper_KOPLink73.ReadRachBilPod(row73);
   		tableDokOper_KOPLink73.ReadMetodaBil(row73);
   		tableDokOper_KOPLink73.ReadMetodaPod(row73);
   		tableDokOper_KOPLink73.ReadStopaUstBil(row73);
   		tableDokOper_KOPLink73.ReadStopaUstPod(row73);
   		tableDokOper_KOPLink73.ReadStopaBil(row73);
   		tableDokOper_KOPLink73.ReadStopaPod(row73);
   		tableDokOper_KOPLink73.ReadWspPodwBil(row73);
   		tableDokOper_KOPLink73.ReadWspPodwPod(row73);
   		tableDokOper_KOPLink73.ReadWspSkupNkup(row73);
   		tableDokOper_KOPLink73.ReadOdpisBmcBil(row73);
   		tableDokOper_KOPLink73.ReadOdpisBpcPod(row73);
   		tableDokOper_KOPLink73.ReadBlokadaBil(row73);
   		tableDokOper_KOPLink73.ReadBlokadaPod(row73);
   		tableDokOper_KOPLink73.ReadSezon(row73);
   		tableDokOper_KOPLink73.ReadMiesSezon(row73);
   		tableDokOper_KOPLink73.ReadOdpisBil(row73);
   		tableDokOper_KOPLink73.ReadOdpisPod(row73);
   		tableDokOper_KOPLink73.ReadWPBrutto(row73);
   		tableDokOper_KOPLink73.ReadUmPrzych(row73);
   		tableDokOper_KOPLink73.ReadUmRozch(row73);
   		tableDokOper_KOPLink73.ReadUmBiez(row73);
   		tableDokOper_KOPLink73.ReadUmKor(row73);
   		tableDokOper_KOPLink73.ReadUmNarast(row73);
   		tableDokOper_KOPLink73.ReadAmBilBiez(row73);
   		tableDokOper_KOPLink73.ReadAmBilKor(row73);
   		tableDokOper_KOPLink73.ReadAmPodBiez(row73);
   		tableDokOper_KOPLink73.ReadAmPodKor(row73);
   		tableDokOper_KOPLink73.ReadAmNKUP(row73);
   		tableDokOper_KOPLink73.ReadDotacjaNKUP(row73);
   		tableDokOper_KOPLink73.ReadUlgaInw(row73);
   		tableDokOper_KOPLink73.ReadWarUlepsz(row73);
   		tableDokOper_KOPLink73.ReadSyRoMaj(row73);
   		tableDokOper_KOPLink73.ReadSyGrRoMaj(row73);
   		tableDokOper_KOPLink73.ReadSyGoWy(row73);
   		tableDokOper_KOPLink73.ReadSyDotac(row73);
   		tableDokOper_KOPLink73.ReadSyRodzDz(row73);
   		tableDokOper_KOPLink73.ReadSyRodzWNP(row73);
   		tableDokOper_KOPLink73.ReadSyGrWNP(row73);
   		tableDokOper_KOPLink73.ReadSyTyp(row73);
   		tableDokOper_KOPLink73.ReadSyDostaw(row73);
   		tableDokOper_KOPLink73.ReadWskPrzychCa(row73);
   		tableDokOper_KOPLink73.ReadWskPrzychCz(row73);
   		tableDokOper_KOPLink73.ReadWskRozchCa(row73);
   		tableDokOper_KOPLink73.ReadWskRozchCz(row73);
   		tableDokOper_KOPLink73.ReadWskPrzerzutu(row73);
   		tableDokOper_KOPLink73.ReadWskLaczenia(row73);
   		tableDokOper_KOPLink73.ReadWskPodzialu(row73);
   		tableDokOper_KOPLink73.ReadWskZmianKRST(row73);
   		tableDokOper_KOPLink73.ReadWskUzywania(row73);
   		tableDokOper_KOPLink73.ReadWskUlepszania(row73);
   		tableDokOper_KOPLink73.ReadWskWNP(row73);
   		tableDokOper_KOPLink73.ReadWskModOdpisu(row73);
   		tableDokOper_KOPLink73.ReadRokProd(row73);
   		tableDokOper_KOPLink73.ReadMiesProd(row73);
   		tableDokOper_KOPLink73.ReadNrFabr(row73);
   		tableDokOper_KOPLink73.ReadTresc1(row73);
   		tableDokOper_KOPLink73.ReadTresc2(row73);
   		tableDokOper_KOPLink73.ReadLpDz(row73);
   		tableDokOper_KOPLink73.ReadPartKRST(row73);
   		tableDokOper_KOPLink73.ReadPartDSP(row73);
   		tableDokOper_KOPLink73.ReadPartNrInw(row73);
   		tableDokOper_KOPLink73.ReadPartSyZak(row73);
   		tableDokOper_KOPLink73.ReadPartSyStan(row73);
   		tableDokOper_KOPLink73.ReadPartSyMod(row73);
   		tableDokOper_KOPLink73.ReadIloCzSklad(row73);
   		tableDokOper_KOPLink73.ReadPrzeTran(row73);
   		tableDokOper_KOPLink73.ReadKoment(row73);
   		tableDokOper_KOPLink73.ReadP1Ok(row73);
   		tableDokOper_KOPLink73.ReadP2Ok(row73);
   		tableDokOper_KOPLink73.ReadRokDot(row73);
   		tableDokOper_KOPLink73.ReadMcDot(row73);
   		tableDokOper_KOPLink73.ReadAmPodRozch(row73);
   		tableDokOper_KOPLink73.ReadAmPodNarast(row73);
   		tableDokOper_KOPLink73.ReadPuste96(row73);
   		tableDokOper_KOPLink73.ReadPuste97(row73);
   		tableDokOper_KOPLink73.ReadPuste98(row73);
   		tableDokOper_KOPLink73.ReadPuste99(row73);
   		tableDokOper_KOPLink73.ReadPuste100(row73);

		} 	
    	else
    	{
		// With no stored operation record the link starts from defaults, and RowInitialize fills
		// the card-derived fields before any Write.
		tableDokOper_KOPLink73.ResetIdentity();
		tableDokOper_KOPLink73.Rok.Rok = 0;
		tableDokOper_KOPLink73.Mies.Miesiac = 0;
		tableDokOper_KOPLink73.SyDok.SY_dokumentu_Z = "";
		tableDokOper_KOPLink73.GrDok = "";
		tableDokOper_KOPLink73.SyOper = "";
		tableDokOper_KOPLink73.NrDumentu.NR_dokumentu = 0;
		tableDokOper_KOPLink73.GrpNum = "";
		tableDokOper_KOPLink73.RokS.Rok = 0;
		tableDokOper_KOPLink73.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
		tableDokOper_KOPLink73.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
		tableDokOper_KOPLink73.DzReal = KMPRuntime.Lang.Dates.InitialDate;
		tableDokOper_KOPLink73.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
		tableDokOper_KOPLink73.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
		tableDokOper_KOPLink73.KRST = 0;
		tableDokOper_KOPLink73.DSP = "";
		tableDokOper_KOPLink73.NrInw = "";
		tableDokOper_KOPLink73.Nazwa.NZ_asortymentu = "";
		tableDokOper_KOPLink73.SyZak.SY_zakladu_Z = 0;
		tableDokOper_KOPLink73.SyStan.Konto_anal_ = 0;
		tableDokOper_KOPLink73.SyMod.Konto_anal_ = 0;
		tableDokOper_KOPLink73.LiczUmAm = "";
		tableDokOper_KOPLink73.RachBilPod = "";
		tableDokOper_KOPLink73.MetodaBil = "";
		tableDokOper_KOPLink73.MetodaPod = "";
		tableDokOper_KOPLink73.StopaUstBil.Tak_Nie_P = false;
		tableDokOper_KOPLink73.StopaUstPod.Tak_Nie_P = false;
		tableDokOper_KOPLink73.StopaBil = 0;
		tableDokOper_KOPLink73.StopaPod = 0;
		tableDokOper_KOPLink73.WspPodwBil = 0;
		tableDokOper_KOPLink73.WspPodwPod = 0;
		tableDokOper_KOPLink73.WspSkupNkup = 0;
		tableDokOper_KOPLink73.OdpisBmcBil.Tak_Nie_P = false;
		tableDokOper_KOPLink73.OdpisBpcPod.Tak_Nie_P = false;
		tableDokOper_KOPLink73.BlokadaBil.Tak_Nie_P = false;
		tableDokOper_KOPLink73.BlokadaPod.Tak_Nie_P = false;
		tableDokOper_KOPLink73.Sezon.Tak_Nie_P = false;
		tableDokOper_KOPLink73.MiesSezon = "";
		tableDokOper_KOPLink73.OdpisBil = 0;
		tableDokOper_KOPLink73.OdpisPod = 0;
		tableDokOper_KOPLink73.WPBrutto = 0;
		tableDokOper_KOPLink73.UmPrzych = 0;
		tableDokOper_KOPLink73.UmRozch = 0;
		tableDokOper_KOPLink73.UmBiez = 0;
		tableDokOper_KOPLink73.UmKor = 0;
		tableDokOper_KOPLink73.UmNarast = 0;
		tableDokOper_KOPLink73.AmBilBiez = 0;
		tableDokOper_KOPLink73.AmBilKor = 0;
		tableDokOper_KOPLink73.AmPodBiez = 0;
		tableDokOper_KOPLink73.AmPodKor = 0;
		tableDokOper_KOPLink73.AmNKUP = 0;
		tableDokOper_KOPLink73.DotacjaNKUP = 0;
		tableDokOper_KOPLink73.UlgaInw = 0;
		tableDokOper_KOPLink73.WarUlepsz = 0;
		tableDokOper_KOPLink73.SyRoMaj = "";
		tableDokOper_KOPLink73.SyGrRoMaj = "";
		tableDokOper_KOPLink73.SyGoWy = "";
		tableDokOper_KOPLink73.SyDotac = "";
		tableDokOper_KOPLink73.SyRodzDz = "";
		tableDokOper_KOPLink73.SyRodzWNP = "";
		tableDokOper_KOPLink73.SyGrWNP = "";
		tableDokOper_KOPLink73.SyTyp = "";
		tableDokOper_KOPLink73.SyDostaw.Konto_anal_ = 0;
		tableDokOper_KOPLink73.WskPrzychCa.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskPrzychCz.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskRozchCa.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskRozchCz.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskPrzerzutu.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskLaczenia.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskPodzialu.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskZmianKRST.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskUzywania.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskUlepszania.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskWNP.Tak_Nie_P = false;
		tableDokOper_KOPLink73.WskModOdpisu.Tak_Nie_P = false;
		tableDokOper_KOPLink73.RokProd.Rok = 0;
		tableDokOper_KOPLink73.MiesProd.Miesiac = 0;
		tableDokOper_KOPLink73.NrFabr = "";
		tableDokOper_KOPLink73.Tresc1 = "";
		tableDokOper_KOPLink73.Tresc2 = "";
		tableDokOper_KOPLink73.LpDz.Nr_kolejny = 0;
		tableDokOper_KOPLink73.PartKRST = 0;
		tableDokOper_KOPLink73.PartDSP = "";
		tableDokOper_KOPLink73.PartNrInw = "";
		tableDokOper_KOPLink73.PartSyZak.SY_zakladu_Z = 0;
		tableDokOper_KOPLink73.PartSyStan.Konto_anal_ = 0;
		tableDokOper_KOPLink73.PartSyMod.Konto_anal_ = 0;
		tableDokOper_KOPLink73.IloCzSklad = 0;
		tableDokOper_KOPLink73.PrzeTran.Tak_Nie_P = false;
		tableDokOper_KOPLink73.Koment.Tresc = "";
		tableDokOper_KOPLink73.P1Ok = false;
		tableDokOper_KOPLink73.P2Ok = false;
		tableDokOper_KOPLink73.RokDot.Rok = 0;
		tableDokOper_KOPLink73.McDot.Miesiac = 0;
		tableDokOper_KOPLink73.AmPodRozch = 0;
		tableDokOper_KOPLink73.AmPodNarast = 0;
		tableDokOper_KOPLink73.Puste96 = 0;
		tableDokOper_KOPLink73.Puste97 = 0;
		tableDokOper_KOPLink73.Puste98.Tak_Nie_P = false;
		tableDokOper_KOPLink73.Puste99.Tak_Nie_P = false;
		tableDokOper_KOPLink73.Puste100 = "";
    	}
    	} 	
 		
		// LINK176
		if (DataSource176tableAMRoMaj != null)
		{
			// This lookup must follow LINK0 because it reads the card's SyRoMaj, which was loaded
			// just above.
			DataSource176tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink176.PrepareRok(parent.parent.PAR_Rok_S.Rok));
			DataSource176tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink176.PrepareRok(parent.parent.PAR_Rok_S.Rok));
			DataSource176tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink176.PrepareSyRoMaj(tableAMNKaSTraLink0.SyRoMaj));
			DataSource176tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink176.PrepareSyRoMaj(tableAMNKaSTraLink0.SyRoMaj));
			DataSource176tableAMRoMaj.ReinitSource();
		}
 		
 		
 		
		if (DataSource176tableAMRoMaj != null)
		{
		if (DataSource176tableAMRoMaj.HasRow(0))
		{
        System.Data.DataRowView row176 = DataSource176tableAMRoMaj.ReadRow(0);
   		tableAMRoMajLink176.ReadIdentity(row176);
   		tableAMRoMajLink176.ReadRok(row176);
   		tableAMRoMajLink176.ReadSyRoMaj(row176);
   		tableAMRoMajLink176.ReadSyGrRoMaj(row176);

		} 	
    	else
    	{
		tableAMRoMajLink176.ResetIdentity();
		tableAMRoMajLink176.Rok = 0;
		tableAMRoMajLink176.SyRoMaj = "";
		tableAMRoMajLink176.SyGrRoMaj = "";
    	}
    	} 	
 		
		// LINK182
		if (DataSource182tableAMRodzWNP != null)
		{
			// Likewise keyed by the card's SyRodzWNP and the PAR_Rok_S year, so it also depends on
			// LINK0 having run.
			DataSource182tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink182.PrepareRok(parent.parent.PAR_Rok_S.Rok));
			DataSource182tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink182.PrepareRok(parent.parent.PAR_Rok_S.Rok));
			DataSource182tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink182.PrepareSyRodzWNP(tableAMNKaSTraLink0.SyRodzWNP));
			DataSource182tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink182.PrepareSyRodzWNP(tableAMNKaSTraLink0.SyRodzWNP));
			DataSource182tableAMRodzWNP.ReinitSource();
		}
 		
 		
 		
		if (DataSource182tableAMRodzWNP != null)
		{
		if (DataSource182tableAMRodzWNP.HasRow(0))
		{
        System.Data.DataRowView row182 = DataSource182tableAMRodzWNP.ReadRow(0);
   		tableAMRodzWNPLink182.ReadIdentity(row182);
   		tableAMRodzWNPLink182.ReadRok(row182);
   		tableAMRodzWNPLink182.ReadSyRodzWNP(row182);
   		tableAMRodzWNPLink182.ReadSyGrWNP(row182);

		} 	
    	else
    	{
		tableAMRodzWNPLink182.ResetIdentity();
		tableAMRodzWNPLink182.Rok = 0;
		tableAMRodzWNPLink182.SyRodzWNP = "";
		tableAMRodzWNPLink182.SyGrWNP = "";
    	}
    	} 	
 		
		// LINK188
		if (DataSource188tableDokPrzerz != null)
		{
			// DokPrzerz is matched on the card's NrInw and the parent's
			// v_ost_nr_kol_przrz.Nr_kolejny.
			DataSource188tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink188.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			DataSource188tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink188.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
			// The same Nr_kolejny value also decides in RowInitialize whether the Part fields from
			// this row replace the card's SyZak, SyStan and SyMod.
			DataSource188tableDokPrzerz.AddQuery("NrKolMin", tableDokPrzerzLink188.PrepareNrKol(parent.parent.v_ost_nr_kol_przrz.Nr_kolejny));
			DataSource188tableDokPrzerz.AddQuery("NrKolMax", tableDokPrzerzLink188.PrepareNrKol(parent.parent.v_ost_nr_kol_przrz.Nr_kolejny));
			DataSource188tableDokPrzerz.ReinitSource();
		}
 		
 		
 		
		if (DataSource188tableDokPrzerz != null)
		{
		// The Part fields read here are only used when Nr_kolejny is not 0 and v_wiele_przerz is
		// true.
		if (DataSource188tableDokPrzerz.HasRow(0))
		{
        System.Data.DataRowView row188 = DataSource188tableDokPrzerz.ReadRow(0);
   		tableDokPrzerzLink188.ReadIdentity(row188);
   		tableDokPrzerzLink188.ReadNrInw(row188);
   		tableDokPrzerzLink188.ReadNrKol(row188);
   		tableDokPrzerzLink188.ReadPartSyZak(row188);
   		tableDokPrzerzLink188.ReadPartSyStan(row188);
   		tableDokPrzerzLink188.ReadPartSyMod(row188);
   		tableDokPrzerzLink188.ReadRok(row188);
   		tableDokPrzerzLink188.ReadMc(row188);

		} 	
    	else
    	{
		// On a miss the Part fields become 0, and RowInitialize would copy those zeros when its
		// condition holds.
		tableDokPrzerzLink188.ResetIdentity();
		tableDokPrzerzLink188.NrInw.S_Indeks = "";
		tableDokPrzerzLink188.NrKol.Nr_kolejny = 0;
		tableDokPrzerzLink188.PartSyZak.SY_zakladu_Z = 0;
		tableDokPrzerzLink188.PartSyStan.Konto_anal_ = 0;
		tableDokPrzerzLink188.PartSyMod.Konto_anal_ = 0;
		tableDokPrzerzLink188.Rok.Rok = 0;
		tableDokPrzerzLink188.Mc.Miesiac = 0;
    	}
    	} 	
 		
            
            // Re-attaches the update handlers now that the card and both lookups are consistent,
            // so later edits to SyRoMaj or SyRodzWNP refresh the lookups.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Overridable key hook; this class handles no keys and returns false whatever sendKeyBack
        /// is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }



    	
    }
}
