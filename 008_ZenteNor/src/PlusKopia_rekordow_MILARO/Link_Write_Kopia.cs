/*
 * Copies the parent's current tableAMDokOperLink1 record into a DokOper_KOP table row. That row is
 * keyed by the year, group and document number that the grandparent holds in PAR_Rok_S, PAR_GrNum
 * and PAR_NrDok. Run registers a new ExecutionControl, sets up columns, filter, order and data
 * source in InitDatabase, and then loops on RowLoadData. DataInitialize queries by those three
 * keys: it loads the matching row if there is one, and otherwise builds a default row with the
 * same keys. RowInitialize then overwrites the copied columns from the parent, and Write is called
 * for each mode the control reports. The steps share the buffer tableDokOper_KOPLink0, the data
 * source field and the control's CurrentDataRow.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
    /// <summary>
    /// RowLoadData stops as soon as the control's CurrentDataRow is not -1, and each Run creates a
    /// new control. So one Run processes at most one row: the one matching the grandparent's three
    /// key values.
    /// </summary>
    public class Link_Write_Kopia
    {
        /// <summary>
        /// Data source for the target table, taken from the buffer at the end of InitDatabase. It
        /// is null until InitDatabase runs. While it is null, DataInitialize skips both the query
        /// and the read, leaving the buffer as it was, and still returns true.
        /// </summary>
        private DataEngine DataSource0tableDokOper_KOP;
        /// <summary>
        /// Buffer for the single row handled here. It is created with the object, so RegisterFields
        /// can register its columns from either constructor. DataInitialize then fills it from the
        /// database or with defaults, RowInitialize overwrites it from the parent, and Run writes
        /// it.
        /// </summary>
        public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink0 = new RalsaDex.TableDokOper_KOP();
        /// <summary>
        /// The parent supplies the source record (tableAMDokOperLink1, read by RowInitialize).
        /// Through parent.parent it also supplies PAR_Rok_S, PAR_GrNum and PAR_NrDok, which key
        /// both the query and a new default row. It has to be set before Run, because both
        /// DataInitialize and RowInitialize dereference it.
        /// </summary>
        [ParentProgram(generateRowCode=false, generateWaitCode=true)]
        public DokOper parent;
        /// <summary>
        /// A new control is created by each Run call and stays on FormStack.Stack for that run.
        /// RowLoadData reads and writes its CurrentDataRow and DisableKeys, so RowLoadData needs
        /// Run to have created it first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry built by RegisterFields with this object as owner; every column of the buffer
        /// is registered into it.
        /// </summary>
        public FieldStack reflect;


        /// <summary>
        /// This form leaves parent null, so the caller must assign parent before calling Run.
        /// </summary>
        public Link_Write_Kopia()
        {
            // Registration of fields necessary for compilator
            RegisterFields();
        }

        /// <summary>
        /// parent is assigned before the fields are registered; this is the constructor that
        /// Provide uses.
        /// </summary>
        public Link_Write_Kopia(DokOper parentControl)
        {
            parent = parentControl;
            // Registration of fields necessary for compilator
            this.RegisterFields();
        }

        /// <summary>
        /// Registers every column of the buffer, in the same order as the SetFields list in
        /// InitDatabase and the Read calls in DataInitialize. A column added to the table needs a
        /// Register call here, an entry in that list, a Read call and a default in DataInitialize,
        /// and an assignment in RowInitialize if it is to be copied from the parent.
        /// </summary>
        private void RegisterFields()
        {
            // The registry has to exist before the Register calls below, each of which receives
            // it.
            this.reflect = new FieldStack(this, false);
            // The key columns RokS, GrpNum and NrDumentu come first; they are the three columns
            // compared by the WHERE filter in InitDatabase.
            this.tableDokOper_KOPLink0.RegisterRokS(this.reflect);
            this.tableDokOper_KOPLink0.RegisterGrpNum(this.reflect);
            this.tableDokOper_KOPLink0.RegisterNrDumentu(this.reflect);
            this.tableDokOper_KOPLink0.RegisterRok(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMies(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyDok(this.reflect);
            this.tableDokOper_KOPLink0.RegisterGrDok(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyOper(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDzSyst(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDzWyst(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDzReal(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDzEksl(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDzZakup(this.reflect);
            this.tableDokOper_KOPLink0.RegisterKRST(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDSP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterNrInw(this.reflect);
            this.tableDokOper_KOPLink0.RegisterNazwa(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyZak(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyStan(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyMod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterLiczUmAm(this.reflect);
            this.tableDokOper_KOPLink0.RegisterRachBilPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMetodaBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMetodaPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterStopaUstBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterStopaUstPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterStopaBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterStopaPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWspPodwBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWspPodwPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWspSkupNkup(this.reflect);
            this.tableDokOper_KOPLink0.RegisterOdpisBmcBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterOdpisBpcPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterBlokadaBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterBlokadaPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSezon(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMiesSezon(this.reflect);
            this.tableDokOper_KOPLink0.RegisterOdpisBil(this.reflect);
            this.tableDokOper_KOPLink0.RegisterOdpisPod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWPBrutto(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUmPrzych(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUmRozch(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUmBiez(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUmKor(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUmNarast(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmBilBiez(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmBilKor(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmPodBiez(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmPodKor(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmNKUP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterDotacjaNKUP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterUlgaInw(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWarUlepsz(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyRoMaj(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyGrRoMaj(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyGoWy(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyDotac(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyRodzDz(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyRodzWNP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyGrWNP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyTyp(this.reflect);
            this.tableDokOper_KOPLink0.RegisterSyDostaw(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskPrzychCa(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskPrzychCz(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskRozchCa(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskRozchCz(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskPrzerzutu(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskLaczenia(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskPodzialu(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskZmianKRST(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskUzywania(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskUlepszania(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskWNP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterWskModOdpisu(this.reflect);
            this.tableDokOper_KOPLink0.RegisterRokProd(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMiesProd(this.reflect);
            this.tableDokOper_KOPLink0.RegisterNrFabr(this.reflect);
            this.tableDokOper_KOPLink0.RegisterTresc1(this.reflect);
            this.tableDokOper_KOPLink0.RegisterTresc2(this.reflect);
            this.tableDokOper_KOPLink0.RegisterLpDz(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartKRST(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartDSP(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartNrInw(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartSyZak(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartSyStan(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPartSyMod(this.reflect);
            this.tableDokOper_KOPLink0.RegisterIloCzSklad(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPrzeTran(this.reflect);
            this.tableDokOper_KOPLink0.RegisterKoment(this.reflect);
            this.tableDokOper_KOPLink0.RegisterP1Ok(this.reflect);
            this.tableDokOper_KOPLink0.RegisterP2Ok(this.reflect);
            this.tableDokOper_KOPLink0.RegisterRokDot(this.reflect);
            this.tableDokOper_KOPLink0.RegisterMcDot(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmPodRozch(this.reflect);
            this.tableDokOper_KOPLink0.RegisterAmPodNarast(this.reflect);
            // The Puste96 to Puste100 columns are registered and read like the others, but
            // RowInitialize never assigns them. They keep the stored value when a row was found,
            // or the defaults from DataInitialize when it was not.
            this.tableDokOper_KOPLink0.RegisterPuste96(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPuste97(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPuste98(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPuste99(this.reflect);
            this.tableDokOper_KOPLink0.RegisterPuste100(this.reflect);
        }

        /// <summary>
        /// RowLoadData calls this right after DataInitialize, so the reset happens after the load
        /// and before RowInitialize assigns the parent's values.
        /// </summary>
        private void ResetDirty()
        {
            this.tableDokOper_KOPLink0.ResetDirty();
        }

        /// <summary>
        /// Returns a new instance bound to parentControl; each call gives a separate object with
        /// its own buffer and registry.
        /// </summary>
        public static Link_Write_Kopia Provide(DokOper parentControl)
        {
            return new Link_Write_Kopia(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize has loaded or defaulted the buffer, so these assignments win
        /// over the stored or default values. RokS, GrpNum, NrDumentu, P1Ok, P2Ok and Puste96 to
        /// Puste100 are not set here. The key therefore stays the one used for the query, and those
        /// columns keep what DataInitialize put there. Several target columns take their value
        /// through an inner member (Rok, Miesiac, Tak_Nie_P, Konto_anal_, SY_zakladu_Z and others)
        /// rather than by direct assignment.
        /// </summary>
        private void RowInitialize()
        {
            // The (int) casts narrow the parent's values to the int members of the target columns.
            // Rok and Mies are the record's own year and month and are distinct from the RokS key
            // column.
            tableDokOper_KOPLink0.Rok.Rok = (int) parent.tableAMDokOperLink1.Rok;
            tableDokOper_KOPLink0.Mies.Miesiac = (int) parent.tableAMDokOperLink1.Mies;
            tableDokOper_KOPLink0.SyDok.SY_dokumentu_Z = parent.tableAMDokOperLink1.SyDok;
            tableDokOper_KOPLink0.GrDok = parent.tableAMDokOperLink1.GrDok;
            tableDokOper_KOPLink0.SyOper = parent.tableAMDokOperLink1.SyOper;
            tableDokOper_KOPLink0.DzSyst = parent.tableAMDokOperLink1.DzSyst;
            tableDokOper_KOPLink0.DzWyst = parent.tableAMDokOperLink1.DzWyst;
            tableDokOper_KOPLink0.DzReal = parent.tableAMDokOperLink1.DzReal;
            tableDokOper_KOPLink0.DzEksl = parent.tableAMDokOperLink1.DzEksl;
            tableDokOper_KOPLink0.DzZakup = parent.tableAMDokOperLink1.DzZakup;
            // KRST is cast to int, while DSP and NrInw are copied as they are; PartKRST, PartDSP
            // and PartNrInw further down follow the same pattern.
            tableDokOper_KOPLink0.KRST = (int) parent.tableAMDokOperLink1.KRST;
            tableDokOper_KOPLink0.DSP = parent.tableAMDokOperLink1.DSP;
            tableDokOper_KOPLink0.NrInw = parent.tableAMDokOperLink1.NrInw;
            tableDokOper_KOPLink0.Nazwa.NZ_asortymentu = parent.tableAMDokOperLink1.Nazwa;
            tableDokOper_KOPLink0.SyZak.SY_zakladu_Z = (int) parent.tableAMDokOperLink1.SyZak;
            // SyStan and SyMod, and later SyDostaw, PartSyStan and PartSyMod, are all written into
            // a Konto_anal_ member through an (int) cast.
            tableDokOper_KOPLink0.SyStan.Konto_anal_ = (int) parent.tableAMDokOperLink1.SyStan;
            tableDokOper_KOPLink0.SyMod.Konto_anal_ = (int) parent.tableAMDokOperLink1.SyMod;
            tableDokOper_KOPLink0.LiczUmAm = parent.tableAMDokOperLink1.LiczUmAm;
            tableDokOper_KOPLink0.RachBilPod = parent.tableAMDokOperLink1.RachBilPod;
            tableDokOper_KOPLink0.MetodaBil = parent.tableAMDokOperLink1.MetodaBil;
            tableDokOper_KOPLink0.MetodaPod = parent.tableAMDokOperLink1.MetodaPod;
            // Yes/no columns are set through their Tak_Nie_P member; in the default row built by
            // DataInitialize, each of them starts as false.
            tableDokOper_KOPLink0.StopaUstBil.Tak_Nie_P = parent.tableAMDokOperLink1.StopaUstBil;
            tableDokOper_KOPLink0.StopaUstPod.Tak_Nie_P = parent.tableAMDokOperLink1.StopaUstPod;
            tableDokOper_KOPLink0.StopaBil = parent.tableAMDokOperLink1.StopaBil;
            tableDokOper_KOPLink0.StopaPod = parent.tableAMDokOperLink1.StopaPod;
            tableDokOper_KOPLink0.WspPodwBil = parent.tableAMDokOperLink1.WspPodwBil;
            tableDokOper_KOPLink0.WspPodwPod = parent.tableAMDokOperLink1.WspPodwPod;
            tableDokOper_KOPLink0.WspSkupNkup = parent.tableAMDokOperLink1.WspSkupNkup;
            tableDokOper_KOPLink0.OdpisBmcBil.Tak_Nie_P = parent.tableAMDokOperLink1.OdpisBmcBil;
            tableDokOper_KOPLink0.OdpisBpcPod.Tak_Nie_P = parent.tableAMDokOperLink1.OdpisBpcPod;
            tableDokOper_KOPLink0.BlokadaBil.Tak_Nie_P = parent.tableAMDokOperLink1.BlokadaBil;
            tableDokOper_KOPLink0.BlokadaPod.Tak_Nie_P = parent.tableAMDokOperLink1.BlokadaPod;
            tableDokOper_KOPLink0.Sezon.Tak_Nie_P = parent.tableAMDokOperLink1.Sezon;
            tableDokOper_KOPLink0.MiesSezon = parent.tableAMDokOperLink1.MiesSezon;
            tableDokOper_KOPLink0.OdpisBil = parent.tableAMDokOperLink1.OdpisBil;
            tableDokOper_KOPLink0.OdpisPod = parent.tableAMDokOperLink1.OdpisPod;
            tableDokOper_KOPLink0.WPBrutto = parent.tableAMDokOperLink1.WPBrutto;
            tableDokOper_KOPLink0.UmPrzych = parent.tableAMDokOperLink1.UmPrzych;
            tableDokOper_KOPLink0.UmRozch = parent.tableAMDokOperLink1.UmRozch;
            tableDokOper_KOPLink0.UmBiez = parent.tableAMDokOperLink1.UmBiez;
            tableDokOper_KOPLink0.UmKor = parent.tableAMDokOperLink1.UmKor;
            tableDokOper_KOPLink0.UmNarast = parent.tableAMDokOperLink1.UmNarast;
            tableDokOper_KOPLink0.AmBilBiez = parent.tableAMDokOperLink1.AmBilBiez;
            tableDokOper_KOPLink0.AmBilKor = parent.tableAMDokOperLink1.AmBilKor;
            tableDokOper_KOPLink0.AmPodBiez = parent.tableAMDokOperLink1.AmPodBiez;
            tableDokOper_KOPLink0.AmPodKor = parent.tableAMDokOperLink1.AmPodKor;
            tableDokOper_KOPLink0.AmNKUP = parent.tableAMDokOperLink1.AmNKUP;
            tableDokOper_KOPLink0.DotacjaNKUP = parent.tableAMDokOperLink1.DotacjaNKUP;
            tableDokOper_KOPLink0.UlgaInw = parent.tableAMDokOperLink1.UlgaInw;
            tableDokOper_KOPLink0.WarUlepsz = parent.tableAMDokOperLink1.WarUlepsz;
            // This run of Sy* columns, from SyRoMaj to SyTyp, is assigned directly with no cast;
            // all of them default to an empty string in DataInitialize.
            tableDokOper_KOPLink0.SyRoMaj = parent.tableAMDokOperLink1.SyRoMaj;
            tableDokOper_KOPLink0.SyGrRoMaj = parent.tableAMDokOperLink1.SyGrRoMaj;
            tableDokOper_KOPLink0.SyGoWy = parent.tableAMDokOperLink1.SyGoWy;
            tableDokOper_KOPLink0.SyDotac = parent.tableAMDokOperLink1.SyDotac;
            tableDokOper_KOPLink0.SyRodzDz = parent.tableAMDokOperLink1.SyRodzDz;
            tableDokOper_KOPLink0.SyRodzWNP = parent.tableAMDokOperLink1.SyRodzWNP;
            tableDokOper_KOPLink0.SyGrWNP = parent.tableAMDokOperLink1.SyGrWNP;
            tableDokOper_KOPLink0.SyTyp = parent.tableAMDokOperLink1.SyTyp;
            tableDokOper_KOPLink0.SyDostaw.Konto_anal_ = (int) parent.tableAMDokOperLink1.SyDostaw;
            tableDokOper_KOPLink0.WskPrzychCa.Tak_Nie_P = parent.tableAMDokOperLink1.WskPrzychCa;
            tableDokOper_KOPLink0.WskPrzychCz.Tak_Nie_P = parent.tableAMDokOperLink1.WskPrzychCz;
            tableDokOper_KOPLink0.WskRozchCa.Tak_Nie_P = parent.tableAMDokOperLink1.WskRozchCa;
            tableDokOper_KOPLink0.WskRozchCz.Tak_Nie_P = parent.tableAMDokOperLink1.WskRozchCz;
            tableDokOper_KOPLink0.WskPrzerzutu.Tak_Nie_P = parent.tableAMDokOperLink1.WskPrzerzutu;
            tableDokOper_KOPLink0.WskLaczenia.Tak_Nie_P = parent.tableAMDokOperLink1.WskLaczenia;
            tableDokOper_KOPLink0.WskPodzialu.Tak_Nie_P = parent.tableAMDokOperLink1.WskPodzialu;
            tableDokOper_KOPLink0.WskZmianKRST.Tak_Nie_P = parent.tableAMDokOperLink1.WskZmianKRST;
            tableDokOper_KOPLink0.WskUzywania.Tak_Nie_P = parent.tableAMDokOperLink1.WskUzywania;
            tableDokOper_KOPLink0.WskUlepszania.Tak_Nie_P = parent.tableAMDokOperLink1.WskUlepszania;
            tableDokOper_KOPLink0.WskWNP.Tak_Nie_P = parent.tableAMDokOperLink1.WskWNP;
            tableDokOper_KOPLink0.WskModOdpisu.Tak_Nie_P = parent.tableAMDokOperLink1.WskModOdpisu;
            // The production year and month go into the same Rok and Miesiac members used for the
            // record's own Rok and Mies.
            tableDokOper_KOPLink0.RokProd.Rok = (int) parent.tableAMDokOperLink1.RokProd;
            tableDokOper_KOPLink0.MiesProd.Miesiac = (int) parent.tableAMDokOperLink1.MiesProd;
            tableDokOper_KOPLink0.NrFabr = parent.tableAMDokOperLink1.NrFabr;
            tableDokOper_KOPLink0.Tresc1 = parent.tableAMDokOperLink1.Tresc1;
            tableDokOper_KOPLink0.Tresc2 = parent.tableAMDokOperLink1.Tresc2;
            // LpDz is stored in its Nr_kolejny member. The Part* columns that follow mirror KRST,
            // DSP, NrInw, SyZak, SyStan and SyMod with the same casts and inner members.
            tableDokOper_KOPLink0.LpDz.Nr_kolejny = (int) parent.tableAMDokOperLink1.LpDz;
            tableDokOper_KOPLink0.PartKRST = (int) parent.tableAMDokOperLink1.PartKRST;
            tableDokOper_KOPLink0.PartDSP = parent.tableAMDokOperLink1.PartDSP;
            tableDokOper_KOPLink0.PartNrInw = parent.tableAMDokOperLink1.PartNrInw;
            tableDokOper_KOPLink0.PartSyZak.SY_zakladu_Z = (int) parent.tableAMDokOperLink1.PartSyZak;
            tableDokOper_KOPLink0.PartSyStan.Konto_anal_ = (int) parent.tableAMDokOperLink1.PartSyStan;
            tableDokOper_KOPLink0.PartSyMod.Konto_anal_ = (int) parent.tableAMDokOperLink1.PartSyMod;
            tableDokOper_KOPLink0.IloCzSklad = (int) parent.tableAMDokOperLink1.IloCzSklad;
            tableDokOper_KOPLink0.PrzeTran.Tak_Nie_P = parent.tableAMDokOperLink1.PrzeTran;
            // Koment goes into its Tresc member, while Tresc1 and Tresc2 above are assigned
            // directly.
            tableDokOper_KOPLink0.Koment.Tresc = parent.tableAMDokOperLink1.Koment;
            tableDokOper_KOPLink0.RokDot.Rok = (int) parent.tableAMDokOperLink1.RokDot;
            tableDokOper_KOPLink0.McDot.Miesiac = (int) parent.tableAMDokOperLink1.McDot;
            tableDokOper_KOPLink0.AmPodRozch = parent.tableAMDokOperLink1.AmPodRozch;
            // This is the last column copied; every column after it in the SetFields list keeps
            // its loaded or default value.
            tableDokOper_KOPLink0.AmPodNarast = parent.tableAMDokOperLink1.AmPodNarast;
        }

        /// <summary>
        /// Run calls this once, before the row loop. DataInitialize depends on the data source that
        /// this method stores in DataSource0tableDokOper_KOP.
        /// </summary>
        private void InitDatabase()
        {
            // Same column order as RegisterFields and the Read calls in DataInitialize; keep the
            // three in step when adding or removing a column.
            this.tableDokOper_KOPLink0.SetFields("RokS,GrpNum,NrDumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
            // Called after SetFields, so it works from the column list just set.
            this.tableDokOper_KOPLink0.CreateTable();
            // Equality filter on the three key columns, so only rows with the given year, group
            // and document number are returned. DataInitialize supplies the values under the names
            // RokSMin, GrpNumMin and NrDumentuMin before each ReinitSource.
            this.tableDokOper_KOPLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");

            // DataInitialize reads only row 0. If more than one row matches the filter, this order
            // decides which one is loaded.
            this.tableDokOper_KOPLink0.SetOrder(this.tableDokOper_KOPLink0.GetKey(4, true));
            // Kept in a field so that each DataInitialize call can add query values to the same
            // source and read from it.
            this.DataSource0tableDokOper_KOP = this.tableDokOper_KOPLink0.GetSource();
        }

        /// <summary>
        /// Runs the whole copy: register the control, set up the database, load and copy the row,
        /// write it, then tear down. If the new control's CurrentDataRow starts at -1, the loop
        /// body runs once. RowLoadData(0) loads and returns true, and RowLoadData(1) then sees
        /// CurrentDataRow 0 and returns false.
        /// </summary>
        public virtual void Run()
        {
            // A new control for every Run, so CurrentDataRow and the mode flags of an earlier run
            // do not affect this one.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack.Stack until the Remove at the end of Run.
            FormStack.Stack.Add(this.executionControl);
            // Must come before the loop, because DataInitialize uses the source set up here.
            InitDatabase();

            // RowLoadData both loads the buffer and decides whether to continue, so the body
            // always works on freshly loaded data; the loop ends on its first false.
            for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
            {
                // Parent values are applied after loading, so they replace whatever the stored row
                // or the defaults put into the copied columns.
                RowInitialize();

                // Each of the four mode checks calls Write on the same buffer. If the control
                // reports more than one mode, Write runs once for each mode reported.
                if (executionControl.IsCreateMode) {
                    tableDokOper_KOPLink0.Write();
                }

                if (executionControl.IsUpdateMode) {
                    tableDokOper_KOPLink0.Write();
                }

                if (executionControl.IsSelectMode) {
                    tableDokOper_KOPLink0.Write();
                }

                if (executionControl.IsDeleteMode) {
                    tableDokOper_KOPLink0.Write();
                }

                // Lets the control handle pending application events once per loop pass, after any
                // writes for that row.
                this.executionControl.ApplicationEvents();
            }
            // Terminate runs after the loop and before the control leaves the stack, so an
            // override still finds the control on FormStack.Stack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Called by Run after the row loop; it is empty here, so an override can add work at the
        /// end of a run.
        /// </summary>
        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Empty hook that Run does not call.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns false at once when CurrentDataRow is not -1, so once a row has been loaded,
        /// later calls stop the loop. Otherwise it calls DataInitialize, records RowNumber in
        /// CurrentDataRow and returns DataInitialize's result. Example: with CurrentDataRow -1, a
        /// call with 0 loads the row, sets CurrentDataRow to 0 and returns true; a call with 1 then
        /// sees 0, which is not -1, and returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while loading; every return path below sets DisableKeys back to
            // false.
            this.executionControl.DisableKeys = true;
            bool result;

            // -1 means this control has not loaded a row yet; any other value ends processing.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize always queries by the grandparent's three key values.
            result = DataInitialize(RowNumber);
            // Recorded before the result is checked, so any load marks the control as having a row
            // and the next call returns false.
            this.executionControl.CurrentDataRow = RowNumber;

            if (result)
            {
                // The dirty state is reset after the load on both branches, before RowInitialize
                // changes the buffer.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            this.ResetDirty();

            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fetches the row for the grandparent's year, group and document number and reads every
        /// column into the buffer. When no row matches, it builds a default row carrying those keys
        /// instead. It returns true on every path, including when the data source is null and
        /// nothing is read.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears the buffer's identity before the query. A found row sets it again through
            // ReadIdentity, and the empty branch clears it once more.
            this.tableDokOper_KOPLink0.ResetIdentity();
            if (this.DataSource0tableDokOper_KOP != null) {
                // Each key is bound as a Min and a Max value holding the same number; the filter
                // set in InitDatabase compares with the Min names. RokS and NrDumentu are cast to
                // decimal for their Prepare calls, while GrpNum is passed as it is.
                this.DataSource0tableDokOper_KOP.AddQuery("RokSMin", this.tableDokOper_KOPLink0.PrepareRokS((decimal) parent.parent.PAR_Rok_S.Rok));
                this.DataSource0tableDokOper_KOP.AddQuery("RokSMax", this.tableDokOper_KOPLink0.PrepareRokS((decimal) parent.parent.PAR_Rok_S.Rok));
                this.DataSource0tableDokOper_KOP.AddQuery("GrpNumMin", this.tableDokOper_KOPLink0.PrepareGrpNum(parent.parent.PAR_GrNum));
                this.DataSource0tableDokOper_KOP.AddQuery("GrpNumMax", this.tableDokOper_KOPLink0.PrepareGrpNum(parent.parent.PAR_GrNum));
                this.DataSource0tableDokOper_KOP.AddQuery("NrDumentuMin", this.tableDokOper_KOPLink0.PrepareNrDumentu((decimal) parent.parent.PAR_NrDok.NR_dokumentu));
                this.DataSource0tableDokOper_KOP.AddQuery("NrDumentuMax", this.tableDokOper_KOPLink0.PrepareNrDumentu((decimal) parent.parent.PAR_NrDok.NR_dokumentu));
                // Called after all six values are added, before HasRow and ReadRow read from the
                // source.
                this.DataSource0tableDokOper_KOP.ReinitSource();
            }

            if (this.DataSource0tableDokOper_KOP != null) {
                // Row 0 exists when at least one row matched the three keys.
                if (this.DataSource0tableDokOper_KOP.HasRow(0)) {
                    System.Data.DataRowView row0tableDokOper_KOPLink0 = this.DataSource0tableDokOper_KOP.ReadRow(0);
                    // The identity is read first, then every column in the order of the SetFields
                    // list, key columns included.
                    this.tableDokOper_KOPLink0.ReadIdentity(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadRokS(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadGrpNum(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadNrDumentu(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadRok(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMies(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyDok(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadGrDok(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyOper(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDzSyst(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDzWyst(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDzReal(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDzEksl(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDzZakup(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadKRST(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDSP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadNrInw(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadNazwa(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyZak(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyStan(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyMod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadLiczUmAm(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadRachBilPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMetodaBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMetodaPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadStopaUstBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadStopaUstPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadStopaBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadStopaPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWspPodwBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWspPodwPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWspSkupNkup(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadOdpisBmcBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadOdpisBpcPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadBlokadaBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadBlokadaPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSezon(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMiesSezon(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadOdpisBil(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadOdpisPod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWPBrutto(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUmPrzych(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUmRozch(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUmBiez(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUmKor(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUmNarast(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmBilBiez(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmBilKor(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmPodBiez(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmPodKor(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmNKUP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadDotacjaNKUP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadUlgaInw(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWarUlepsz(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyRoMaj(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyGrRoMaj(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyGoWy(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyDotac(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyRodzDz(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyRodzWNP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyGrWNP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyTyp(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadSyDostaw(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskPrzychCa(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskPrzychCz(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskRozchCa(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskRozchCz(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskPrzerzutu(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskLaczenia(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskPodzialu(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskZmianKRST(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskUzywania(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskUlepszania(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskWNP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadWskModOdpisu(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadRokProd(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMiesProd(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadNrFabr(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadTresc1(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadTresc2(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadLpDz(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartKRST(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartDSP(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartNrInw(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartSyZak(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartSyStan(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPartSyMod(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadIloCzSklad(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPrzeTran(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadKoment(row0tableDokOper_KOPLink0);
                    // P1Ok and P2Ok are loaded here, but RowInitialize leaves them alone, so a
                    // found row is written back with its stored values.
                    this.tableDokOper_KOPLink0.ReadP1Ok(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadP2Ok(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadRokDot(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadMcDot(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmPodRozch(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadAmPodNarast(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPuste96(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPuste97(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPuste98(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPuste99(row0tableDokOper_KOPLink0);
                    this.tableDokOper_KOPLink0.ReadPuste100(row0tableDokOper_KOPLink0);
                }
                else {
                    // No matching row: the identity is cleared and the buffer gets a default row
                    // carrying the same three key values used in the query, so the row written
                    // later has those keys.
                    this.tableDokOper_KOPLink0.ResetIdentity();
                    // Unlike the query, RokS and NrDumentu are assigned to their Rok and
                    // NR_dokumentu members without the decimal cast.
                    this.tableDokOper_KOPLink0.RokS.Rok = parent.parent.PAR_Rok_S.Rok;
                    this.tableDokOper_KOPLink0.GrpNum = parent.parent.PAR_GrNum;
                    this.tableDokOper_KOPLink0.NrDumentu.NR_dokumentu = parent.parent.PAR_NrDok.NR_dokumentu;
                    // Every other column gets a zero, an empty string, false or Dates.InitialDate,
                    // and RowInitialize then overwrites most of them from the parent.
                    this.tableDokOper_KOPLink0.Rok.Rok = 0;
                    this.tableDokOper_KOPLink0.Mies.Miesiac = 0;
                    this.tableDokOper_KOPLink0.SyDok.SY_dokumentu_Z = "";
                    this.tableDokOper_KOPLink0.GrDok = "";
                    this.tableDokOper_KOPLink0.SyOper = "";
                    // Date columns start at Dates.InitialDate rather than an empty value.
                    this.tableDokOper_KOPLink0.DzSyst = Dates.InitialDate;
                    this.tableDokOper_KOPLink0.DzWyst = Dates.InitialDate;
                    this.tableDokOper_KOPLink0.DzReal = Dates.InitialDate;
                    this.tableDokOper_KOPLink0.DzEksl = Dates.InitialDate;
                    this.tableDokOper_KOPLink0.DzZakup = Dates.InitialDate;
                    this.tableDokOper_KOPLink0.KRST = 0;
                    this.tableDokOper_KOPLink0.DSP = "";
                    this.tableDokOper_KOPLink0.NrInw = "";
                    this.tableDokOper_KOPLink0.Nazwa.NZ_asortymentu = "";
                    this.tableDokOper_KOPLink0.SyZak.SY_zakladu_Z = 0;
                    this.tableDokOper_KOPLink0.SyStan.Konto_anal_ = 0;
                    this.tableDokOper_KOPLink0.SyMod.Konto_anal_ = 0;
                    this.tableDokOper_KOPLink0.LiczUmAm = "";
                    this.tableDokOper_KOPLink0.RachBilPod = "";
                    this.tableDokOper_KOPLink0.MetodaBil = "";
                    this.tableDokOper_KOPLink0.MetodaPod = "";
                    this.tableDokOper_KOPLink0.StopaUstBil.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.StopaUstPod.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.StopaBil = ((decimal) 0);
                    this.tableDokOper_KOPLink0.StopaPod = ((decimal) 0);
                    this.tableDokOper_KOPLink0.WspPodwBil = ((decimal) 0);
                    this.tableDokOper_KOPLink0.WspPodwPod = ((decimal) 0);
                    this.tableDokOper_KOPLink0.WspSkupNkup = ((decimal) 0);
                    this.tableDokOper_KOPLink0.OdpisBmcBil.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.OdpisBpcPod.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.BlokadaBil.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.BlokadaPod.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.Sezon.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.MiesSezon = "";
                    this.tableDokOper_KOPLink0.OdpisBil = ((decimal) 0);
                    this.tableDokOper_KOPLink0.OdpisPod = ((decimal) 0);
                    this.tableDokOper_KOPLink0.WPBrutto = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UmPrzych = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UmRozch = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UmBiez = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UmKor = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UmNarast = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmBilBiez = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmBilKor = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmPodBiez = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmPodKor = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmNKUP = ((decimal) 0);
                    this.tableDokOper_KOPLink0.DotacjaNKUP = ((decimal) 0);
                    this.tableDokOper_KOPLink0.UlgaInw = ((decimal) 0);
                    this.tableDokOper_KOPLink0.WarUlepsz = ((decimal) 0);
                    this.tableDokOper_KOPLink0.SyRoMaj = "";
                    this.tableDokOper_KOPLink0.SyGrRoMaj = "";
                    this.tableDokOper_KOPLink0.SyGoWy = "";
                    this.tableDokOper_KOPLink0.SyDotac = "";
                    this.tableDokOper_KOPLink0.SyRodzDz = "";
                    this.tableDokOper_KOPLink0.SyRodzWNP = "";
                    this.tableDokOper_KOPLink0.SyGrWNP = "";
                    this.tableDokOper_KOPLink0.SyTyp = "";
                    this.tableDokOper_KOPLink0.SyDostaw.Konto_anal_ = 0;
                    this.tableDokOper_KOPLink0.WskPrzychCa.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskPrzychCz.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskRozchCa.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskRozchCz.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskLaczenia.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskPodzialu.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskZmianKRST.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskUzywania.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskUlepszania.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskWNP.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.WskModOdpisu.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.RokProd.Rok = 0;
                    this.tableDokOper_KOPLink0.MiesProd.Miesiac = 0;
                    this.tableDokOper_KOPLink0.NrFabr = "";
                    this.tableDokOper_KOPLink0.Tresc1 = "";
                    this.tableDokOper_KOPLink0.Tresc2 = "";
                    this.tableDokOper_KOPLink0.LpDz.Nr_kolejny = 0;
                    this.tableDokOper_KOPLink0.PartKRST = 0;
                    this.tableDokOper_KOPLink0.PartDSP = "";
                    this.tableDokOper_KOPLink0.PartNrInw = "";
                    this.tableDokOper_KOPLink0.PartSyZak.SY_zakladu_Z = 0;
                    this.tableDokOper_KOPLink0.PartSyStan.Konto_anal_ = 0;
                    this.tableDokOper_KOPLink0.PartSyMod.Konto_anal_ = 0;
                    this.tableDokOper_KOPLink0.IloCzSklad = 0;
                    this.tableDokOper_KOPLink0.PrzeTran.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.Koment.Tresc = "";
                    // P1Ok and P2Ok are plain booleans here, not Tak_Nie_P members. RowInitialize
                    // does not change them, so a new row is written with both false.
                    this.tableDokOper_KOPLink0.P1Ok = false;
                    this.tableDokOper_KOPLink0.P2Ok = false;
                    this.tableDokOper_KOPLink0.RokDot.Rok = 0;
                    this.tableDokOper_KOPLink0.McDot.Miesiac = 0;
                    this.tableDokOper_KOPLink0.AmPodRozch = ((decimal) 0);
                    this.tableDokOper_KOPLink0.AmPodNarast = ((decimal) 0);
                    // Puste96 and Puste97 default to decimal 0, Puste98 and Puste99 to false, and
                    // Puste100 to an empty string; none of them is copied from the parent.
                    this.tableDokOper_KOPLink0.Puste96 = ((decimal) 0);
                    this.tableDokOper_KOPLink0.Puste97 = ((decimal) 0);
                    this.tableDokOper_KOPLink0.Puste98.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.Puste99.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink0.Puste100 = "";
                }
            }
            // Reached on every path, so Run always gets true from the first load, whether a row
            // was found, defaulted, or the source was null.
            return true;
        }

        /// <summary>
        /// Always returns false, whatever sendKeyBack is; Run does not call it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
