/*
 * Walks the Przekazywanie rows whose WskZmianyOdpisu is true. For each one it loads the matching
 * AMDokOper and INFODOK rows by year, group and document number, and the AMParAmor row by year
 * alone. It then runs the Kolejnosc, Link_Create_Raport, ISolraNix_dokumentow_PR_MILARO and
 * Przekazywanie children as the row's flags decide. Run builds the ExecutionControl;
 * InitializeForm gets a working file name, opens the queries, loops over the rows with a
 * write-back chosen by mode, and calls Terminate. Update events reload linked rows or refresh the
 * display, and they are detached while a row loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    public class PlusWycofanie_ZM_ODP_MILARO : Form, IPlusWycofanie_ZM_ODP_MILARO {


        /// <summary>
        /// Format passed to Language.Str and Language.ValBool for v_jest_infodok, so converting the
        /// flag to text and back always uses one format; the next three constants do the same for
        /// their own flags.
        /// </summary>
        private const string format_v_jest_infodok = "X";
        private const string format_v_zla_kolejnosc = "X";
        private const string format_v_obsluga_mpk = "X";
        private const string format_v_wiele_zdarzen = "X";

        // framework - execution state
        ///<summary>
        /// Control flow helper
        ///</summary>
        public ExecutionControl executionControl;
        ///<summary>
        /// Dynamic Field Names Helper
        ///</summary>
        public KMPRuntime.Lang.FieldStack reflect;

        // link collection - single/multiple fields
        public bool field_v_jest_infodok;
        /// <summary>
        /// Becomes true when the v_jest_infodok setter sees a new value. In this class only
        /// ResetDirty clears it, and RegisterFields exposes it to the FieldStack as this field's
        /// dirty getter. The other three field and isDirty pairs below follow the same rule.
        /// </summary>
        public bool isDirty_v_jest_infodok;
            

        public bool field_v_zla_kolejnosc;
        public bool isDirty_v_zla_kolejnosc;
            

        public bool field_v_obsluga_mpk;
        public bool isDirty_v_obsluga_mpk;
            

        public bool field_v_wiele_zdarzen;
        public bool isDirty_v_wiele_zdarzen;
            

        // external parent objects
        [ParentProgram(true, true)]
        public object parent;


        /// <summary>
        /// Row source for the main table, built in InitDatabase with its filter and parameters.
        /// DataInitialize reads row N from it; a null value makes every load outside create mode
        /// return false.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetablePrzekazywanie;
        /// <summary>
        /// Sources for the three linked tables. InitDatabase only configures them; each query runs
        /// when a loader or DataInitialize fills its key parameters and calls ReinitSource.
        /// Terminate sets all three back to null.
        /// </summary>
        DataEngine DataSource15tableAMDokOper;
        DataEngine DataSource111tableINFODOK;
        DataEngine DataSource181tableAMParAmor;


        // child programs
        public Link_Create_Raport TaskLink_Create_Raport;
        /// <summary>
        /// Child handles, filled when the flow first needs each one. Terminate, CloseForm and
        /// ProcessKeys each visit every non-null handle, so a new child field has to be added to
        /// all three lists.
        /// </summary>
        public Kolejnosc TaskKolejnosc;
        public Przekazywanie TaskPrzekazywanie;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ISolraNix_dokumentow_PR_MILARO ProgSolraNix_dokumentow_PR_MILARO;


        // form controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// LabelWycofywanie is static text. EditEmpty_Name is a read-only editor that BindControls
        /// fills from Runtime.IterCount. The two park controls sit off-screen and mark the start
        /// and end of the tab order.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelWycofywanie;
        public KMPRuntime.UI.NumberEditor EditEmpty_Name;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;


        // database bindings
        public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();
        /// <summary>
        /// Record buffers for the linked tables. Their values come from the first row of each
        /// lookup, or are reset to zero, empty strings, false or Dates.InitialDate when no row
        /// matches.
        /// </summary>
        public TableAMDokOper tableAMDokOperLink15 = new TableAMDokOper();
        public TableINFODOK tableINFODOKLink111 = new TableINFODOK();
        public TableAMParAmor tableAMParAmorLink181 = new TableAMParAmor();


        // link collection - single/multiple data structures
        DataPelny_plik data_v_plik_Zm_Klucza = new DataPelny_plik();
        /// <summary>
        /// Class AMor.PlusWycofanie_ZM_ODP_MILARO.PlusWycofanie_ZM_ODP_MILARO
    /// </summary>
        public PlusWycofanie_ZM_ODP_MILARO()
        {
            // Controls are created before RegisterFields, so every table, flag and data-structure
            // field is registered over a fully built form; this constructor leaves parent null.
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// Class AMor.PlusWycofanie_ZM_ODP_MILARO.PlusWycofanie_ZM_ODP_MILARO
    /// </summary>
    /// <param name="parentControl"></param>	
        public PlusWycofanie_ZM_ODP_MILARO(object parentControl)
        {
            InitializeComponent();
            // The parent is stored before RegisterFields, so it is already set when the FieldStack
            // is built over this instance.
            parent = parentControl;
            RegisterFields();
        }
        
        

        /// <summary>
        /// Exposes the fixed format constant, the same one the string property below uses in both
        /// directions.
        /// </summary>
        public virtual string Formatv_jest_infodok{
            get { return format_v_jest_infodok; }
        }
        /// <summary>
        /// Class field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_infodok {
            get {
                return field_v_jest_infodok;
            }
            // Only a real change counts. Assigning the current value leaves the dirty flag and the
            // event untouched. Example: with the field false, setting true stores it, marks it
            // dirty and raises eventUpdate_v_jest_infodok, which RegisterUpdateHandlers wires to
            // BindControls; setting true a second time does nothing.
            set {
                if (field_v_jest_infodok != value) {
                    field_v_jest_infodok = value;
                    isDirty_v_jest_infodok = true;
                    
                    // The handler is called with null EventArgs; BindControls(object, EventArgs),
                    // the subscriber attached in this class, ignores both arguments.
                    if (eventUpdate_v_jest_infodok != null) {
                        eventUpdate_v_jest_infodok(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_infodok_String
        {
            get {
                return Language.Str(v_jest_infodok, format_v_jest_infodok);
            }
            // The setter goes through the bool property, so a parsed value that differs from the
            // current one marks the flag dirty and raises its event like a direct assignment
            // would.
            set {
                v_jest_infodok = Language.ValBool(value, format_v_jest_infodok);
            }
        }
    

        public virtual string Formatv_zla_kolejnosc{
            get { return format_v_zla_kolejnosc; }
        }
        /// <summary>
        /// Class field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_zla_kolejnosc {
            get {
                return field_v_zla_kolejnosc;
            }
            // Same change-only rule. RowInitialize reads this flag right after the Kolejnosc child
            // and uses it to choose between the report path and the document check path.
            set {
                if (field_v_zla_kolejnosc != value) {
                    field_v_zla_kolejnosc = value;
                    isDirty_v_zla_kolejnosc = true;
                    
                    if (eventUpdate_v_zla_kolejnosc != null) {
                        eventUpdate_v_zla_kolejnosc(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_zla_kolejnosc_String
        {
            get {
                return Language.Str(v_zla_kolejnosc, format_v_zla_kolejnosc);
            }
            set {
                v_zla_kolejnosc = Language.ValBool(value, format_v_zla_kolejnosc);
            }
        }

        /// <summary>
        /// Class field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataPelny_plik v_plik_Zm_Klucza  {
            // Read-only: the DataPelny_plik instance stays the same for the form's life. Callers
            // change its Pelny_plik member, which TaskInitialize and TaskFinalize replace with the
            // names their children return.
            get {
                return data_v_plik_Zm_Klucza;
            }
        }

        public virtual string Formatv_obsluga_mpk{
            get { return format_v_obsluga_mpk; }
        }
        /// <summary>
        /// Class field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_obsluga_mpk {
            get {
                return field_v_obsluga_mpk;
            }
            // Same change-only rule. RowInitialize overwrites this flag from the parameter child
            // at the start of every row, so any earlier value lasts only until the next row
            // begins.
            set {
                if (field_v_obsluga_mpk != value) {
                    field_v_obsluga_mpk = value;
                    isDirty_v_obsluga_mpk = true;
                    
                    if (eventUpdate_v_obsluga_mpk != null) {
                        eventUpdate_v_obsluga_mpk(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_obsluga_mpk_String
        {
            get {
                return Language.Str(v_obsluga_mpk, format_v_obsluga_mpk);
            }
            set {
                v_obsluga_mpk = Language.ValBool(value, format_v_obsluga_mpk);
            }
        }
    

        public virtual string Formatv_wiele_zdarzen{
            get { return format_v_wiele_zdarzen; }
        }
        /// <summary>
        /// Class field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_wiele_zdarzen {
            get {
                return field_v_wiele_zdarzen;
            }
            // Also filled per row by the parameter child in RowInitialize. Apart from that call,
            // this class reads it only through the FieldStack registration and the string
            // property.
            set {
                if (field_v_wiele_zdarzen != value) {
                    field_v_wiele_zdarzen = value;
                    isDirty_v_wiele_zdarzen = true;
                    
                    if (eventUpdate_v_wiele_zdarzen != null) {
                        eventUpdate_v_wiele_zdarzen(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wiele_zdarzen_String
        {
            get {
                return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen);
            }
            set {
                v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen);
            }
        }
    



        /// <summary>
        /// Raised by the flag setters only on a real change. RegisterUpdateHandlers subscribes
        /// BindControls to each one and UnregisterUpdateHandlers removes it, so while a row loads
        /// these events reach no subscriber.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_infodok;
        public event EventHandler eventUpdate_v_zla_kolejnosc;
        public event EventHandler eventUpdate_v_obsluga_mpk;
        public event EventHandler eventUpdate_v_wiele_zdarzen;




        /// <summary>
        /// Runs when the main table's year changes while handlers are attached. The year is part of
        /// the key of all three linked lookups, so all three are reloaded before the display is
        /// refreshed once more.
        /// </summary>
        private void Update_RokSTablePrzekazywanie(object sender, EventArgs e) {
            LoadTableRow15tableAMDokOper();
            LoadTableRow111tableINFODOK();
            LoadTableRow181tableAMParAmor();
            
            

            BindControls();
        }




        /// <summary>
        /// A group number change affects only the AMDokOper and INFODOK keys. AMParAmor is keyed by
        /// the year alone, so it is not reloaded here.
        /// </summary>
        private void Update_GrNumTablePrzekazywanie(object sender, EventArgs e) {
            LoadTableRow15tableAMDokOper();
            LoadTableRow111tableINFODOK();
            
            BindControls();
        }


        /// <summary>
        /// A document number change needs the same two lookups as a group change, for the same
        /// reason.
        /// </summary>
        private void Update_NrDokTablePrzekazywanie(object sender, EventArgs e) {
            LoadTableRow15tableAMDokOper();
            LoadTableRow111tableINFODOK();
            
            BindControls();
        }





    
        /// <summary>
        /// Re-queries AMDokOper with the year, group and document number now in the main buffer. It
        /// copies the first result row into tableAMDokOperLink15, or resets that buffer when
        /// nothing matches. It is called from the Update_* handlers, so handlers are attached and
        /// any field event raised here can reach BindControls.
        /// </summary>
        private void LoadTableRow15tableAMDokOper() {
            // trigger database read
            if (DataSource15tableAMDokOper != null) {
                // Min and Max get the same value, so each range collapses to one key. Example:
                // year 7, group A1 and number 12 give RokSMin = RokSMax = 7, GrpNumMin = GrpNumMax
                // = A1 and NR_dokumentuMin = NR_dokumentuMax = 12, each after its Prepare*
                // conversion.
                DataSource15tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource15tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource15tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource15tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				// The lookup is re-run only after all six parameters are set, so HasRow and
				// ReadRow below see the result for the new key.
				DataSource15tableAMDokOper.ReinitSource();
            }

            // was there anything found?
            if (DataSource15tableAMDokOper != null) {
                // Only row 0 is used. When several rows share the key, the first one in the
                // GetKey(4, true) order set in InitDatabase wins.
                if (DataSource15tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView row15 = DataSource15tableAMDokOper.ReadRow(0);

                    // Reads follow the column order of this table's SetFields list in
                    // InitDatabase. A column added there needs a Read here, a reset in the else
                    // branch, and the same two changes in the copies inside DataInitialize.
                    tableAMDokOperLink15.ReadIdentity(row15);
                    
                    tableAMDokOperLink15.ReadRokS(row15);    
                    tableAMDokOperLink15.ReadGrpNum(row15);    
                    tableAMDokOperLink15.ReadNR_dokumentu(row15);    
                    tableAMDokOperLink15.ReadKRST(row15);    
                    tableAMDokOperLink15.ReadNrInw(row15);    
                    tableAMDokOperLink15.ReadRok(row15);    
                    tableAMDokOperLink15.ReadMies(row15);    
                    tableAMDokOperLink15.ReadSyDok(row15);    
                    tableAMDokOperLink15.ReadGrDok(row15);    
                    tableAMDokOperLink15.ReadSyOper(row15);    
                    tableAMDokOperLink15.ReadDzSyst(row15);    
                    tableAMDokOperLink15.ReadDzWyst(row15);    
                    tableAMDokOperLink15.ReadDzReal(row15);    
                    tableAMDokOperLink15.ReadDzEksl(row15);    
                    tableAMDokOperLink15.ReadDzZakup(row15);    
                    tableAMDokOperLink15.ReadDSP(row15);    
                    tableAMDokOperLink15.ReadNazwa(row15);    
                    tableAMDokOperLink15.ReadSyZak(row15);    
                    tableAMDokOperLink15.ReadSyStan(row15);    
                    tableAMDokOperLink15.ReadSyMod(row15);    
                    tableAMDokOperLink15.ReadLiczUmAm(row15);    
                    tableAMDokOperLink15.ReadRachBilPod(row15);    
                    tableAMDokOperLink15.ReadMetodaBil(row15);    
                    tableAMDokOperLink15.ReadMetodaPod(row15);    
                    tableAMDokOperLink15.ReadStopaUstBil(row15);    
                    tableAMDokOperLink15.ReadStopaUstPod(row15);    
                    tableAMDokOperLink15.ReadStopaBil(row15);    
                    tableAMDokOperLink15.ReadStopaPod(row15);    
                    tableAMDokOperLink15.ReadWspPodwBil(row15);    
                    tableAMDokOperLink15.ReadWspPodwPod(row15);    
                    tableAMDokOperLink15.ReadWspSkupNkup(row15);    
                    tableAMDokOperLink15.ReadOdpisBmcBil(row15);    
                    tableAMDokOperLink15.ReadOdpisBpcPod(row15);    
                    tableAMDokOperLink15.ReadBlokadaBil(row15);    
                    tableAMDokOperLink15.ReadBlokadaPod(row15);    
                    tableAMDokOperLink15.ReadSezon(row15);    
                    tableAMDokOperLink15.ReadMiesSezon(row15);    
                    tableAMDokOperLink15.ReadOdpisBil(row15);    
                    tableAMDokOperLink15.ReadOdpisPod(row15);    
                    tableAMDokOperLink15.ReadWPBrutto(row15);    
                    tableAMDokOperLink15.ReadUmPrzych(row15);    
                    tableAMDokOperLink15.ReadUmRozch(row15);    
                    tableAMDokOperLink15.ReadUmBiez(row15);    
                    tableAMDokOperLink15.ReadUmKor(row15);    
                    tableAMDokOperLink15.ReadUmNarast(row15);    
                    tableAMDokOperLink15.ReadAmBilBiez(row15);    
                    tableAMDokOperLink15.ReadAmBilKor(row15);    
                    tableAMDokOperLink15.ReadAmPodBiez(row15);    
                    tableAMDokOperLink15.ReadAmPodKor(row15);    
                    tableAMDokOperLink15.ReadAmNKUP(row15);    
                    tableAMDokOperLink15.ReadDotacjaNKUP(row15);    
                    tableAMDokOperLink15.ReadUlgaInw(row15);    
                    tableAMDokOperLink15.ReadWarUlepsz(row15);    
                    tableAMDokOperLink15.ReadSyRoMaj(row15);    
                    tableAMDokOperLink15.ReadSyGrRoMaj(row15);    
                    tableAMDokOperLink15.ReadSyGoWy(row15);    
                    tableAMDokOperLink15.ReadSyDotac(row15);    
                    tableAMDokOperLink15.ReadSyRodzDz(row15);    
                    tableAMDokOperLink15.ReadSyRodzWNP(row15);    
                    tableAMDokOperLink15.ReadSyGrWNP(row15);    
                    tableAMDokOperLink15.ReadSyTyp(row15);    
                    tableAMDokOperLink15.ReadSyDostaw(row15);    
                    tableAMDokOperLink15.ReadWskPrzychCa(row15);    
                    tableAMDokOperLink15.ReadWskPrzychCz(row15);    
                    tableAMDokOperLink15.ReadWskRozchCa(row15);    
                    tableAMDokOperLink15.ReadWskRozchCz(row15);    
                    tableAMDokOperLink15.ReadWskPrzerzutu(row15);    
                    tableAMDokOperLink15.ReadWskLaczenia(row15);    
                    tableAMDokOperLink15.ReadWskPodzialu(row15);    
                    tableAMDokOperLink15.ReadWskZmianKRST(row15);    
                    tableAMDokOperLink15.ReadWskUzywania(row15);    
                    tableAMDokOperLink15.ReadWskUlepszania(row15);    
                    tableAMDokOperLink15.ReadWskWNP(row15);    
                    tableAMDokOperLink15.ReadWskModOdpisu(row15);    
                    tableAMDokOperLink15.ReadRokProd(row15);    
                    tableAMDokOperLink15.ReadMiesProd(row15);    
                    tableAMDokOperLink15.ReadNrFabr(row15);    
                    tableAMDokOperLink15.ReadTresc1(row15);    
                    tableAMDokOperLink15.ReadTresc2(row15);    
                    tableAMDokOperLink15.ReadLpDz(row15);    
                    tableAMDokOperLink15.ReadPartKRST(row15);    
                    tableAMDokOperLink15.ReadPartDSP(row15);    
                    tableAMDokOperLink15.ReadPartNrInw(row15);    
                    tableAMDokOperLink15.ReadPartSyZak(row15);    
                    tableAMDokOperLink15.ReadPartSyStan(row15);    
                    tableAMDokOperLink15.ReadPartSyMod(row15);    
                    tableAMDokOperLink15.ReadIloCzSklad(row15);    
                    tableAMDokOperLink15.ReadPrzeTran(row15);    
                    tableAMDokOperLink15.ReadKoment(row15);    
                    tableAMDokOperLink15.ReadRokDot(row15);    
                    tableAMDokOperLink15.ReadMcDot(row15);    
                } else {

                	// No matching row: the identity is cleared and each column gets its empty
                	// value (0, 0M, false, an empty string or Dates.InitialDate), so values from
                	// the previous document never linger in the buffer.
                	tableAMDokOperLink15.ResetIdentity();
                    tableAMDokOperLink15.RokS = 0;
					tableAMDokOperLink15.GrpNum = "";
					tableAMDokOperLink15.NR_dokumentu = 0;
					tableAMDokOperLink15.KRST = 0;
					tableAMDokOperLink15.NrInw = "";
					tableAMDokOperLink15.Rok = 0;
					tableAMDokOperLink15.Mies = 0;
					tableAMDokOperLink15.SyDok = "";
					tableAMDokOperLink15.GrDok = "";
					tableAMDokOperLink15.SyOper = "";
					tableAMDokOperLink15.DzSyst = Dates.InitialDate;
					tableAMDokOperLink15.DzWyst = Dates.InitialDate;
					tableAMDokOperLink15.DzReal = Dates.InitialDate;
					tableAMDokOperLink15.DzEksl = Dates.InitialDate;
					tableAMDokOperLink15.DzZakup = Dates.InitialDate;
					tableAMDokOperLink15.DSP = "";
					tableAMDokOperLink15.Nazwa = "";
					tableAMDokOperLink15.SyZak = 0;
					tableAMDokOperLink15.SyStan = 0;
					tableAMDokOperLink15.SyMod = 0;
					tableAMDokOperLink15.LiczUmAm = "";
					tableAMDokOperLink15.RachBilPod = "";
					tableAMDokOperLink15.MetodaBil = "";
					tableAMDokOperLink15.MetodaPod = "";
					tableAMDokOperLink15.StopaUstBil = false;
					tableAMDokOperLink15.StopaUstPod = false;
					tableAMDokOperLink15.StopaBil = 0M;
					tableAMDokOperLink15.StopaPod = 0M;
					tableAMDokOperLink15.WspPodwBil = 0M;
					tableAMDokOperLink15.WspPodwPod = 0M;
					tableAMDokOperLink15.WspSkupNkup = 0M;
					tableAMDokOperLink15.OdpisBmcBil = false;
					tableAMDokOperLink15.OdpisBpcPod = false;
					tableAMDokOperLink15.BlokadaBil = false;
					tableAMDokOperLink15.BlokadaPod = false;
					tableAMDokOperLink15.Sezon = false;
					tableAMDokOperLink15.MiesSezon = "";
					tableAMDokOperLink15.OdpisBil = 0M;
					tableAMDokOperLink15.OdpisPod = 0M;
					tableAMDokOperLink15.WPBrutto = 0M;
					tableAMDokOperLink15.UmPrzych = 0M;
					tableAMDokOperLink15.UmRozch = 0M;
					tableAMDokOperLink15.UmBiez = 0M;
					tableAMDokOperLink15.UmKor = 0M;
					tableAMDokOperLink15.UmNarast = 0M;
					tableAMDokOperLink15.AmBilBiez = 0M;
					tableAMDokOperLink15.AmBilKor = 0M;
					tableAMDokOperLink15.AmPodBiez = 0M;
					tableAMDokOperLink15.AmPodKor = 0M;
					tableAMDokOperLink15.AmNKUP = 0M;
					tableAMDokOperLink15.DotacjaNKUP = 0M;
					tableAMDokOperLink15.UlgaInw = 0M;
					tableAMDokOperLink15.WarUlepsz = 0M;
					tableAMDokOperLink15.SyRoMaj = "";
					tableAMDokOperLink15.SyGrRoMaj = "";
					tableAMDokOperLink15.SyGoWy = "";
					tableAMDokOperLink15.SyDotac = "";
					tableAMDokOperLink15.SyRodzDz = "";
					tableAMDokOperLink15.SyRodzWNP = "";
					tableAMDokOperLink15.SyGrWNP = "";
					tableAMDokOperLink15.SyTyp = "";
					tableAMDokOperLink15.SyDostaw = 0;
					tableAMDokOperLink15.WskPrzychCa = false;
					tableAMDokOperLink15.WskPrzychCz = false;
					tableAMDokOperLink15.WskRozchCa = false;
					tableAMDokOperLink15.WskRozchCz = false;
					tableAMDokOperLink15.WskPrzerzutu = false;
					tableAMDokOperLink15.WskLaczenia = false;
					tableAMDokOperLink15.WskPodzialu = false;
					tableAMDokOperLink15.WskZmianKRST = false;
					tableAMDokOperLink15.WskUzywania = false;
					tableAMDokOperLink15.WskUlepszania = false;
					tableAMDokOperLink15.WskWNP = false;
					tableAMDokOperLink15.WskModOdpisu = false;
					tableAMDokOperLink15.RokProd = 0;
					tableAMDokOperLink15.MiesProd = 0;
					tableAMDokOperLink15.NrFabr = "";
					tableAMDokOperLink15.Tresc1 = "";
					tableAMDokOperLink15.Tresc2 = "";
					tableAMDokOperLink15.LpDz = 0;
					tableAMDokOperLink15.PartKRST = 0;
					tableAMDokOperLink15.PartDSP = "";
					tableAMDokOperLink15.PartNrInw = "";
					tableAMDokOperLink15.PartSyZak = 0;
					tableAMDokOperLink15.PartSyStan = 0;
					tableAMDokOperLink15.PartSyMod = 0;
					tableAMDokOperLink15.IloCzSklad = 0;
					tableAMDokOperLink15.PrzeTran = false;
					tableAMDokOperLink15.Koment = "";
					tableAMDokOperLink15.RokDot = 0;
					tableAMDokOperLink15.McDot = 0;
                }
            }
        }
	
    
        /// <summary>
        /// Same pattern as the AMDokOper loader, applied to INFODOK, with one addition.
        /// v_jest_infodok records whether a row was found, and its setter raises an event only when
        /// that answer changes from one document to the next.
        /// </summary>
        private void LoadTableRow111tableINFODOK() {
            // trigger database read
            if (DataSource111tableINFODOK != null) {
                DataSource111tableINFODOK.AddQuery("RokSMin", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource111tableINFODOK.AddQuery("RokSMax", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource111tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource111tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
				// INFODOK calls its document column NrDokumentu, so its parameter names differ
				// from the AMDokOper ones, although the value comes from the same
				// NrDok.NR_dokumentu.
				DataSource111tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource111tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource111tableINFODOK.ReinitSource();
            }

            // was there anything found?
            if (DataSource111tableINFODOK != null) {
                if (DataSource111tableINFODOK.HasRow(0)) {
                    System.Data.DataRowView row111 = DataSource111tableINFODOK.ReadRow(0);

                    tableINFODOKLink111.ReadIdentity(row111);
                    
                    tableINFODOKLink111.ReadRokS(row111);    
                    tableINFODOKLink111.ReadGrpNum(row111);    
                    tableINFODOKLink111.ReadNrDokumentu(row111);    
                    tableINFODOKLink111.ReadKRST(row111);    
                    tableINFODOKLink111.ReadDSP(row111);    
                    tableINFODOKLink111.ReadNrInw(row111);    
                    tableINFODOKLink111.ReadLiczUmAm(row111);    
                    tableINFODOKLink111.ReadRachBilPod(row111);    
                    tableINFODOKLink111.ReadMetodaBil(row111);    
                    tableINFODOKLink111.ReadMetodaPod(row111);    
                    tableINFODOKLink111.ReadStopaUstBil(row111);    
                    tableINFODOKLink111.ReadStopaUstPod(row111);    
                    tableINFODOKLink111.ReadStopaBil(row111);    
                    tableINFODOKLink111.ReadStopaPod(row111);    
                    tableINFODOKLink111.ReadWspPodwBil(row111);    
                    tableINFODOKLink111.ReadWspPodwPod(row111);    
                    tableINFODOKLink111.ReadWspSkupNkup(row111);    
                    tableINFODOKLink111.ReadOdpisBmcBil(row111);    
                    tableINFODOKLink111.ReadOdpisBpcPod(row111);    
                    tableINFODOKLink111.ReadBlokadaBil(row111);    
                    tableINFODOKLink111.ReadBlokadaPod(row111);    
                    tableINFODOKLink111.ReadSezon(row111);    
                    tableINFODOKLink111.ReadMiesSezon(row111);    
                    tableINFODOKLink111.ReadOdpisBil(row111);    
                    tableINFODOKLink111.ReadOdpisPod(row111);    
                    tableINFODOKLink111.ReadUmBiezRR1(row111);    
                    tableINFODOKLink111.ReadUmBiezRR2(row111);    
                    tableINFODOKLink111.ReadUmBiezMM1(row111);    
                    tableINFODOKLink111.ReadUmBiezMM2(row111);    
                    tableINFODOKLink111.ReadUmKorRR1(row111);    
                    tableINFODOKLink111.ReadUmKorRR2(row111);    
                    tableINFODOKLink111.ReadUmKorMM1(row111);    
                    tableINFODOKLink111.ReadUmKorMM2(row111);    
                    tableINFODOKLink111.ReadUmNarast1(row111);    
                    tableINFODOKLink111.ReadUmNarast2(row111);    
                    tableINFODOKLink111.ReadAmBilBiezRR1(row111);    
                    tableINFODOKLink111.ReadAmBilBiezRR2(row111);    
                    tableINFODOKLink111.ReadAmBilBiezMM1(row111);    
                    tableINFODOKLink111.ReadAmBilBiezMM2(row111);    
                    tableINFODOKLink111.ReadAmBilKorRR1(row111);    
                    tableINFODOKLink111.ReadAmBilKorRR2(row111);    
                    tableINFODOKLink111.ReadAmBilKorMM1(row111);    
                    tableINFODOKLink111.ReadAmBilKorMM2(row111);    
                    tableINFODOKLink111.ReadAmPodBiezRR1(row111);    
                    tableINFODOKLink111.ReadAmPodBiezRR2(row111);    
                    tableINFODOKLink111.ReadAmPodBiezMM1(row111);    
                    tableINFODOKLink111.ReadAmPodBiezMM2(row111);    
                    tableINFODOKLink111.ReadAmPodKorRR1(row111);    
                    tableINFODOKLink111.ReadAmPodKorRR2(row111);    
                    tableINFODOKLink111.ReadAmPodKorMM1(row111);    
                    tableINFODOKLink111.ReadAmPodKorMM2(row111);    
                    tableINFODOKLink111.ReadAmNKUPRR1(row111);    
                    tableINFODOKLink111.ReadAmNKUPRR2(row111);    
                    tableINFODOKLink111.ReadAmNKUPMM1(row111);    
                    tableINFODOKLink111.ReadAmNKUPMM2(row111);    
                    tableINFODOKLink111.ReadWskZmianKRST(row111);    
                    tableINFODOKLink111.ReadWskModOdpisu(row111);    
                    tableINFODOKLink111.ReadPrzeTran(row111);    
                    tableINFODOKLink111.ReadAmPodNarast1(row111);    
                    tableINFODOKLink111.ReadAmPodNarast2(row111);    
                    tableINFODOKLink111.ReadAmBilNarast1(row111);    
                    tableINFODOKLink111.ReadAmBilNarast2(row111);    
                    tableINFODOKLink111.ReadRok(row111);    
                    tableINFODOKLink111.ReadMies(row111);    
                    tableINFODOKLink111.ReadSyDok(row111);    
                    tableINFODOKLink111.ReadGrDok(row111);    
                    // Set last, after every column is read, so the BindControls this may trigger
                    // sees the complete row.
                    v_jest_infodok = true;    
                } else {

                	// Several INFODOK columns are wrapper objects (RokS.Rok,
                	// StopaUstBil.Tak_Nie_P, Mies.Miesiac and others). The reset writes their
                	// inner members, matching the nested events hooked in RegisterUpdateHandlers.
                	tableINFODOKLink111.ResetIdentity();
                    tableINFODOKLink111.RokS.Rok = 0;
					tableINFODOKLink111.GrpNum = "";
					tableINFODOKLink111.NrDokumentu.NR_dokumentu = 0;
					tableINFODOKLink111.KRST = 0;
					tableINFODOKLink111.DSP = "";
					tableINFODOKLink111.NrInw = "";
					tableINFODOKLink111.LiczUmAm = "";
					tableINFODOKLink111.RachBilPod = "";
					tableINFODOKLink111.MetodaBil = "";
					tableINFODOKLink111.MetodaPod = "";
					tableINFODOKLink111.StopaUstBil.Tak_Nie_P = false;
					tableINFODOKLink111.StopaUstPod.Tak_Nie_P = false;
					tableINFODOKLink111.StopaBil = 0M;
					tableINFODOKLink111.StopaPod = 0M;
					tableINFODOKLink111.WspPodwBil = 0M;
					tableINFODOKLink111.WspPodwPod = 0M;
					tableINFODOKLink111.WspSkupNkup = 0M;
					tableINFODOKLink111.OdpisBmcBil.Tak_Nie_P = false;
					tableINFODOKLink111.OdpisBpcPod.Tak_Nie_P = false;
					tableINFODOKLink111.BlokadaBil.Tak_Nie_P = false;
					tableINFODOKLink111.BlokadaPod.Tak_Nie_P = false;
					tableINFODOKLink111.Sezon.Tak_Nie_P = false;
					tableINFODOKLink111.MiesSezon = "";
					tableINFODOKLink111.OdpisBil = 0M;
					tableINFODOKLink111.OdpisPod = 0M;
					tableINFODOKLink111.UmBiezRR1 = 0M;
					tableINFODOKLink111.UmBiezRR2 = 0M;
					tableINFODOKLink111.UmBiezMM1 = 0M;
					tableINFODOKLink111.UmBiezMM2 = 0M;
					tableINFODOKLink111.UmKorRR1 = 0M;
					tableINFODOKLink111.UmKorRR2 = 0M;
					tableINFODOKLink111.UmKorMM1 = 0M;
					tableINFODOKLink111.UmKorMM2 = 0M;
					tableINFODOKLink111.UmNarast1 = 0M;
					tableINFODOKLink111.UmNarast2 = 0M;
					tableINFODOKLink111.AmBilBiezRR1 = 0M;
					tableINFODOKLink111.AmBilBiezRR2 = 0M;
					tableINFODOKLink111.AmBilBiezMM1 = 0M;
					tableINFODOKLink111.AmBilBiezMM2 = 0M;
					tableINFODOKLink111.AmBilKorRR1 = 0M;
					tableINFODOKLink111.AmBilKorRR2 = 0M;
					tableINFODOKLink111.AmBilKorMM1 = 0M;
					tableINFODOKLink111.AmBilKorMM2 = 0M;
					tableINFODOKLink111.AmPodBiezRR1 = 0M;
					tableINFODOKLink111.AmPodBiezRR2 = 0M;
					tableINFODOKLink111.AmPodBiezMM1 = 0M;
					tableINFODOKLink111.AmPodBiezMM2 = 0M;
					tableINFODOKLink111.AmPodKorRR1 = 0M;
					tableINFODOKLink111.AmPodKorRR2 = 0M;
					tableINFODOKLink111.AmPodKorMM1 = 0M;
					tableINFODOKLink111.AmPodKorMM2 = 0M;
					tableINFODOKLink111.AmNKUPRR1 = 0M;
					tableINFODOKLink111.AmNKUPRR2 = 0M;
					tableINFODOKLink111.AmNKUPMM1 = 0M;
					tableINFODOKLink111.AmNKUPMM2 = 0M;
					tableINFODOKLink111.WskZmianKRST.Tak_Nie_P = false;
					tableINFODOKLink111.WskModOdpisu.Tak_Nie_P = false;
					tableINFODOKLink111.PrzeTran.Tak_Nie_P = false;
					tableINFODOKLink111.AmPodNarast1 = 0M;
					tableINFODOKLink111.AmPodNarast2 = 0M;
					tableINFODOKLink111.AmBilNarast1 = 0M;
					tableINFODOKLink111.AmBilNarast2 = 0M;
					tableINFODOKLink111.Rok.Rok = 0;
					tableINFODOKLink111.Mies.Miesiac = 0;
					tableINFODOKLink111.SyDok.SY_dokumentu_Z = "";
					tableINFODOKLink111.GrDok = "";
					// False marks that no INFODOK row exists for this key; the FieldStack exposes
					// the flag under the name v-jest infodok.
					v_jest_infodok = false;
                }
            }
        }
	
    
        /// <summary>
        /// Looks up AMParAmor by the main table's year alone. An empty result sets Okres_obrot to 0
        /// and both dates to Dates.InitialDate.
        /// </summary>
        private void LoadTableRow181tableAMParAmor() {
            // trigger database read
            if (DataSource181tableAMParAmor != null) {
                // The same year fills both bounds, and only the first row found is ever copied.
                DataSource181tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
				DataSource181tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
				DataSource181tableAMParAmor.ReinitSource();
            }

            // was there anything found?
            if (DataSource181tableAMParAmor != null) {
                if (DataSource181tableAMParAmor.HasRow(0)) {
                    System.Data.DataRowView row181 = DataSource181tableAMParAmor.ReadRow(0);

                    tableAMParAmorLink181.ReadIdentity(row181);
                    
                    tableAMParAmorLink181.ReadOkres_obrot(row181);    
                    tableAMParAmorLink181.ReadData_BO(row181);    
                    tableAMParAmorLink181.ReadData_BZ(row181);    
                } else {

                	tableAMParAmorLink181.ResetIdentity();
                    tableAMParAmorLink181.Okres_obrot = 0;
					tableAMParAmorLink181.Data_BO = Dates.InitialDate;
					tableAMParAmorLink181.Data_BZ = Dates.InitialDate;
                }
            }
        }
	
    	




		/// <summary>
		/// Wires change events to their reactions. The three key fields of the main table reload
		/// linked rows through the Update_* handlers. Every other field of the four buffers, the
		/// form's flags and the working file structure only refresh the display. This must stay an
		/// exact mirror of UnregisterUpdateHandlers, because DataInitialize pairs the two on every
		/// path and any mismatch changes how many handlers stay attached after a load.
		/// </summary>
		private void RegisterUpdateHandlers() {

            // Year, group and document number are the keys of the linked lookups, so their changes
            // go to dedicated reload handlers rather than straight to BindControls.
            tablePrzekazywanie.RokS.eventUpdate_Rok += new EventHandler(Update_RokSTablePrzekazywanie);
            tablePrzekazywanie.eventUpdate_GrNum += new EventHandler(Update_GrNumTablePrzekazywanie);
            tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu += new EventHandler(Update_NrDokTablePrzekazywanie);
			// Non-key main table fields cannot change any lookup key, so a display refresh is
			// enough for them.
			tablePrzekazywanie.eventUpdate_WskPrzychCa += BindControls;
			tablePrzekazywanie.eventUpdate_WskPrzychCz += BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCa += BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCz += BindControls;
			tablePrzekazywanie.eventUpdate_WskZmianyOdpisu += BindControls;
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ += BindControls; 
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz += BindControls;
			tablePrzekazywanie.eventUpdate_KontrolaOk += BindControls;
			tablePrzekazywanie.eventUpdate_PrzeTran += BindControls;
			// Subscriptions on the AMDokOper buffer. They fire, for example, when a loader called
			// from an Update_* handler overwrites this buffer.
			tableAMDokOperLink15.eventUpdate_RokS += BindControls;
			tableAMDokOperLink15.eventUpdate_GrpNum += BindControls;
			tableAMDokOperLink15.eventUpdate_NR_dokumentu += BindControls;
			tableAMDokOperLink15.eventUpdate_KRST += BindControls;
			tableAMDokOperLink15.eventUpdate_NrInw += BindControls;
			tableAMDokOperLink15.eventUpdate_Rok += BindControls;
			tableAMDokOperLink15.eventUpdate_Mies += BindControls;
			tableAMDokOperLink15.eventUpdate_SyDok += BindControls;
			tableAMDokOperLink15.eventUpdate_GrDok += BindControls;
			tableAMDokOperLink15.eventUpdate_SyOper += BindControls;
			tableAMDokOperLink15.eventUpdate_DzSyst += BindControls;
			tableAMDokOperLink15.eventUpdate_DzWyst += BindControls;
			tableAMDokOperLink15.eventUpdate_DzReal += BindControls;
			tableAMDokOperLink15.eventUpdate_DzEksl += BindControls;
			tableAMDokOperLink15.eventUpdate_DzZakup += BindControls;
			tableAMDokOperLink15.eventUpdate_DSP += BindControls;
			tableAMDokOperLink15.eventUpdate_Nazwa += BindControls;
			tableAMDokOperLink15.eventUpdate_SyZak += BindControls;
			tableAMDokOperLink15.eventUpdate_SyStan += BindControls;
			tableAMDokOperLink15.eventUpdate_SyMod += BindControls;
			tableAMDokOperLink15.eventUpdate_LiczUmAm += BindControls;
			tableAMDokOperLink15.eventUpdate_RachBilPod += BindControls;
			tableAMDokOperLink15.eventUpdate_MetodaBil += BindControls;
			tableAMDokOperLink15.eventUpdate_MetodaPod += BindControls;
			tableAMDokOperLink15.eventUpdate_StopaUstBil += BindControls;
			tableAMDokOperLink15.eventUpdate_StopaUstPod += BindControls;
			tableAMDokOperLink15.eventUpdate_StopaBil += BindControls;
			tableAMDokOperLink15.eventUpdate_StopaPod += BindControls;
			tableAMDokOperLink15.eventUpdate_WspPodwBil += BindControls;
			tableAMDokOperLink15.eventUpdate_WspPodwPod += BindControls;
			tableAMDokOperLink15.eventUpdate_WspSkupNkup += BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBmcBil += BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBpcPod += BindControls;
			tableAMDokOperLink15.eventUpdate_BlokadaBil += BindControls;
			tableAMDokOperLink15.eventUpdate_BlokadaPod += BindControls;
			tableAMDokOperLink15.eventUpdate_Sezon += BindControls;
			tableAMDokOperLink15.eventUpdate_MiesSezon += BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBil += BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisPod += BindControls;
			tableAMDokOperLink15.eventUpdate_WPBrutto += BindControls;
			tableAMDokOperLink15.eventUpdate_UmPrzych += BindControls;
			tableAMDokOperLink15.eventUpdate_UmRozch += BindControls;
			tableAMDokOperLink15.eventUpdate_UmBiez += BindControls;
			tableAMDokOperLink15.eventUpdate_UmKor += BindControls;
			tableAMDokOperLink15.eventUpdate_UmNarast += BindControls;
			tableAMDokOperLink15.eventUpdate_AmBilBiez += BindControls;
			tableAMDokOperLink15.eventUpdate_AmBilKor += BindControls;
			tableAMDokOperLink15.eventUpdate_AmPodBiez += BindControls;
			tableAMDokOperLink15.eventUpdate_AmPodKor += BindControls;
			tableAMDokOperLink15.eventUpdate_AmNKUP += BindControls;
			tableAMDokOperLink15.eventUpdate_DotacjaNKUP += BindControls;
			tableAMDokOperLink15.eventUpdate_UlgaInw += BindControls;
			tableAMDokOperLink15.eventUpdate_WarUlepsz += BindControls;
			tableAMDokOperLink15.eventUpdate_SyRoMaj += BindControls;
			tableAMDokOperLink15.eventUpdate_SyGrRoMaj += BindControls;
			tableAMDokOperLink15.eventUpdate_SyGoWy += BindControls;
			tableAMDokOperLink15.eventUpdate_SyDotac += BindControls;
			tableAMDokOperLink15.eventUpdate_SyRodzDz += BindControls;
			tableAMDokOperLink15.eventUpdate_SyRodzWNP += BindControls;
			tableAMDokOperLink15.eventUpdate_SyGrWNP += BindControls;
			tableAMDokOperLink15.eventUpdate_SyTyp += BindControls;
			tableAMDokOperLink15.eventUpdate_SyDostaw += BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzychCa += BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzychCz += BindControls;
			tableAMDokOperLink15.eventUpdate_WskRozchCa += BindControls;
			tableAMDokOperLink15.eventUpdate_WskRozchCz += BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzerzutu += BindControls;
			tableAMDokOperLink15.eventUpdate_WskLaczenia += BindControls;
			tableAMDokOperLink15.eventUpdate_WskPodzialu += BindControls;
			tableAMDokOperLink15.eventUpdate_WskZmianKRST += BindControls;
			tableAMDokOperLink15.eventUpdate_WskUzywania += BindControls;
			tableAMDokOperLink15.eventUpdate_WskUlepszania += BindControls;
			tableAMDokOperLink15.eventUpdate_WskWNP += BindControls;
			tableAMDokOperLink15.eventUpdate_WskModOdpisu += BindControls;
			tableAMDokOperLink15.eventUpdate_RokProd += BindControls;
			tableAMDokOperLink15.eventUpdate_MiesProd += BindControls;
			tableAMDokOperLink15.eventUpdate_NrFabr += BindControls;
			tableAMDokOperLink15.eventUpdate_Tresc1 += BindControls;
			tableAMDokOperLink15.eventUpdate_Tresc2 += BindControls;
			tableAMDokOperLink15.eventUpdate_LpDz += BindControls;
			tableAMDokOperLink15.eventUpdate_PartKRST += BindControls;
			tableAMDokOperLink15.eventUpdate_PartDSP += BindControls;
			tableAMDokOperLink15.eventUpdate_PartNrInw += BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyZak += BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyStan += BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyMod += BindControls;
			tableAMDokOperLink15.eventUpdate_IloCzSklad += BindControls;
			tableAMDokOperLink15.eventUpdate_PrzeTran += BindControls;
			tableAMDokOperLink15.eventUpdate_Koment += BindControls;
			tableAMDokOperLink15.eventUpdate_RokDot += BindControls;
			tableAMDokOperLink15.eventUpdate_McDot += BindControls;
                        // Lets a change in whether an INFODOK row was found redraw the form.
                        eventUpdate_v_jest_infodok += BindControls;

            // INFODOK wrapper fields raise their events from the inner objects. That is why these
            // subscriptions go to RokS, NrDokumentu, the Tak_Nie_P wrappers, Rok, Mies and SyDok
            // instead of to the table itself.
            tableINFODOKLink111.RokS.eventUpdate_Rok += BindControls;
			tableINFODOKLink111.eventUpdate_GrpNum += BindControls;
			tableINFODOKLink111.NrDokumentu.eventUpdate_NR_dokumentu += BindControls;
			tableINFODOKLink111.eventUpdate_KRST += BindControls;
			tableINFODOKLink111.eventUpdate_DSP += BindControls;
			tableINFODOKLink111.eventUpdate_NrInw += BindControls;
			tableINFODOKLink111.eventUpdate_LiczUmAm += BindControls;
			tableINFODOKLink111.eventUpdate_RachBilPod += BindControls;
			tableINFODOKLink111.eventUpdate_MetodaBil += BindControls;
			tableINFODOKLink111.eventUpdate_MetodaPod += BindControls;
			tableINFODOKLink111.StopaUstBil.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.StopaUstPod.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.eventUpdate_StopaBil += BindControls;
			tableINFODOKLink111.eventUpdate_StopaPod += BindControls;
			tableINFODOKLink111.eventUpdate_WspPodwBil += BindControls;
			tableINFODOKLink111.eventUpdate_WspPodwPod += BindControls;
			tableINFODOKLink111.eventUpdate_WspSkupNkup += BindControls;
			tableINFODOKLink111.OdpisBmcBil.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.OdpisBpcPod.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.BlokadaPod.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.eventUpdate_MiesSezon += BindControls;
			tableINFODOKLink111.eventUpdate_OdpisBil += BindControls;
			tableINFODOKLink111.eventUpdate_OdpisPod += BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_UmKorRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_UmKorRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_UmKorMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_UmKorMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_UmNarast1 += BindControls;
			tableINFODOKLink111.eventUpdate_UmNarast2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorMM2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPRR1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPRR2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPMM1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPMM2 += BindControls;
			tableINFODOKLink111.WskZmianKRST.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.WskModOdpisu.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.PrzeTran.eventUpdate_Tak_Nie_P += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodNarast1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmPodNarast2 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilNarast1 += BindControls;
			tableINFODOKLink111.eventUpdate_AmBilNarast2 += BindControls;
			tableINFODOKLink111.Rok.eventUpdate_Rok += BindControls;
			tableINFODOKLink111.Mies.eventUpdate_Miesiac += BindControls;
			tableINFODOKLink111.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tableINFODOKLink111.eventUpdate_GrDok += BindControls;
                        eventUpdate_v_zla_kolejnosc += BindControls;
            // A new working file name also triggers BindControls. TaskInitialize sets
            // executionControl.BindControls to false around its own assignment, so that particular
            // call returns at once.
            data_v_plik_Zm_Klucza.eventUpdate_Pelny_plik += BindControls;
                        eventUpdate_v_obsluga_mpk += BindControls;
                        eventUpdate_v_wiele_zdarzen += BindControls;
            tableAMParAmorLink181.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink181.eventUpdate_Data_BO += BindControls;
			tableAMParAmorLink181.eventUpdate_Data_BZ += BindControls;
		}
        /// <summary>
        /// Exact reverse of RegisterUpdateHandlers. By standard C# event behaviour, removing a
        /// handler that is not attached leaves the event unchanged.
        /// </summary>
        private void UnregisterUpdateHandlers() {

            // A fresh EventHandler wrapper removes the one added earlier, because delegates
            // compare equal by target and method.
            tablePrzekazywanie.RokS.eventUpdate_Rok -= new EventHandler(Update_RokSTablePrzekazywanie);
            tablePrzekazywanie.eventUpdate_GrNum -= new EventHandler(Update_GrNumTablePrzekazywanie);
            tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(Update_NrDokTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_WskPrzychCa -= BindControls;
			tablePrzekazywanie.eventUpdate_WskPrzychCz -= BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCa -= BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCz -= BindControls;
			tablePrzekazywanie.eventUpdate_WskZmianyOdpisu -= BindControls;
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ -= BindControls; 
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz -= BindControls;
			tablePrzekazywanie.eventUpdate_KontrolaOk -= BindControls;
			tablePrzekazywanie.eventUpdate_PrzeTran -= BindControls;
			tableAMDokOperLink15.eventUpdate_RokS -= BindControls;
			tableAMDokOperLink15.eventUpdate_GrpNum -= BindControls;
			tableAMDokOperLink15.eventUpdate_NR_dokumentu -= BindControls;
			tableAMDokOperLink15.eventUpdate_KRST -= BindControls;
			tableAMDokOperLink15.eventUpdate_NrInw -= BindControls;
			tableAMDokOperLink15.eventUpdate_Rok -= BindControls;
			tableAMDokOperLink15.eventUpdate_Mies -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyDok -= BindControls;
			tableAMDokOperLink15.eventUpdate_GrDok -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyOper -= BindControls;
			tableAMDokOperLink15.eventUpdate_DzSyst -= BindControls;
			tableAMDokOperLink15.eventUpdate_DzWyst -= BindControls;
			tableAMDokOperLink15.eventUpdate_DzReal -= BindControls;
			tableAMDokOperLink15.eventUpdate_DzEksl -= BindControls;
			tableAMDokOperLink15.eventUpdate_DzZakup -= BindControls;
			tableAMDokOperLink15.eventUpdate_DSP -= BindControls;
			tableAMDokOperLink15.eventUpdate_Nazwa -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyZak -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyStan -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyMod -= BindControls;
			tableAMDokOperLink15.eventUpdate_LiczUmAm -= BindControls;
			tableAMDokOperLink15.eventUpdate_RachBilPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_MetodaBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_MetodaPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_StopaUstBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_StopaUstPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_StopaBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_StopaPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_WspPodwBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_WspPodwPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_WspSkupNkup -= BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBmcBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBpcPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_BlokadaBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_BlokadaPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_Sezon -= BindControls;
			tableAMDokOperLink15.eventUpdate_MiesSezon -= BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisBil -= BindControls;
			tableAMDokOperLink15.eventUpdate_OdpisPod -= BindControls;
			tableAMDokOperLink15.eventUpdate_WPBrutto -= BindControls;
			tableAMDokOperLink15.eventUpdate_UmPrzych -= BindControls;
			tableAMDokOperLink15.eventUpdate_UmRozch -= BindControls;
			tableAMDokOperLink15.eventUpdate_UmBiez -= BindControls;
			tableAMDokOperLink15.eventUpdate_UmKor -= BindControls;
			tableAMDokOperLink15.eventUpdate_UmNarast -= BindControls;
			tableAMDokOperLink15.eventUpdate_AmBilBiez -= BindControls;
			tableAMDokOperLink15.eventUpdate_AmBilKor -= BindControls;
			tableAMDokOperLink15.eventUpdate_AmPodBiez -= BindControls;
			tableAMDokOperLink15.eventUpdate_AmPodKor -= BindControls;
			tableAMDokOperLink15.eventUpdate_AmNKUP -= BindControls;
			tableAMDokOperLink15.eventUpdate_DotacjaNKUP -= BindControls;
			tableAMDokOperLink15.eventUpdate_UlgaInw -= BindControls;
			tableAMDokOperLink15.eventUpdate_WarUlepsz -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyRoMaj -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyGrRoMaj -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyGoWy -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyDotac -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyRodzDz -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyRodzWNP -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyGrWNP -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyTyp -= BindControls;
			tableAMDokOperLink15.eventUpdate_SyDostaw -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzychCa -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzychCz -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskRozchCa -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskRozchCz -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskPrzerzutu -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskLaczenia -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskPodzialu -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskZmianKRST -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskUzywania -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskUlepszania -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskWNP -= BindControls;
			tableAMDokOperLink15.eventUpdate_WskModOdpisu -= BindControls;
			tableAMDokOperLink15.eventUpdate_RokProd -= BindControls;
			tableAMDokOperLink15.eventUpdate_MiesProd -= BindControls;
			tableAMDokOperLink15.eventUpdate_NrFabr -= BindControls;
			tableAMDokOperLink15.eventUpdate_Tresc1 -= BindControls;
			tableAMDokOperLink15.eventUpdate_Tresc2 -= BindControls;
			tableAMDokOperLink15.eventUpdate_LpDz -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartKRST -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartDSP -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartNrInw -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyZak -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyStan -= BindControls;
			tableAMDokOperLink15.eventUpdate_PartSyMod -= BindControls;
			tableAMDokOperLink15.eventUpdate_IloCzSklad -= BindControls;
			tableAMDokOperLink15.eventUpdate_PrzeTran -= BindControls;
			tableAMDokOperLink15.eventUpdate_Koment -= BindControls;
			tableAMDokOperLink15.eventUpdate_RokDot -= BindControls;
			tableAMDokOperLink15.eventUpdate_McDot -= BindControls;
                        // With this removed, assignments to v_jest_infodok inside DataInitialize
                        // raise an event that has no subscriber.
                        eventUpdate_v_jest_infodok -= BindControls;

            tableINFODOKLink111.RokS.eventUpdate_Rok -= BindControls;
			tableINFODOKLink111.eventUpdate_GrpNum -= BindControls;
			tableINFODOKLink111.NrDokumentu.eventUpdate_NR_dokumentu -= BindControls;
			tableINFODOKLink111.eventUpdate_KRST -= BindControls;
			tableINFODOKLink111.eventUpdate_DSP -= BindControls;
			tableINFODOKLink111.eventUpdate_NrInw -= BindControls;
			tableINFODOKLink111.eventUpdate_LiczUmAm -= BindControls;
			tableINFODOKLink111.eventUpdate_RachBilPod -= BindControls;
			tableINFODOKLink111.eventUpdate_MetodaBil -= BindControls;
			tableINFODOKLink111.eventUpdate_MetodaPod -= BindControls;
			tableINFODOKLink111.StopaUstBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.StopaUstPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.eventUpdate_StopaBil -= BindControls;
			tableINFODOKLink111.eventUpdate_StopaPod -= BindControls;
			tableINFODOKLink111.eventUpdate_WspPodwBil -= BindControls;
			tableINFODOKLink111.eventUpdate_WspPodwPod -= BindControls;
			tableINFODOKLink111.eventUpdate_WspSkupNkup -= BindControls;
			tableINFODOKLink111.OdpisBmcBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.OdpisBpcPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.BlokadaPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.eventUpdate_MiesSezon -= BindControls;
			tableINFODOKLink111.eventUpdate_OdpisBil -= BindControls;
			tableINFODOKLink111.eventUpdate_OdpisPod -= BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmBiezMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmKorRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmKorRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmKorMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmKorMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmNarast1 -= BindControls;
			tableINFODOKLink111.eventUpdate_UmNarast2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilBiezMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilKorMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodBiezMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodKorMM2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPRR1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPRR2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPMM1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmNKUPMM2 -= BindControls;
			tableINFODOKLink111.WskZmianKRST.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.WskModOdpisu.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodNarast1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmPodNarast2 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilNarast1 -= BindControls;
			tableINFODOKLink111.eventUpdate_AmBilNarast2 -= BindControls;
			tableINFODOKLink111.Rok.eventUpdate_Rok -= BindControls;
			tableINFODOKLink111.Mies.eventUpdate_Miesiac -= BindControls;
			tableINFODOKLink111.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableINFODOKLink111.eventUpdate_GrDok -= BindControls;
                        eventUpdate_v_zla_kolejnosc -= BindControls;
            data_v_plik_Zm_Klucza.eventUpdate_Pelny_plik -= BindControls;
                        eventUpdate_v_obsluga_mpk -= BindControls;
                        eventUpdate_v_wiele_zdarzen -= BindControls;
            tableAMParAmorLink181.eventUpdate_Okres_obrot -= BindControls;
			tableAMParAmorLink181.eventUpdate_Data_BO -= BindControls;
			tableAMParAmorLink181.eventUpdate_Data_BZ -= BindControls;
		}
		
		
		// register dynamic field names
		private void RegisterFields() {
			// register all fields
            reflect = new FieldStack(this, true);
            
                // register all table fields
                tablePrzekazywanie.RegisterRokS(reflect);
                // Each table registers its own columns with the FieldStack. The form's four flags
                // and the working file structure are registered further down by name, interleaved
                // with the table blocks.
                tablePrzekazywanie.RegisterGrNum(reflect);
                tablePrzekazywanie.RegisterNrDok(reflect);
                tablePrzekazywanie.RegisterWskPrzychCa(reflect);
                tablePrzekazywanie.RegisterWskPrzychCz(reflect);
                tablePrzekazywanie.RegisterWskRozchCa(reflect);
                tablePrzekazywanie.RegisterWskRozchCz(reflect);
                tablePrzekazywanie.RegisterWskZmianyOdpisu(reflect);
                tablePrzekazywanie.RegisterSyDok(reflect);
                tablePrzekazywanie.RegisterSyZak(reflect);
                tablePrzekazywanie.RegisterSyStan(reflect);
                tablePrzekazywanie.RegisterKomentarz(reflect);
                tablePrzekazywanie.RegisterKontrolaOk(reflect);
                tablePrzekazywanie.RegisterPrzeTran(reflect);
                tableAMDokOperLink15.RegisterRokS(reflect);
                tableAMDokOperLink15.RegisterGrpNum(reflect);
                tableAMDokOperLink15.RegisterNR_dokumentu(reflect);
                tableAMDokOperLink15.RegisterKRST(reflect);
                tableAMDokOperLink15.RegisterNrInw(reflect);
                tableAMDokOperLink15.RegisterRok(reflect);
                tableAMDokOperLink15.RegisterMies(reflect);
                tableAMDokOperLink15.RegisterSyDok(reflect);
                tableAMDokOperLink15.RegisterGrDok(reflect);
                tableAMDokOperLink15.RegisterSyOper(reflect);
                tableAMDokOperLink15.RegisterDzSyst(reflect);
                tableAMDokOperLink15.RegisterDzWyst(reflect);
                tableAMDokOperLink15.RegisterDzReal(reflect);
                tableAMDokOperLink15.RegisterDzEksl(reflect);
                tableAMDokOperLink15.RegisterDzZakup(reflect);
                tableAMDokOperLink15.RegisterDSP(reflect);
                tableAMDokOperLink15.RegisterNazwa(reflect);
                tableAMDokOperLink15.RegisterSyZak(reflect);
                tableAMDokOperLink15.RegisterSyStan(reflect);
                tableAMDokOperLink15.RegisterSyMod(reflect);
                tableAMDokOperLink15.RegisterLiczUmAm(reflect);
                tableAMDokOperLink15.RegisterRachBilPod(reflect);
                tableAMDokOperLink15.RegisterMetodaBil(reflect);
                tableAMDokOperLink15.RegisterMetodaPod(reflect);
                tableAMDokOperLink15.RegisterStopaUstBil(reflect);
                tableAMDokOperLink15.RegisterStopaUstPod(reflect);
                tableAMDokOperLink15.RegisterStopaBil(reflect);
                tableAMDokOperLink15.RegisterStopaPod(reflect);
                tableAMDokOperLink15.RegisterWspPodwBil(reflect);
                tableAMDokOperLink15.RegisterWspPodwPod(reflect);
                tableAMDokOperLink15.RegisterWspSkupNkup(reflect);
                tableAMDokOperLink15.RegisterOdpisBmcBil(reflect);
                tableAMDokOperLink15.RegisterOdpisBpcPod(reflect);
                tableAMDokOperLink15.RegisterBlokadaBil(reflect);
                tableAMDokOperLink15.RegisterBlokadaPod(reflect);
                tableAMDokOperLink15.RegisterSezon(reflect);
                tableAMDokOperLink15.RegisterMiesSezon(reflect);
                tableAMDokOperLink15.RegisterOdpisBil(reflect);
                tableAMDokOperLink15.RegisterOdpisPod(reflect);
                tableAMDokOperLink15.RegisterWPBrutto(reflect);
                tableAMDokOperLink15.RegisterUmPrzych(reflect);
                tableAMDokOperLink15.RegisterUmRozch(reflect);
                tableAMDokOperLink15.RegisterUmBiez(reflect);
                tableAMDokOperLink15.RegisterUmKor(reflect);
                tableAMDokOperLink15.RegisterUmNarast(reflect);
                tableAMDokOperLink15.RegisterAmBilBiez(reflect);
                tableAMDokOperLink15.RegisterAmBilKor(reflect);
                tableAMDokOperLink15.RegisterAmPodBiez(reflect);
                tableAMDokOperLink15.RegisterAmPodKor(reflect);
                tableAMDokOperLink15.RegisterAmNKUP(reflect);
                tableAMDokOperLink15.RegisterDotacjaNKUP(reflect);
                tableAMDokOperLink15.RegisterUlgaInw(reflect);
                tableAMDokOperLink15.RegisterWarUlepsz(reflect);
                tableAMDokOperLink15.RegisterSyRoMaj(reflect);
                tableAMDokOperLink15.RegisterSyGrRoMaj(reflect);
                tableAMDokOperLink15.RegisterSyGoWy(reflect);
                tableAMDokOperLink15.RegisterSyDotac(reflect);
                tableAMDokOperLink15.RegisterSyRodzDz(reflect);
                tableAMDokOperLink15.RegisterSyRodzWNP(reflect);
                tableAMDokOperLink15.RegisterSyGrWNP(reflect);
                tableAMDokOperLink15.RegisterSyTyp(reflect);
                tableAMDokOperLink15.RegisterSyDostaw(reflect);
                tableAMDokOperLink15.RegisterWskPrzychCa(reflect);
                tableAMDokOperLink15.RegisterWskPrzychCz(reflect);
                tableAMDokOperLink15.RegisterWskRozchCa(reflect);
                tableAMDokOperLink15.RegisterWskRozchCz(reflect);
                tableAMDokOperLink15.RegisterWskPrzerzutu(reflect);
                tableAMDokOperLink15.RegisterWskLaczenia(reflect);
                tableAMDokOperLink15.RegisterWskPodzialu(reflect);
                tableAMDokOperLink15.RegisterWskZmianKRST(reflect);
                tableAMDokOperLink15.RegisterWskUzywania(reflect);
                tableAMDokOperLink15.RegisterWskUlepszania(reflect);
                tableAMDokOperLink15.RegisterWskWNP(reflect);
                tableAMDokOperLink15.RegisterWskModOdpisu(reflect);
                tableAMDokOperLink15.RegisterRokProd(reflect);
                tableAMDokOperLink15.RegisterMiesProd(reflect);
                tableAMDokOperLink15.RegisterNrFabr(reflect);
                tableAMDokOperLink15.RegisterTresc1(reflect);
                tableAMDokOperLink15.RegisterTresc2(reflect);
                tableAMDokOperLink15.RegisterLpDz(reflect);
                tableAMDokOperLink15.RegisterPartKRST(reflect);
                tableAMDokOperLink15.RegisterPartDSP(reflect);
                tableAMDokOperLink15.RegisterPartNrInw(reflect);
                tableAMDokOperLink15.RegisterPartSyZak(reflect);
                tableAMDokOperLink15.RegisterPartSyStan(reflect);
                tableAMDokOperLink15.RegisterPartSyMod(reflect);
                tableAMDokOperLink15.RegisterIloCzSklad(reflect);
                tableAMDokOperLink15.RegisterPrzeTran(reflect);
                tableAMDokOperLink15.RegisterKoment(reflect);
                tableAMDokOperLink15.RegisterRokDot(reflect);
                tableAMDokOperLink15.RegisterMcDot(reflect);
                // The four delegates are, in order: the getter; a setter through the property,
                // which is change-only, marks dirty and raises the event; a raw setter that writes
                // the backing field with no dirty mark or event; and the dirty getter. The (bool)
                // casts throw when the object passed in is not a boxed bool.
                reflect.Register("v-jest infodok", null, typeof (System.Boolean), 
                    delegate() { return v_jest_infodok; },
                    delegate(object val) { v_jest_infodok = (bool)val; },
                    delegate(object val) { field_v_jest_infodok = (bool)val; },
                    delegate() { return isDirty_v_jest_infodok;});
                tableINFODOKLink111.RegisterRokS(reflect);
                tableINFODOKLink111.RegisterGrpNum(reflect);
                tableINFODOKLink111.RegisterNrDokumentu(reflect);
                tableINFODOKLink111.RegisterKRST(reflect);
                tableINFODOKLink111.RegisterDSP(reflect);
                tableINFODOKLink111.RegisterNrInw(reflect);
                tableINFODOKLink111.RegisterLiczUmAm(reflect);
                tableINFODOKLink111.RegisterRachBilPod(reflect);
                tableINFODOKLink111.RegisterMetodaBil(reflect);
                tableINFODOKLink111.RegisterMetodaPod(reflect);
                tableINFODOKLink111.RegisterStopaUstBil(reflect);
                tableINFODOKLink111.RegisterStopaUstPod(reflect);
                tableINFODOKLink111.RegisterStopaBil(reflect);
                tableINFODOKLink111.RegisterStopaPod(reflect);
                tableINFODOKLink111.RegisterWspPodwBil(reflect);
                tableINFODOKLink111.RegisterWspPodwPod(reflect);
                tableINFODOKLink111.RegisterWspSkupNkup(reflect);
                tableINFODOKLink111.RegisterOdpisBmcBil(reflect);
                tableINFODOKLink111.RegisterOdpisBpcPod(reflect);
                tableINFODOKLink111.RegisterBlokadaBil(reflect);
                tableINFODOKLink111.RegisterBlokadaPod(reflect);
                tableINFODOKLink111.RegisterSezon(reflect);
                tableINFODOKLink111.RegisterMiesSezon(reflect);
                tableINFODOKLink111.RegisterOdpisBil(reflect);
                tableINFODOKLink111.RegisterOdpisPod(reflect);
                tableINFODOKLink111.RegisterUmBiezRR1(reflect);
                tableINFODOKLink111.RegisterUmBiezRR2(reflect);
                tableINFODOKLink111.RegisterUmBiezMM1(reflect);
                tableINFODOKLink111.RegisterUmBiezMM2(reflect);
                tableINFODOKLink111.RegisterUmKorRR1(reflect);
                tableINFODOKLink111.RegisterUmKorRR2(reflect);
                tableINFODOKLink111.RegisterUmKorMM1(reflect);
                tableINFODOKLink111.RegisterUmKorMM2(reflect);
                tableINFODOKLink111.RegisterUmNarast1(reflect);
                tableINFODOKLink111.RegisterUmNarast2(reflect);
                tableINFODOKLink111.RegisterAmBilBiezRR1(reflect);
                tableINFODOKLink111.RegisterAmBilBiezRR2(reflect);
                tableINFODOKLink111.RegisterAmBilBiezMM1(reflect);
                tableINFODOKLink111.RegisterAmBilBiezMM2(reflect);
                tableINFODOKLink111.RegisterAmBilKorRR1(reflect);
                tableINFODOKLink111.RegisterAmBilKorRR2(reflect);
                tableINFODOKLink111.RegisterAmBilKorMM1(reflect);
                tableINFODOKLink111.RegisterAmBilKorMM2(reflect);
                tableINFODOKLink111.RegisterAmPodBiezRR1(reflect);
                tableINFODOKLink111.RegisterAmPodBiezRR2(reflect);
                tableINFODOKLink111.RegisterAmPodBiezMM1(reflect);
                tableINFODOKLink111.RegisterAmPodBiezMM2(reflect);
                tableINFODOKLink111.RegisterAmPodKorRR1(reflect);
                tableINFODOKLink111.RegisterAmPodKorRR2(reflect);
                tableINFODOKLink111.RegisterAmPodKorMM1(reflect);
                tableINFODOKLink111.RegisterAmPodKorMM2(reflect);
                tableINFODOKLink111.RegisterAmNKUPRR1(reflect);
                tableINFODOKLink111.RegisterAmNKUPRR2(reflect);
                tableINFODOKLink111.RegisterAmNKUPMM1(reflect);
                tableINFODOKLink111.RegisterAmNKUPMM2(reflect);
                tableINFODOKLink111.RegisterWskZmianKRST(reflect);
                tableINFODOKLink111.RegisterWskModOdpisu(reflect);
                tableINFODOKLink111.RegisterPrzeTran(reflect);
                tableINFODOKLink111.RegisterAmPodNarast1(reflect);
                tableINFODOKLink111.RegisterAmPodNarast2(reflect);
                tableINFODOKLink111.RegisterAmBilNarast1(reflect);
                tableINFODOKLink111.RegisterAmBilNarast2(reflect);
                tableINFODOKLink111.RegisterRok(reflect);
                tableINFODOKLink111.RegisterMies(reflect);
                tableINFODOKLink111.RegisterSyDok(reflect);
                tableINFODOKLink111.RegisterGrDok(reflect);
                tableAMParAmorLink181.RegisterOkres_obrot(reflect);
                tableAMParAmorLink181.RegisterData_BO(reflect);
                tableAMParAmorLink181.RegisterData_BZ(reflect);
                // Registered after the AMParAmor columns, with the same four-delegate pattern as
                // v-jest infodok.
                reflect.Register("v-zla kolejnosc", null, typeof (System.Boolean), 
                    delegate() { return v_zla_kolejnosc; },
                    delegate(object val) { v_zla_kolejnosc = (bool)val; },
                    delegate(object val) { field_v_zla_kolejnosc = (bool)val; },
                    delegate() { return isDirty_v_zla_kolejnosc;});
                // The data structure registers its own members under the name given here.
                data_v_plik_Zm_Klucza.Register(reflect,"v-plik Zm.Klucza");
                reflect.Register("v-obsluga mpk", null, typeof (System.Boolean), 
                    delegate() { return v_obsluga_mpk; },
                    delegate(object val) { v_obsluga_mpk = (bool)val; },
                    delegate(object val) { field_v_obsluga_mpk = (bool)val; },
                    delegate() { return isDirty_v_obsluga_mpk;});
                reflect.Register("v-wiele zdarzen", null, typeof (System.Boolean), 
                    delegate() { return v_wiele_zdarzen; },
                    delegate(object val) { v_wiele_zdarzen = (bool)val; },
                    delegate(object val) { field_v_wiele_zdarzen = (bool)val; },
                    delegate() { return isDirty_v_wiele_zdarzen;});
        }
        /// <summary>
        /// Clears every dirty mark after a row is loaded, so only changes made after the load stay
        /// marked. The data structure's flag is cleared directly through its public field; each
        /// table clears its own marks.
        /// </summary>
        private void ResetDirty() {
			isDirty_v_jest_infodok = false;
			isDirty_v_zla_kolejnosc = false;
			data_v_plik_Zm_Klucza.isDirty_Pelny_plik = false;
			isDirty_v_obsluga_mpk = false;
			isDirty_v_wiele_zdarzen = false;
            tablePrzekazywanie.ResetDirty();
            tableAMDokOperLink15.ResetDirty();
            tableINFODOKLink111.ResetDirty();
            tableAMParAmorLink181.ResetDirty();
        }
        
        /// <summary>
        /// Static factory that builds the form with a parent; it does the same as the one-argument
        /// constructor.
        /// </summary>
        public static PlusWycofanie_ZM_ODP_MILARO Provide(object parentControl) {
            return new PlusWycofanie_ZM_ODP_MILARO(parentControl);
        }
        
        
		/// <summary>
		/// Called once from InitializeForm, before the database is opened. Display binding is off
		/// while the IPlusiNazwa_ROB_losowy child runs and while the returned file name is stored,
		/// then it is switched back on.
		/// </summary>
		private void TaskInitialize() {
			

			executionControl.BindControls = false;
			
                
			// The repository resolves the interface with this form as parent. The instance is kept
			// so that Terminate, CloseForm and ProcessKeys can reach it.
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy> (this );
			// The current Pelny_plik is passed in, and the child's RET_Plik_roboczy.Pelny_plik
			// replaces it, so every later step uses the name the child returned.
			ProgPlusiNazwa_ROB_losowy.Run(v_plik_Zm_Klucza.Pelny_plik);
			v_plik_Zm_Klucza.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;

			// post-child
			ProcessKeys(true);

    
			executionControl.BindControls = true;


		}
		
		
		/// <summary>
		/// Runs once per activation: the IsActive test at the top and the reset at the bottom make
		/// a second call return immediately. It hands the working file name to the IPlusiKasuj_ROB
		/// child and stores the child's P_Plik_roboczy back.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) {
				return;
			}
			
			// A new child is resolved here even while Terminate is running; Terminate then reaches
			// it in its child list right after this method returns.
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB> (this );
			ProgPlusiKasuj_ROB.Run(v_plik_Zm_Klucza.Pelny_plik);
			v_plik_Zm_Klucza.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;

			// post-child
			ProcessKeys(true);
			

			executionControl.IsActive = false;
		}

		
		
        /// <summary>
        /// Per-row work, run after a row is loaded. It clears FinalizeRecord so RowFinalize will
        /// act again, reads two parameters for the row's year, runs Kolejnosc, and branches on
        /// v_zla_kolejnosc. After each child, ProcessKeys(true) handles keys left in the buffer and
        /// sends unhandled ones back.
        /// </summary>
        public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			// has highest priority
			
				
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this );
			// The fourth argument is the flag's current value. The child's RET_LOG.Tak_Nie_P then
			// overwrites the flag, so afterwards it holds what the child returns for AMOR, this
			// year and A_ROZKOSZ.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", tablePrzekazywanie.RokS.Rok, "A_ROZKOSZ",v_obsluga_mpk);
			v_obsluga_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;

			// post-child
			ProcessKeys(true);
		
			// The field is reassigned for a second call with A_DODZDMPK, so the later Terminate
			// and CloseForm calls reach only the instance from this second call.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne> (this );
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", tablePrzekazywanie.RokS.Rok, "A_DODZDMPK",v_wiele_zdarzen);
			v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;

			// post-child
			ProcessKeys(true);
		
			
				
			// Kolejnosc is created with this form as parent; its outcome is read right after it
			// runs, through v_zla_kolejnosc.
			TaskKolejnosc = Kolejnosc.Provide(this);
			TaskKolejnosc.Run();

			// post-child
			ProcessKeys(true);
		

			
			// When v_zla_kolejnosc is true, the Link_Create_Raport task runs, KontrolaOk is forced
			// to false, and the document check branch below is skipped.
			if (v_zla_kolejnosc) {
				
				TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
				TaskLink_Create_Raport.Run();

				// post-child
				ProcessKeys(true);
			
			}
			

			
			if (v_zla_kolejnosc) {
				
				// In update mode, InitializeForm writes this false back to the main table row
				// after RowFinalize.
				tablePrzekazywanie.KontrolaOk = false;
			
			}
			
			
			
			// The leading park control is hidden once the row's initialisation is done, whichever
			// branch ran.
			recordInitControl.Visible = false;
			
			// procedure-call to program
			if (!v_zla_kolejnosc) {
				
				// Reached only when v_zla_kolejnosc is false. The child receives the year, group,
				// document number, the current KontrolaOk and the literal O.
				ProgSolraNix_dokumentow_PR_MILARO = ClassRepository.Repository.Provide<ISolraNix_dokumentow_PR_MILARO> (this );
				ProgSolraNix_dokumentow_PR_MILARO.Run(this.tablePrzekazywanie.RokS.Rok,this.tablePrzekazywanie.GrNum,this.tablePrzekazywanie.NrDok.NR_dokumentu,this.tablePrzekazywanie.KontrolaOk,"O");
				// PAR_Kontrola_ok replaces KontrolaOk, so the test below uses the child's answer
				// rather than the value read from the database.
				tablePrzekazywanie.KontrolaOk = ProgSolraNix_dokumentow_PR_MILARO.PAR_Kontrola_ok;

				// post-child
				ProcessKeys(true);
				
				// program-call to program
    			if (tablePrzekazywanie.KontrolaOk) {
    			
					// cancel the previous program
					if (TaskPrzekazywanie != null) {
						// A Przekazywanie task left over from an earlier row is terminated before
						// a new one is provided. This is the only place in the class that creates
						// one, so at most one is live at a time.
						TaskPrzekazywanie.Terminate();
					}
					
	    			TaskPrzekazywanie = Przekazywanie.Provide(this);
	    			TaskPrzekazywanie.Run();

					// post-child
					ProcessKeys(true);
				
    			}

			}

			// post-child
			ProcessKeys(true);
        }
        
        /// <summary>
        /// Has no per-row content of its own; it only gives buffered keys a pass between
        /// RowInitialize and RowFinalize.
        /// </summary>
        public virtual void RowContent() {

            // post-child
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run once per row. RowInitialize sets it false and the first
        /// call here sets it true. After a row has finished, Terminate's call therefore returns at
        /// once.
        /// </summary>
        public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// has lowest priority

            // post-child
            ProcessKeys(true);
		}

		/// <summary>
		/// Opens the main query and prepares the three linked ones. The main source gets InitSource
		/// here; the linked sources use ReinitSource whenever their keys change. Called by
		/// InitializeForm, and again on Cancel or ViewRefresh before row 0 is reloaded.
		/// </summary>
		private void InitDatabase() {

			// The mode is restored before anything is built; the create, update and delete checks
			// in InitializeForm and DataInitialize read it.
			executionControl.RestoreCurrentMode();

			// These fourteen columns are the ones DataInitialize reads for the main table, in the
			// same order.
			tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianyOdpisu,SyDok,SyZak,SyStan,Komentarz,KontrolaOk,PrzeTran");
			tablePrzekazywanie.CreateTable();
			// Rows must have WskZmianyOdpisu equal to the parameter, which is set to true below.
			// The comment part lets every row pass when the option flag equals 1; otherwise
			// Komentarz must equal the comment value.
			tablePrzekazywanie.SetWhereFilter("(WskZmianyOdpisu = @WskZmianyOdpisuMin) AND ((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin)))");
			// A custom sort from the ExecutionControl takes precedence; otherwise GetKey(2, true)
			// gives the order. That order decides which row each RowLoadData index reaches.
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(2, true));
            DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
            if (DataSourcetablePrzekazywanie != null) {
                DataSourcetablePrzekazywanie.AddQuery("WskZmianyOdpisuMin", tablePrzekazywanie.PrepareWskZmianyOdpisu(true));
                DataSourcetablePrzekazywanie.AddQuery("WskZmianyOdpisuMax", tablePrzekazywanie.PrepareWskZmianyOdpisu(true));
                
                // The comment value is the upper-cased result of Users.User(0). When the option
                // flag is not 1, only rows whose Komentarz equals that upper-cased text are
                // walked.
                DataSourcetablePrzekazywanie.AddOption("KomentarzMin", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
                DataSourcetablePrzekazywanie.AddOption("KomentarzMax", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));

                DataSourcetablePrzekazywanie.InitSource();
            }

			tableAMDokOperLink15.SetFields("RokS,GrpNum,NR_dokumentu,KRST,NrInw,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,RokDot,McDot");
			tableAMDokOperLink15.CreateTable();
            // Only the Min parameters appear in the linked filters; the loaders give Min and Max
            // the same key.
            tableAMDokOperLink15.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink15.SetOrder(tableAMDokOperLink15.GetKey(4, true));
            DataSource15tableAMDokOper = tableAMDokOperLink15.GetSource();
            

			tableINFODOKLink111.SetFields("RokS,GrpNum,NrDokumentu,KRST,DSP,NrInw,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,UmBiezRR1,UmBiezRR2,UmBiezMM1,UmBiezMM2,UmKorRR1,UmKorRR2,UmKorMM1,UmKorMM2,UmNarast1,UmNarast2,AmBilBiezRR1,AmBilBiezRR2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorRR1,AmBilKorRR2,AmBilKorMM1,AmBilKorMM2,AmPodBiezRR1,AmPodBiezRR2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorRR1,AmPodKorRR2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,WskZmianKRST,WskModOdpisu,PrzeTran,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Rok,Mies,SyDok,GrDok");
			tableINFODOKLink111.CreateTable();
            tableINFODOKLink111.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
			tableINFODOKLink111.SetOrder(tableINFODOKLink111.GetKey(4, true));
            DataSource111tableINFODOK = tableINFODOKLink111.GetSource();
            

			// The column name ends in a dot, so it is written in brackets both here and in the
			// filter below.
			tableAMParAmorLink181.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
			tableAMParAmorLink181.CreateTable();
            tableAMParAmorLink181.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink181.SetOrder(tableAMParAmorLink181.GetKey(1, true));
            DataSource181tableAMParAmor = tableAMParAmorLink181.GetSource();
        }

        /// <summary>
        /// Entry point. A new ExecutionControl is built on each call, with PerformGUI as its flow
        /// callback, InitializeForm as its form init step and Terminate as its terminate step.
        /// Update handlers are attached before ShowDialog, matching the detach that DataInitialize
        /// performs first.
        /// </summary>
        public virtual void Run() {
			
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			executionControl.Flow = PerformGUI;
			
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
			

        }
        
		/// <summary>
		/// Shuts the form down once. IsTerminating blocks re-entry, which matters because OnClosed,
		/// ProcessKeys and InitializeForm all call this method.
		/// </summary>
		public virtual void Terminate() {

			// called once
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			

			// The open row and the task are finished before children are terminated, because
			// TaskFinalize still runs the IPlusiKasuj_ROB child.
			RowFinalize();
			TaskFinalize();

			// Children are terminated in the same order that CloseForm and ProcessKeys use; each
			// call is skipped while its field is still null.
			if (TaskLink_Create_Raport != null) {
				TaskLink_Create_Raport.Terminate();
			}
			if (TaskKolejnosc != null) {
				TaskKolejnosc.Terminate();
			}
			if (TaskPrzekazywanie != null) {
				TaskPrzekazywanie.Terminate();
			}
			if (ProgPlusiNazwa_ROB_losowy != null) {
				ProgPlusiNazwa_ROB_losowy.Terminate();
			}
			if (ProgPlusiKasuj_ROB != null) {
				ProgPlusiKasuj_ROB.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			if (ProgSolraNix_dokumentow_PR_MILARO != null) {
				ProgSolraNix_dokumentow_PR_MILARO.Terminate();
			}
			// Handlers are removed before CloseForm and the sources are dropped after it, so no
			// field event redraws or re-queries while the form and its children are closing.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();

			
			// With the sources set to null, later DataInitialize calls outside create mode return
			// false, and the loaders skip their queries.
			DataSourcetablePrzekazywanie = null;
			tablePrzekazywanie.ResetIdentity();
			
			DataSource15tableAMDokOper = null;
			tableAMDokOperLink15.ResetIdentity();


			DataSource111tableINFODOK = null;
			tableINFODOKLink111.ResetIdentity();


			DataSource181tableAMParAmor = null;
			tableAMParAmorLink181.ResetIdentity();
        }
        
        /// <summary>
        /// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
        /// Close on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
        	executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this); 
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes each child's form, then this form only if it is visible and not already inside
        /// OnClosed.
        /// </summary>
        public virtual void CloseForm() {
			
			// children
			if (TaskLink_Create_Raport != null) {
				TaskLink_Create_Raport.CloseForm();
			}
			if (TaskKolejnosc != null) {
				TaskKolejnosc.CloseForm();
			}
			if (TaskPrzekazywanie != null) {
				TaskPrzekazywanie.CloseForm();
			}
			if (ProgPlusiNazwa_ROB_losowy != null) {
				ProgPlusiNazwa_ROB_losowy.CloseForm();
			}
			if (ProgPlusiKasuj_ROB != null) {
				ProgPlusiKasuj_ROB.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
			if (ProgSolraNix_dokumentow_PR_MILARO != null) {
				ProgSolraNix_dokumentow_PR_MILARO.CloseForm();
			}


            if (Visible && !executionControl.IsOnClosed) {
                Close();
            }
        }
        
        /// <summary>
        /// A click on the form returns focus to the current control while the task is active.
        /// </summary>
        private void PlusWycofanie_ZM_ODP_MILARO_Click(object sender, EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }
        
        
        
        /// <summary>
        /// Loads row RowNumber into the buffers and reports whether it exists; InitializeForm stops
        /// its loop at the first false. Keys and display binding are off during the load. On
        /// success the display is bound, dirty marks are cleared so loaded values do not count as
        /// edits, keys are re-enabled, and the display is bound again.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
		
			bool dataFound = DataInitialize(RowNumber);

			// CurrentDataRow is set even when no row was found.
			executionControl.CurrentDataRow = RowNumber;

			bool userCanceled = false;

			// childprograms finished
			executionControl.BindControls = true;
			if (dataFound && !userCanceled) {
				
                BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;

				BindControls();

				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}


        /// <summary>
        /// Reads one main row and its linked rows with update handlers detached, so the many field
        /// writes here trigger no reloads or redraws; every return path attaches the handlers
        /// again. Outside create mode it returns false when the source is null or the row is
        /// missing. In create mode the main buffer is blanked, the linked lookups run with those
        /// blank keys, and the method returns true for any row number.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {

                // Identities are cleared first so that a failed read below leaves no identity from
                // the previous row.
                tablePrzekazywanie.ResetIdentity();
                tableAMDokOperLink15.ResetIdentity();
                tableINFODOKLink111.ResetIdentity();
                tableAMParAmorLink181.ResetIdentity();
                
                // Both early returns reattach the handlers before leaving, so Register and
                // Unregister stay paired.
                if (DataSourcetablePrzekazywanie == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetablePrzekazywanie.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                System.Data.DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);

                tablePrzekazywanie.ReadIdentity(row);

                tablePrzekazywanie.ReadRokS(row);    
                tablePrzekazywanie.ReadGrNum(row);    
                tablePrzekazywanie.ReadNrDok(row);    
                tablePrzekazywanie.ReadWskPrzychCa(row);    
                tablePrzekazywanie.ReadWskPrzychCz(row);    
                tablePrzekazywanie.ReadWskRozchCa(row);    
                tablePrzekazywanie.ReadWskRozchCz(row);    
                tablePrzekazywanie.ReadWskZmianyOdpisu(row);    
                tablePrzekazywanie.ReadSyDok(row);    
                tablePrzekazywanie.ReadSyZak(row);    
                tablePrzekazywanie.ReadSyStan(row);    
                tablePrzekazywanie.ReadKomentarz(row);    
                tablePrzekazywanie.ReadKontrolaOk(row);    
                tablePrzekazywanie.ReadPrzeTran(row);    
                
                
                // trigger database read
                if (DataSource15tableAMDokOper != null) {
                    // Same lookup as LoadTableRow15tableAMDokOper, written out inline. Because
                    // handlers are detached here, these reads raise no redraws.
                    DataSource15tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.ReinitSource();
                }

                // was there anything found?
                if (DataSource15tableAMDokOper != null) {
                    if (DataSource15tableAMDokOper.HasRow(0)) {
                        System.Data.DataRowView row15 = DataSource15tableAMDokOper.ReadRow(0);

                        tableAMDokOperLink15.ReadIdentity(row15);
                        
                        tableAMDokOperLink15.ReadRokS(row15);    
                        tableAMDokOperLink15.ReadGrpNum(row15);    
                        tableAMDokOperLink15.ReadNR_dokumentu(row15);    
                        tableAMDokOperLink15.ReadKRST(row15);    
                        tableAMDokOperLink15.ReadNrInw(row15);    
                        tableAMDokOperLink15.ReadRok(row15);    
                        tableAMDokOperLink15.ReadMies(row15);    
                        tableAMDokOperLink15.ReadSyDok(row15);    
                        tableAMDokOperLink15.ReadGrDok(row15);    
                        tableAMDokOperLink15.ReadSyOper(row15);    
                        tableAMDokOperLink15.ReadDzSyst(row15);    
                        tableAMDokOperLink15.ReadDzWyst(row15);    
                        tableAMDokOperLink15.ReadDzReal(row15);    
                        tableAMDokOperLink15.ReadDzEksl(row15);    
                        tableAMDokOperLink15.ReadDzZakup(row15);    
                        tableAMDokOperLink15.ReadDSP(row15);    
                        tableAMDokOperLink15.ReadNazwa(row15);    
                        tableAMDokOperLink15.ReadSyZak(row15);    
                        tableAMDokOperLink15.ReadSyStan(row15);    
                        tableAMDokOperLink15.ReadSyMod(row15);    
                        tableAMDokOperLink15.ReadLiczUmAm(row15);    
                        tableAMDokOperLink15.ReadRachBilPod(row15);    
                        tableAMDokOperLink15.ReadMetodaBil(row15);    
                        tableAMDokOperLink15.ReadMetodaPod(row15);    
                        tableAMDokOperLink15.ReadStopaUstBil(row15);    
                        tableAMDokOperLink15.ReadStopaUstPod(row15);    
                        tableAMDokOperLink15.ReadStopaBil(row15);    
                        tableAMDokOperLink15.ReadStopaPod(row15);    
                        tableAMDokOperLink15.ReadWspPodwBil(row15);    
                        tableAMDokOperLink15.ReadWspPodwPod(row15);    
                        tableAMDokOperLink15.ReadWspSkupNkup(row15);    
                        tableAMDokOperLink15.ReadOdpisBmcBil(row15);    
                        tableAMDokOperLink15.ReadOdpisBpcPod(row15);    
                        tableAMDokOperLink15.ReadBlokadaBil(row15);    
                        tableAMDokOperLink15.ReadBlokadaPod(row15);    
                        tableAMDokOperLink15.ReadSezon(row15);    
                        tableAMDokOperLink15.ReadMiesSezon(row15);    
                        tableAMDokOperLink15.ReadOdpisBil(row15);    
                        tableAMDokOperLink15.ReadOdpisPod(row15);    
                        tableAMDokOperLink15.ReadWPBrutto(row15);    
                        tableAMDokOperLink15.ReadUmPrzych(row15);    
                        tableAMDokOperLink15.ReadUmRozch(row15);    
                        tableAMDokOperLink15.ReadUmBiez(row15);    
                        tableAMDokOperLink15.ReadUmKor(row15);    
                        tableAMDokOperLink15.ReadUmNarast(row15);    
                        tableAMDokOperLink15.ReadAmBilBiez(row15);    
                        tableAMDokOperLink15.ReadAmBilKor(row15);    
                        tableAMDokOperLink15.ReadAmPodBiez(row15);    
                        tableAMDokOperLink15.ReadAmPodKor(row15);    
                        tableAMDokOperLink15.ReadAmNKUP(row15);    
                        tableAMDokOperLink15.ReadDotacjaNKUP(row15);    
                        tableAMDokOperLink15.ReadUlgaInw(row15);    
                        tableAMDokOperLink15.ReadWarUlepsz(row15);    
                        tableAMDokOperLink15.ReadSyRoMaj(row15);    
                        tableAMDokOperLink15.ReadSyGrRoMaj(row15);    
                        tableAMDokOperLink15.ReadSyGoWy(row15);    
                        tableAMDokOperLink15.ReadSyDotac(row15);    
                        tableAMDokOperLink15.ReadSyRodzDz(row15);    
                        tableAMDokOperLink15.ReadSyRodzWNP(row15);    
                        tableAMDokOperLink15.ReadSyGrWNP(row15);    
                        tableAMDokOperLink15.ReadSyTyp(row15);    
                        tableAMDokOperLink15.ReadSyDostaw(row15);    
                        tableAMDokOperLink15.ReadWskPrzychCa(row15);    
                        tableAMDokOperLink15.ReadWskPrzychCz(row15);    
                        tableAMDokOperLink15.ReadWskRozchCa(row15);    
                        tableAMDokOperLink15.ReadWskRozchCz(row15);    
                        tableAMDokOperLink15.ReadWskPrzerzutu(row15);    
                        tableAMDokOperLink15.ReadWskLaczenia(row15);    
                        tableAMDokOperLink15.ReadWskPodzialu(row15);    
                        tableAMDokOperLink15.ReadWskZmianKRST(row15);    
                        tableAMDokOperLink15.ReadWskUzywania(row15);    
                        tableAMDokOperLink15.ReadWskUlepszania(row15);    
                        tableAMDokOperLink15.ReadWskWNP(row15);    
                        tableAMDokOperLink15.ReadWskModOdpisu(row15);    
                        tableAMDokOperLink15.ReadRokProd(row15);    
                        tableAMDokOperLink15.ReadMiesProd(row15);    
                        tableAMDokOperLink15.ReadNrFabr(row15);    
                        tableAMDokOperLink15.ReadTresc1(row15);    
                        tableAMDokOperLink15.ReadTresc2(row15);    
                        tableAMDokOperLink15.ReadLpDz(row15);    
                        tableAMDokOperLink15.ReadPartKRST(row15);    
                        tableAMDokOperLink15.ReadPartDSP(row15);    
                        tableAMDokOperLink15.ReadPartNrInw(row15);    
                        tableAMDokOperLink15.ReadPartSyZak(row15);    
                        tableAMDokOperLink15.ReadPartSyStan(row15);    
                        tableAMDokOperLink15.ReadPartSyMod(row15);    
                        tableAMDokOperLink15.ReadIloCzSklad(row15);    
                        tableAMDokOperLink15.ReadPrzeTran(row15);    
                        tableAMDokOperLink15.ReadKoment(row15);    
                        tableAMDokOperLink15.ReadRokDot(row15);    
                        tableAMDokOperLink15.ReadMcDot(row15);    
                    } else {

                    	// These empty values match those in LoadTableRow15tableAMDokOper. A change
                    	// to one list needs the same change in that loader and in the create-mode
                    	// copy below.
                    	tableAMDokOperLink15.ResetIdentity();
                        tableAMDokOperLink15.RokS = 0;
						tableAMDokOperLink15.GrpNum = "";
						tableAMDokOperLink15.NR_dokumentu = 0;
						tableAMDokOperLink15.KRST = 0;
						tableAMDokOperLink15.NrInw = "";
						tableAMDokOperLink15.Rok = 0;
						tableAMDokOperLink15.Mies = 0;
						tableAMDokOperLink15.SyDok = "";
						tableAMDokOperLink15.GrDok = "";
						tableAMDokOperLink15.SyOper = "";
						tableAMDokOperLink15.DzSyst = Dates.InitialDate;
						tableAMDokOperLink15.DzWyst = Dates.InitialDate;
						tableAMDokOperLink15.DzReal = Dates.InitialDate;
						tableAMDokOperLink15.DzEksl = Dates.InitialDate;
						tableAMDokOperLink15.DzZakup = Dates.InitialDate;
						tableAMDokOperLink15.DSP = "";
						tableAMDokOperLink15.Nazwa = "";
						tableAMDokOperLink15.SyZak = 0;
						tableAMDokOperLink15.SyStan = 0;
						tableAMDokOperLink15.SyMod = 0;
						tableAMDokOperLink15.LiczUmAm = "";
						tableAMDokOperLink15.RachBilPod = "";
						tableAMDokOperLink15.MetodaBil = "";
						tableAMDokOperLink15.MetodaPod = "";
						tableAMDokOperLink15.StopaUstBil = false;
						tableAMDokOperLink15.StopaUstPod = false;
						tableAMDokOperLink15.StopaBil = 0M;
						tableAMDokOperLink15.StopaPod = 0M;
						tableAMDokOperLink15.WspPodwBil = 0M;
						tableAMDokOperLink15.WspPodwPod = 0M;
						tableAMDokOperLink15.WspSkupNkup = 0M;
						tableAMDokOperLink15.OdpisBmcBil = false;
						tableAMDokOperLink15.OdpisBpcPod = false;
						tableAMDokOperLink15.BlokadaBil = false;
						tableAMDokOperLink15.BlokadaPod = false;
						tableAMDokOperLink15.Sezon = false;
						tableAMDokOperLink15.MiesSezon = "";
						tableAMDokOperLink15.OdpisBil = 0M;
						tableAMDokOperLink15.OdpisPod = 0M;
						tableAMDokOperLink15.WPBrutto = 0M;
						tableAMDokOperLink15.UmPrzych = 0M;
						tableAMDokOperLink15.UmRozch = 0M;
						tableAMDokOperLink15.UmBiez = 0M;
						tableAMDokOperLink15.UmKor = 0M;
						tableAMDokOperLink15.UmNarast = 0M;
						tableAMDokOperLink15.AmBilBiez = 0M;
						tableAMDokOperLink15.AmBilKor = 0M;
						tableAMDokOperLink15.AmPodBiez = 0M;
						tableAMDokOperLink15.AmPodKor = 0M;
						tableAMDokOperLink15.AmNKUP = 0M;
						tableAMDokOperLink15.DotacjaNKUP = 0M;
						tableAMDokOperLink15.UlgaInw = 0M;
						tableAMDokOperLink15.WarUlepsz = 0M;
						tableAMDokOperLink15.SyRoMaj = "";
						tableAMDokOperLink15.SyGrRoMaj = "";
						tableAMDokOperLink15.SyGoWy = "";
						tableAMDokOperLink15.SyDotac = "";
						tableAMDokOperLink15.SyRodzDz = "";
						tableAMDokOperLink15.SyRodzWNP = "";
						tableAMDokOperLink15.SyGrWNP = "";
						tableAMDokOperLink15.SyTyp = "";
						tableAMDokOperLink15.SyDostaw = 0;
						tableAMDokOperLink15.WskPrzychCa = false;
						tableAMDokOperLink15.WskPrzychCz = false;
						tableAMDokOperLink15.WskRozchCa = false;
						tableAMDokOperLink15.WskRozchCz = false;
						tableAMDokOperLink15.WskPrzerzutu = false;
						tableAMDokOperLink15.WskLaczenia = false;
						tableAMDokOperLink15.WskPodzialu = false;
						tableAMDokOperLink15.WskZmianKRST = false;
						tableAMDokOperLink15.WskUzywania = false;
						tableAMDokOperLink15.WskUlepszania = false;
						tableAMDokOperLink15.WskWNP = false;
						tableAMDokOperLink15.WskModOdpisu = false;
						tableAMDokOperLink15.RokProd = 0;
						tableAMDokOperLink15.MiesProd = 0;
						tableAMDokOperLink15.NrFabr = "";
						tableAMDokOperLink15.Tresc1 = "";
						tableAMDokOperLink15.Tresc2 = "";
						tableAMDokOperLink15.LpDz = 0;
						tableAMDokOperLink15.PartKRST = 0;
						tableAMDokOperLink15.PartDSP = "";
						tableAMDokOperLink15.PartNrInw = "";
						tableAMDokOperLink15.PartSyZak = 0;
						tableAMDokOperLink15.PartSyStan = 0;
						tableAMDokOperLink15.PartSyMod = 0;
						tableAMDokOperLink15.IloCzSklad = 0;
						tableAMDokOperLink15.PrzeTran = false;
						tableAMDokOperLink15.Koment = "";
						tableAMDokOperLink15.RokDot = 0;
						tableAMDokOperLink15.McDot = 0;
                    }
                }
                

                // trigger database read
                if (DataSource111tableINFODOK != null) {
                    // INFODOK lookup, as in LoadTableRow111tableINFODOK. v_jest_infodok is set
                    // here too, but its event has no subscriber while the handlers are detached.
                    DataSource111tableINFODOK.AddQuery("RokSMin", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource111tableINFODOK.AddQuery("RokSMax", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource111tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource111tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource111tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource111tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource111tableINFODOK.ReinitSource();
                }

                // was there anything found?
                if (DataSource111tableINFODOK != null) {
                    if (DataSource111tableINFODOK.HasRow(0)) {
                        System.Data.DataRowView row111 = DataSource111tableINFODOK.ReadRow(0);

                        tableINFODOKLink111.ReadIdentity(row111);
                        
                        tableINFODOKLink111.ReadRokS(row111);    
                        tableINFODOKLink111.ReadGrpNum(row111);    
                        tableINFODOKLink111.ReadNrDokumentu(row111);    
                        tableINFODOKLink111.ReadKRST(row111);    
                        tableINFODOKLink111.ReadDSP(row111);    
                        tableINFODOKLink111.ReadNrInw(row111);    
                        tableINFODOKLink111.ReadLiczUmAm(row111);    
                        tableINFODOKLink111.ReadRachBilPod(row111);    
                        tableINFODOKLink111.ReadMetodaBil(row111);    
                        tableINFODOKLink111.ReadMetodaPod(row111);    
                        tableINFODOKLink111.ReadStopaUstBil(row111);    
                        tableINFODOKLink111.ReadStopaUstPod(row111);    
                        tableINFODOKLink111.ReadStopaBil(row111);    
                        tableINFODOKLink111.ReadStopaPod(row111);    
                        tableINFODOKLink111.ReadWspPodwBil(row111);    
                        tableINFODOKLink111.ReadWspPodwPod(row111);    
                        tableINFODOKLink111.ReadWspSkupNkup(row111);    
                        tableINFODOKLink111.ReadOdpisBmcBil(row111);    
                        tableINFODOKLink111.ReadOdpisBpcPod(row111);    
                        tableINFODOKLink111.ReadBlokadaBil(row111);    
                        tableINFODOKLink111.ReadBlokadaPod(row111);    
                        tableINFODOKLink111.ReadSezon(row111);    
                        tableINFODOKLink111.ReadMiesSezon(row111);    
                        tableINFODOKLink111.ReadOdpisBil(row111);    
                        tableINFODOKLink111.ReadOdpisPod(row111);    
                        tableINFODOKLink111.ReadUmBiezRR1(row111);    
                        tableINFODOKLink111.ReadUmBiezRR2(row111);    
                        tableINFODOKLink111.ReadUmBiezMM1(row111);    
                        tableINFODOKLink111.ReadUmBiezMM2(row111);    
                        tableINFODOKLink111.ReadUmKorRR1(row111);    
                        tableINFODOKLink111.ReadUmKorRR2(row111);    
                        tableINFODOKLink111.ReadUmKorMM1(row111);    
                        tableINFODOKLink111.ReadUmKorMM2(row111);    
                        tableINFODOKLink111.ReadUmNarast1(row111);    
                        tableINFODOKLink111.ReadUmNarast2(row111);    
                        tableINFODOKLink111.ReadAmBilBiezRR1(row111);    
                        tableINFODOKLink111.ReadAmBilBiezRR2(row111);    
                        tableINFODOKLink111.ReadAmBilBiezMM1(row111);    
                        tableINFODOKLink111.ReadAmBilBiezMM2(row111);    
                        tableINFODOKLink111.ReadAmBilKorRR1(row111);    
                        tableINFODOKLink111.ReadAmBilKorRR2(row111);    
                        tableINFODOKLink111.ReadAmBilKorMM1(row111);    
                        tableINFODOKLink111.ReadAmBilKorMM2(row111);    
                        tableINFODOKLink111.ReadAmPodBiezRR1(row111);    
                        tableINFODOKLink111.ReadAmPodBiezRR2(row111);    
                        tableINFODOKLink111.ReadAmPodBiezMM1(row111);    
                        tableINFODOKLink111.ReadAmPodBiezMM2(row111);    
                        tableINFODOKLink111.ReadAmPodKorRR1(row111);    
                        tableINFODOKLink111.ReadAmPodKorRR2(row111);    
                        tableINFODOKLink111.ReadAmPodKorMM1(row111);    
                        tableINFODOKLink111.ReadAmPodKorMM2(row111);    
                        tableINFODOKLink111.ReadAmNKUPRR1(row111);    
                        tableINFODOKLink111.ReadAmNKUPRR2(row111);    
                        tableINFODOKLink111.ReadAmNKUPMM1(row111);    
                        tableINFODOKLink111.ReadAmNKUPMM2(row111);    
                        tableINFODOKLink111.ReadWskZmianKRST(row111);    
                        tableINFODOKLink111.ReadWskModOdpisu(row111);    
                        tableINFODOKLink111.ReadPrzeTran(row111);    
                        tableINFODOKLink111.ReadAmPodNarast1(row111);    
                        tableINFODOKLink111.ReadAmPodNarast2(row111);    
                        tableINFODOKLink111.ReadAmBilNarast1(row111);    
                        tableINFODOKLink111.ReadAmBilNarast2(row111);    
                        tableINFODOKLink111.ReadRok(row111);    
                        tableINFODOKLink111.ReadMies(row111);    
                        tableINFODOKLink111.ReadSyDok(row111);    
                        tableINFODOKLink111.ReadGrDok(row111);    
                        v_jest_infodok = true;	
                    } else {

                    	tableINFODOKLink111.ResetIdentity();
                        tableINFODOKLink111.RokS.Rok = 0;
						tableINFODOKLink111.GrpNum = "";
						tableINFODOKLink111.NrDokumentu.NR_dokumentu = 0;
						tableINFODOKLink111.KRST = 0;
						tableINFODOKLink111.DSP = "";
						tableINFODOKLink111.NrInw = "";
						tableINFODOKLink111.LiczUmAm = "";
						tableINFODOKLink111.RachBilPod = "";
						tableINFODOKLink111.MetodaBil = "";
						tableINFODOKLink111.MetodaPod = "";
						tableINFODOKLink111.StopaUstBil.Tak_Nie_P = false;
						tableINFODOKLink111.StopaUstPod.Tak_Nie_P = false;
						tableINFODOKLink111.StopaBil = 0M;
						tableINFODOKLink111.StopaPod = 0M;
						tableINFODOKLink111.WspPodwBil = 0M;
						tableINFODOKLink111.WspPodwPod = 0M;
						tableINFODOKLink111.WspSkupNkup = 0M;
						tableINFODOKLink111.OdpisBmcBil.Tak_Nie_P = false;
						tableINFODOKLink111.OdpisBpcPod.Tak_Nie_P = false;
						tableINFODOKLink111.BlokadaBil.Tak_Nie_P = false;
						tableINFODOKLink111.BlokadaPod.Tak_Nie_P = false;
						tableINFODOKLink111.Sezon.Tak_Nie_P = false;
						tableINFODOKLink111.MiesSezon = "";
						tableINFODOKLink111.OdpisBil = 0M;
						tableINFODOKLink111.OdpisPod = 0M;
						tableINFODOKLink111.UmBiezRR1 = 0M;
						tableINFODOKLink111.UmBiezRR2 = 0M;
						tableINFODOKLink111.UmBiezMM1 = 0M;
						tableINFODOKLink111.UmBiezMM2 = 0M;
						tableINFODOKLink111.UmKorRR1 = 0M;
						tableINFODOKLink111.UmKorRR2 = 0M;
						tableINFODOKLink111.UmKorMM1 = 0M;
						tableINFODOKLink111.UmKorMM2 = 0M;
						tableINFODOKLink111.UmNarast1 = 0M;
						tableINFODOKLink111.UmNarast2 = 0M;
						tableINFODOKLink111.AmBilBiezRR1 = 0M;
						tableINFODOKLink111.AmBilBiezRR2 = 0M;
						tableINFODOKLink111.AmBilBiezMM1 = 0M;
						tableINFODOKLink111.AmBilBiezMM2 = 0M;
						tableINFODOKLink111.AmBilKorRR1 = 0M;
						tableINFODOKLink111.AmBilKorRR2 = 0M;
						tableINFODOKLink111.AmBilKorMM1 = 0M;
						tableINFODOKLink111.AmBilKorMM2 = 0M;
						tableINFODOKLink111.AmPodBiezRR1 = 0M;
						tableINFODOKLink111.AmPodBiezRR2 = 0M;
						tableINFODOKLink111.AmPodBiezMM1 = 0M;
						tableINFODOKLink111.AmPodBiezMM2 = 0M;
						tableINFODOKLink111.AmPodKorRR1 = 0M;
						tableINFODOKLink111.AmPodKorRR2 = 0M;
						tableINFODOKLink111.AmPodKorMM1 = 0M;
						tableINFODOKLink111.AmPodKorMM2 = 0M;
						tableINFODOKLink111.AmNKUPRR1 = 0M;
						tableINFODOKLink111.AmNKUPRR2 = 0M;
						tableINFODOKLink111.AmNKUPMM1 = 0M;
						tableINFODOKLink111.AmNKUPMM2 = 0M;
						tableINFODOKLink111.WskZmianKRST.Tak_Nie_P = false;
						tableINFODOKLink111.WskModOdpisu.Tak_Nie_P = false;
						tableINFODOKLink111.PrzeTran.Tak_Nie_P = false;
						tableINFODOKLink111.AmPodNarast1 = 0M;
						tableINFODOKLink111.AmPodNarast2 = 0M;
						tableINFODOKLink111.AmBilNarast1 = 0M;
						tableINFODOKLink111.AmBilNarast2 = 0M;
						tableINFODOKLink111.Rok.Rok = 0;
						tableINFODOKLink111.Mies.Miesiac = 0;
						tableINFODOKLink111.SyDok.SY_dokumentu_Z = "";
						tableINFODOKLink111.GrDok = "";
						v_jest_infodok = false;	
                    }
                }
                

                // trigger database read
                if (DataSource181tableAMParAmor != null) {
                    // AMParAmor lookup by year, as in LoadTableRow181tableAMParAmor.
                    DataSource181tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
					DataSource181tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
					DataSource181tableAMParAmor.ReinitSource();
                }

                // was there anything found?
                if (DataSource181tableAMParAmor != null) {
                    if (DataSource181tableAMParAmor.HasRow(0)) {
                        System.Data.DataRowView row181 = DataSource181tableAMParAmor.ReadRow(0);

                        tableAMParAmorLink181.ReadIdentity(row181);
                        
                        tableAMParAmorLink181.ReadOkres_obrot(row181);    
                        tableAMParAmorLink181.ReadData_BO(row181);    
                        tableAMParAmorLink181.ReadData_BZ(row181);    
                    } else {

                    	tableAMParAmorLink181.ResetIdentity();
                        tableAMParAmorLink181.Okres_obrot = 0;
						tableAMParAmorLink181.Data_BO = Dates.InitialDate;
						tableAMParAmorLink181.Data_BZ = Dates.InitialDate;
                    }
                }
                
                
            } else {

                
                // Create mode: nothing is read from the main source. All buffers get cleared
                // identities and empty values, so the new record starts blank.
                tablePrzekazywanie.ResetIdentity();
                tableAMDokOperLink15.ResetIdentity();
                tableINFODOKLink111.ResetIdentity();
                tableAMParAmorLink181.ResetIdentity();
                
                // With year 0, an empty group and number 0 as keys, the linked lookups below query
                // for exactly those values. Whatever they find, or reset, becomes the content of
                // the linked buffers.
                tablePrzekazywanie.RokS.Rok = 0;
				tablePrzekazywanie.GrNum = "";
				tablePrzekazywanie.NrDok.NR_dokumentu = 0;
				tablePrzekazywanie.WskPrzychCa = false;
				tablePrzekazywanie.WskPrzychCz = false;
				tablePrzekazywanie.WskRozchCa = false;
				tablePrzekazywanie.WskRozchCz = false;
				tablePrzekazywanie.WskZmianyOdpisu = false;
				tablePrzekazywanie.SyDok.SY_dokumentu_Z = "";
				tablePrzekazywanie.SyZak.SY_zakladu_Z = 0;
				tablePrzekazywanie.SyStan.Konto_anal_ = 0;
				tablePrzekazywanie.Komentarz.Komentarz = "";
				tablePrzekazywanie.KontrolaOk = false;
				tablePrzekazywanie.PrzeTran = false;
                
                // trigger database read
                if (DataSource15tableAMDokOper != null) {
                    // The same AMDokOper lookup again, now keyed by the blanked main values.
                    DataSource15tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink15.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink15.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink15.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.ReinitSource();
                }

                // was there anything found?
                if (DataSource15tableAMDokOper != null) {
                    if (DataSource15tableAMDokOper.HasRow(0)) {
                        System.Data.DataRowView row15 = DataSource15tableAMDokOper.ReadRow(0);

                        tableAMDokOperLink15.ReadIdentity(row15);
                        
                        tableAMDokOperLink15.ReadRokS(row15);    
                        tableAMDokOperLink15.ReadGrpNum(row15);    
                        tableAMDokOperLink15.ReadNR_dokumentu(row15);    
                        tableAMDokOperLink15.ReadKRST(row15);    
                        tableAMDokOperLink15.ReadNrInw(row15);    
                        tableAMDokOperLink15.ReadRok(row15);    
                        tableAMDokOperLink15.ReadMies(row15);    
                        tableAMDokOperLink15.ReadSyDok(row15);    
                        tableAMDokOperLink15.ReadGrDok(row15);    
                        tableAMDokOperLink15.ReadSyOper(row15);    
                        tableAMDokOperLink15.ReadDzSyst(row15);    
                        tableAMDokOperLink15.ReadDzWyst(row15);    
                        tableAMDokOperLink15.ReadDzReal(row15);    
                        tableAMDokOperLink15.ReadDzEksl(row15);    
                        tableAMDokOperLink15.ReadDzZakup(row15);    
                        tableAMDokOperLink15.ReadDSP(row15);    
                        tableAMDokOperLink15.ReadNazwa(row15);    
                        tableAMDokOperLink15.ReadSyZak(row15);    
                        tableAMDokOperLink15.ReadSyStan(row15);    
                        tableAMDokOperLink15.ReadSyMod(row15);    
                        tableAMDokOperLink15.ReadLiczUmAm(row15);    
                        tableAMDokOperLink15.ReadRachBilPod(row15);    
                        tableAMDokOperLink15.ReadMetodaBil(row15);    
                        tableAMDokOperLink15.ReadMetodaPod(row15);    
                        tableAMDokOperLink15.ReadStopaUstBil(row15);    
                        tableAMDokOperLink15.ReadStopaUstPod(row15);    
                        tableAMDokOperLink15.ReadStopaBil(row15);    
                        tableAMDokOperLink15.ReadStopaPod(row15);    
                        tableAMDokOperLink15.ReadWspPodwBil(row15);    
                        tableAMDokOperLink15.ReadWspPodwPod(row15);    
                        tableAMDokOperLink15.ReadWspSkupNkup(row15);    
                        tableAMDokOperLink15.ReadOdpisBmcBil(row15);    
                        tableAMDokOperLink15.ReadOdpisBpcPod(row15);    
                        tableAMDokOperLink15.ReadBlokadaBil(row15);    
                        tableAMDokOperLink15.ReadBlokadaPod(row15);    
                        tableAMDokOperLink15.ReadSezon(row15);    
                        tableAMDokOperLink15.ReadMiesSezon(row15);    
                        tableAMDokOperLink15.ReadOdpisBil(row15);    
                        tableAMDokOperLink15.ReadOdpisPod(row15);    
                        tableAMDokOperLink15.ReadWPBrutto(row15);    
                        tableAMDokOperLink15.ReadUmPrzych(row15);    
                        tableAMDokOperLink15.ReadUmRozch(row15);    
                        tableAMDokOperLink15.ReadUmBiez(row15);    
                        tableAMDokOperLink15.ReadUmKor(row15);    
                        tableAMDokOperLink15.ReadUmNarast(row15);    
                        tableAMDokOperLink15.ReadAmBilBiez(row15);    
                        tableAMDokOperLink15.ReadAmBilKor(row15);    
                        tableAMDokOperLink15.ReadAmPodBiez(row15);    
                        tableAMDokOperLink15.ReadAmPodKor(row15);    
                        tableAMDokOperLink15.ReadAmNKUP(row15);    
                        tableAMDokOperLink15.ReadDotacjaNKUP(row15);    
                        tableAMDokOperLink15.ReadUlgaInw(row15);    
                        tableAMDokOperLink15.ReadWarUlepsz(row15);    
                        tableAMDokOperLink15.ReadSyRoMaj(row15);    
                        tableAMDokOperLink15.ReadSyGrRoMaj(row15);    
                        tableAMDokOperLink15.ReadSyGoWy(row15);    
                        tableAMDokOperLink15.ReadSyDotac(row15);    
                        tableAMDokOperLink15.ReadSyRodzDz(row15);    
                        tableAMDokOperLink15.ReadSyRodzWNP(row15);    
                        tableAMDokOperLink15.ReadSyGrWNP(row15);    
                        tableAMDokOperLink15.ReadSyTyp(row15);    
                        tableAMDokOperLink15.ReadSyDostaw(row15);    
                        tableAMDokOperLink15.ReadWskPrzychCa(row15);    
                        tableAMDokOperLink15.ReadWskPrzychCz(row15);    
                        tableAMDokOperLink15.ReadWskRozchCa(row15);    
                        tableAMDokOperLink15.ReadWskRozchCz(row15);    
                        tableAMDokOperLink15.ReadWskPrzerzutu(row15);    
                        tableAMDokOperLink15.ReadWskLaczenia(row15);    
                        tableAMDokOperLink15.ReadWskPodzialu(row15);    
                        tableAMDokOperLink15.ReadWskZmianKRST(row15);    
                        tableAMDokOperLink15.ReadWskUzywania(row15);    
                        tableAMDokOperLink15.ReadWskUlepszania(row15);    
                        tableAMDokOperLink15.ReadWskWNP(row15);    
                        tableAMDokOperLink15.ReadWskModOdpisu(row15);    
                        tableAMDokOperLink15.ReadRokProd(row15);    
                        tableAMDokOperLink15.ReadMiesProd(row15);    
                        tableAMDokOperLink15.ReadNrFabr(row15);    
                        tableAMDokOperLink15.ReadTresc1(row15);    
                        tableAMDokOperLink15.ReadTresc2(row15);    
                        tableAMDokOperLink15.ReadLpDz(row15);    
                        tableAMDokOperLink15.ReadPartKRST(row15);    
                        tableAMDokOperLink15.ReadPartDSP(row15);    
                        tableAMDokOperLink15.ReadPartNrInw(row15);    
                        tableAMDokOperLink15.ReadPartSyZak(row15);    
                        tableAMDokOperLink15.ReadPartSyStan(row15);    
                        tableAMDokOperLink15.ReadPartSyMod(row15);    
                        tableAMDokOperLink15.ReadIloCzSklad(row15);    
                        tableAMDokOperLink15.ReadPrzeTran(row15);    
                        tableAMDokOperLink15.ReadKoment(row15);    
                        tableAMDokOperLink15.ReadRokDot(row15);    
                        tableAMDokOperLink15.ReadMcDot(row15);    
                    } else {

                    	tableAMDokOperLink15.ResetIdentity();
                        tableAMDokOperLink15.RokS = 0;
						tableAMDokOperLink15.GrpNum = "";
						tableAMDokOperLink15.NR_dokumentu = 0;
						tableAMDokOperLink15.KRST = 0;
						tableAMDokOperLink15.NrInw = "";
						tableAMDokOperLink15.Rok = 0;
						tableAMDokOperLink15.Mies = 0;
						tableAMDokOperLink15.SyDok = "";
						tableAMDokOperLink15.GrDok = "";
						tableAMDokOperLink15.SyOper = "";
						tableAMDokOperLink15.DzSyst = Dates.InitialDate;
						tableAMDokOperLink15.DzWyst = Dates.InitialDate;
						tableAMDokOperLink15.DzReal = Dates.InitialDate;
						tableAMDokOperLink15.DzEksl = Dates.InitialDate;
						tableAMDokOperLink15.DzZakup = Dates.InitialDate;
						tableAMDokOperLink15.DSP = "";
						tableAMDokOperLink15.Nazwa = "";
						tableAMDokOperLink15.SyZak = 0;
						tableAMDokOperLink15.SyStan = 0;
						tableAMDokOperLink15.SyMod = 0;
						tableAMDokOperLink15.LiczUmAm = "";
						tableAMDokOperLink15.RachBilPod = "";
						tableAMDokOperLink15.MetodaBil = "";
						tableAMDokOperLink15.MetodaPod = "";
						tableAMDokOperLink15.StopaUstBil = false;
						tableAMDokOperLink15.StopaUstPod = false;
						tableAMDokOperLink15.StopaBil = 0M;
						tableAMDokOperLink15.StopaPod = 0M;
						tableAMDokOperLink15.WspPodwBil = 0M;
						tableAMDokOperLink15.WspPodwPod = 0M;
						tableAMDokOperLink15.WspSkupNkup = 0M;
						tableAMDokOperLink15.OdpisBmcBil = false;
						tableAMDokOperLink15.OdpisBpcPod = false;
						tableAMDokOperLink15.BlokadaBil = false;
						tableAMDokOperLink15.BlokadaPod = false;
						tableAMDokOperLink15.Sezon = false;
						tableAMDokOperLink15.MiesSezon = "";
						tableAMDokOperLink15.OdpisBil = 0M;
						tableAMDokOperLink15.OdpisPod = 0M;
						tableAMDokOperLink15.WPBrutto = 0M;
						tableAMDokOperLink15.UmPrzych = 0M;
						tableAMDokOperLink15.UmRozch = 0M;
						tableAMDokOperLink15.UmBiez = 0M;
						tableAMDokOperLink15.UmKor = 0M;
						tableAMDokOperLink15.UmNarast = 0M;
						tableAMDokOperLink15.AmBilBiez = 0M;
						tableAMDokOperLink15.AmBilKor = 0M;
						tableAMDokOperLink15.AmPodBiez = 0M;
						tableAMDokOperLink15.AmPodKor = 0M;
						tableAMDokOperLink15.AmNKUP = 0M;
						tableAMDokOperLink15.DotacjaNKUP = 0M;
						tableAMDokOperLink15.UlgaInw = 0M;
						tableAMDokOperLink15.WarUlepsz = 0M;
						tableAMDokOperLink15.SyRoMaj = "";
						tableAMDokOperLink15.SyGrRoMaj = "";
						tableAMDokOperLink15.SyGoWy = "";
						tableAMDokOperLink15.SyDotac = "";
						tableAMDokOperLink15.SyRodzDz = "";
						tableAMDokOperLink15.SyRodzWNP = "";
						tableAMDokOperLink15.SyGrWNP = "";
						tableAMDokOperLink15.SyTyp = "";
						tableAMDokOperLink15.SyDostaw = 0;
						tableAMDokOperLink15.WskPrzychCa = false;
						tableAMDokOperLink15.WskPrzychCz = false;
						tableAMDokOperLink15.WskRozchCa = false;
						tableAMDokOperLink15.WskRozchCz = false;
						tableAMDokOperLink15.WskPrzerzutu = false;
						tableAMDokOperLink15.WskLaczenia = false;
						tableAMDokOperLink15.WskPodzialu = false;
						tableAMDokOperLink15.WskZmianKRST = false;
						tableAMDokOperLink15.WskUzywania = false;
						tableAMDokOperLink15.WskUlepszania = false;
						tableAMDokOperLink15.WskWNP = false;
						tableAMDokOperLink15.WskModOdpisu = false;
						tableAMDokOperLink15.RokProd = 0;
						tableAMDokOperLink15.MiesProd = 0;
						tableAMDokOperLink15.NrFabr = "";
						tableAMDokOperLink15.Tresc1 = "";
						tableAMDokOperLink15.Tresc2 = "";
						tableAMDokOperLink15.LpDz = 0;
						tableAMDokOperLink15.PartKRST = 0;
						tableAMDokOperLink15.PartDSP = "";
						tableAMDokOperLink15.PartNrInw = "";
						tableAMDokOperLink15.PartSyZak = 0;
						tableAMDokOperLink15.PartSyStan = 0;
						tableAMDokOperLink15.PartSyMod = 0;
						tableAMDokOperLink15.IloCzSklad = 0;
						tableAMDokOperLink15.PrzeTran = false;
						tableAMDokOperLink15.Koment = "";
						tableAMDokOperLink15.RokDot = 0;
						tableAMDokOperLink15.McDot = 0;
                    }
                }
                

                // trigger database read
                if (DataSource111tableINFODOK != null) {
                    DataSource111tableINFODOK.AddQuery("RokSMin", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource111tableINFODOK.AddQuery("RokSMax", tableINFODOKLink111.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource111tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource111tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink111.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource111tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource111tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink111.PrepareNrDokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource111tableINFODOK.ReinitSource();
                }

                // was there anything found?
                if (DataSource111tableINFODOK != null) {
                    if (DataSource111tableINFODOK.HasRow(0)) {
                        System.Data.DataRowView row111 = DataSource111tableINFODOK.ReadRow(0);

                        tableINFODOKLink111.ReadIdentity(row111);
                        
                        tableINFODOKLink111.ReadRokS(row111);    
                        tableINFODOKLink111.ReadGrpNum(row111);    
                        tableINFODOKLink111.ReadNrDokumentu(row111);    
                        tableINFODOKLink111.ReadKRST(row111);    
                        tableINFODOKLink111.ReadDSP(row111);    
                        tableINFODOKLink111.ReadNrInw(row111);    
                        tableINFODOKLink111.ReadLiczUmAm(row111);    
                        tableINFODOKLink111.ReadRachBilPod(row111);    
                        tableINFODOKLink111.ReadMetodaBil(row111);    
                        tableINFODOKLink111.ReadMetodaPod(row111);    
                        tableINFODOKLink111.ReadStopaUstBil(row111);    
                        tableINFODOKLink111.ReadStopaUstPod(row111);    
                        tableINFODOKLink111.ReadStopaBil(row111);    
                        tableINFODOKLink111.ReadStopaPod(row111);    
                        tableINFODOKLink111.ReadWspPodwBil(row111);    
                        tableINFODOKLink111.ReadWspPodwPod(row111);    
                        tableINFODOKLink111.ReadWspSkupNkup(row111);    
                        tableINFODOKLink111.ReadOdpisBmcBil(row111);    
                        tableINFODOKLink111.ReadOdpisBpcPod(row111);    
                        tableINFODOKLink111.ReadBlokadaBil(row111);    
                        tableINFODOKLink111.ReadBlokadaPod(row111);    
                        tableINFODOKLink111.ReadSezon(row111);    
                        tableINFODOKLink111.ReadMiesSezon(row111);    
                        tableINFODOKLink111.ReadOdpisBil(row111);    
                        tableINFODOKLink111.ReadOdpisPod(row111);    
                        tableINFODOKLink111.ReadUmBiezRR1(row111);    
                        tableINFODOKLink111.ReadUmBiezRR2(row111);    
                        tableINFODOKLink111.ReadUmBiezMM1(row111);    
                        tableINFODOKLink111.ReadUmBiezMM2(row111);    
                        tableINFODOKLink111.ReadUmKorRR1(row111);    
                        tableINFODOKLink111.ReadUmKorRR2(row111);    
                        tableINFODOKLink111.ReadUmKorMM1(row111);    
                        tableINFODOKLink111.ReadUmKorMM2(row111);    
                        tableINFODOKLink111.ReadUmNarast1(row111);    
                        tableINFODOKLink111.ReadUmNarast2(row111);    
                        tableINFODOKLink111.ReadAmBilBiezRR1(row111);    
                        tableINFODOKLink111.ReadAmBilBiezRR2(row111);    
                        tableINFODOKLink111.ReadAmBilBiezMM1(row111);    
                        tableINFODOKLink111.ReadAmBilBiezMM2(row111);    
                        tableINFODOKLink111.ReadAmBilKorRR1(row111);    
                        tableINFODOKLink111.ReadAmBilKorRR2(row111);    
                        tableINFODOKLink111.ReadAmBilKorMM1(row111);    
                        tableINFODOKLink111.ReadAmBilKorMM2(row111);    
                        tableINFODOKLink111.ReadAmPodBiezRR1(row111);    
                        tableINFODOKLink111.ReadAmPodBiezRR2(row111);    
                        tableINFODOKLink111.ReadAmPodBiezMM1(row111);    
                        tableINFODOKLink111.ReadAmPodBiezMM2(row111);    
                        tableINFODOKLink111.ReadAmPodKorRR1(row111);    
                        tableINFODOKLink111.ReadAmPodKorRR2(row111);    
                        tableINFODOKLink111.ReadAmPodKorMM1(row111);    
                        tableINFODOKLink111.ReadAmPodKorMM2(row111);    
                        tableINFODOKLink111.ReadAmNKUPRR1(row111);    
                        tableINFODOKLink111.ReadAmNKUPRR2(row111);    
                        tableINFODOKLink111.ReadAmNKUPMM1(row111);    
                        tableINFODOKLink111.ReadAmNKUPMM2(row111);    
                        tableINFODOKLink111.ReadWskZmianKRST(row111);    
                        tableINFODOKLink111.ReadWskModOdpisu(row111);    
                        tableINFODOKLink111.ReadPrzeTran(row111);    
                        tableINFODOKLink111.ReadAmPodNarast1(row111);    
                        tableINFODOKLink111.ReadAmPodNarast2(row111);    
                        tableINFODOKLink111.ReadAmBilNarast1(row111);    
                        tableINFODOKLink111.ReadAmBilNarast2(row111);    
                        tableINFODOKLink111.ReadRok(row111);    
                        tableINFODOKLink111.ReadMies(row111);    
                        tableINFODOKLink111.ReadSyDok(row111);    
                        tableINFODOKLink111.ReadGrDok(row111);    
                        v_jest_infodok = true;	
                    } else {

                    	tableINFODOKLink111.ResetIdentity();
                        tableINFODOKLink111.RokS.Rok = 0;
						tableINFODOKLink111.GrpNum = "";
						tableINFODOKLink111.NrDokumentu.NR_dokumentu = 0;
						tableINFODOKLink111.KRST = 0;
						tableINFODOKLink111.DSP = "";
						tableINFODOKLink111.NrInw = "";
						tableINFODOKLink111.LiczUmAm = "";
						tableINFODOKLink111.RachBilPod = "";
						tableINFODOKLink111.MetodaBil = "";
						tableINFODOKLink111.MetodaPod = "";
						tableINFODOKLink111.StopaUstBil.Tak_Nie_P = false;
						tableINFODOKLink111.StopaUstPod.Tak_Nie_P = false;
						tableINFODOKLink111.StopaBil = 0M;
						tableINFODOKLink111.StopaPod = 0M;
						tableINFODOKLink111.WspPodwBil = 0M;
						tableINFODOKLink111.WspPodwPod = 0M;
						tableINFODOKLink111.WspSkupNkup = 0M;
						tableINFODOKLink111.OdpisBmcBil.Tak_Nie_P = false;
						tableINFODOKLink111.OdpisBpcPod.Tak_Nie_P = false;
						tableINFODOKLink111.BlokadaBil.Tak_Nie_P = false;
						tableINFODOKLink111.BlokadaPod.Tak_Nie_P = false;
						tableINFODOKLink111.Sezon.Tak_Nie_P = false;
						tableINFODOKLink111.MiesSezon = "";
						tableINFODOKLink111.OdpisBil = 0M;
						tableINFODOKLink111.OdpisPod = 0M;
						tableINFODOKLink111.UmBiezRR1 = 0M;
						tableINFODOKLink111.UmBiezRR2 = 0M;
						tableINFODOKLink111.UmBiezMM1 = 0M;
						tableINFODOKLink111.UmBiezMM2 = 0M;
						tableINFODOKLink111.UmKorRR1 = 0M;
						tableINFODOKLink111.UmKorRR2 = 0M;
						tableINFODOKLink111.UmKorMM1 = 0M;
						tableINFODOKLink111.UmKorMM2 = 0M;
						tableINFODOKLink111.UmNarast1 = 0M;
						tableINFODOKLink111.UmNarast2 = 0M;
						tableINFODOKLink111.AmBilBiezRR1 = 0M;
						tableINFODOKLink111.AmBilBiezRR2 = 0M;
						tableINFODOKLink111.AmBilBiezMM1 = 0M;
						tableINFODOKLink111.AmBilBiezMM2 = 0M;
						tableINFODOKLink111.AmBilKorRR1 = 0M;
						tableINFODOKLink111.AmBilKorRR2 = 0M;
						tableINFODOKLink111.AmBilKorMM1 = 0M;
						tableINFODOKLink111.AmBilKorMM2 = 0M;
						tableINFODOKLink111.AmPodBiezRR1 = 0M;
						tableINFODOKLink111.AmPodBiezRR2 = 0M;
						tableINFODOKLink111.AmPodBiezMM1 = 0M;
						tableINFODOKLink111.AmPodBiezMM2 = 0M;
						tableINFODOKLink111.AmPodKorRR1 = 0M;
						tableINFODOKLink111.AmPodKorRR2 = 0M;
						tableINFODOKLink111.AmPodKorMM1 = 0M;
						tableINFODOKLink111.AmPodKorMM2 = 0M;
						tableINFODOKLink111.AmNKUPRR1 = 0M;
						tableINFODOKLink111.AmNKUPRR2 = 0M;
						tableINFODOKLink111.AmNKUPMM1 = 0M;
						tableINFODOKLink111.AmNKUPMM2 = 0M;
						tableINFODOKLink111.WskZmianKRST.Tak_Nie_P = false;
						tableINFODOKLink111.WskModOdpisu.Tak_Nie_P = false;
						tableINFODOKLink111.PrzeTran.Tak_Nie_P = false;
						tableINFODOKLink111.AmPodNarast1 = 0M;
						tableINFODOKLink111.AmPodNarast2 = 0M;
						tableINFODOKLink111.AmBilNarast1 = 0M;
						tableINFODOKLink111.AmBilNarast2 = 0M;
						tableINFODOKLink111.Rok.Rok = 0;
						tableINFODOKLink111.Mies.Miesiac = 0;
						tableINFODOKLink111.SyDok.SY_dokumentu_Z = "";
						tableINFODOKLink111.GrDok = "";
						v_jest_infodok = false;	
                    }
                }
                

                // trigger database read
                if (DataSource181tableAMParAmor != null) {
                    DataSource181tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
					DataSource181tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink181.PrepareOkres_obrot(tablePrzekazywanie.RokS.Rok));
					DataSource181tableAMParAmor.ReinitSource();
                }

                // was there anything found?
                if (DataSource181tableAMParAmor != null) {
                    if (DataSource181tableAMParAmor.HasRow(0)) {
                        System.Data.DataRowView row181 = DataSource181tableAMParAmor.ReadRow(0);

                        tableAMParAmorLink181.ReadIdentity(row181);
                        
                        tableAMParAmorLink181.ReadOkres_obrot(row181);    
                        tableAMParAmorLink181.ReadData_BO(row181);    
                        tableAMParAmorLink181.ReadData_BZ(row181);    
                    } else {

                    	tableAMParAmorLink181.ResetIdentity();
                        tableAMParAmorLink181.Okres_obrot = 0;
						tableAMParAmorLink181.Data_BO = Dates.InitialDate;
						tableAMParAmorLink181.Data_BZ = Dates.InitialDate;
                    }
                }
                
                
            }
            // Handlers are reattached before returning. ResetDirty in RowLoadData then clears the
            // dirty marks these writes left, on both the found and not-found paths.
            RegisterUpdateHandlers();
            return true;
        }


        /// <summary>
        /// Handles at most one buffered key per call, then calls itself for the next one. Children
        /// get the first turn, then the main program's handler, then this form's close, cancel,
        /// exit, refresh and field-navigation keys, then GlobalEventHandler. It returns true only
        /// when Next Field moved focus and sendKeyBack is false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // keys are first processed in child programs - redirect further
            
            
            try {
            	
            	// Children see the key buffer first, in the same order that Terminate and
            	// CloseForm use.
            	if (TaskLink_Create_Raport != null) {
            		TaskLink_Create_Raport.ProcessKeys(sendKeyBack);
            	}
            	if (TaskKolejnosc != null) {
            		TaskKolejnosc.ProcessKeys(sendKeyBack);
            	}
            	if (TaskPrzekazywanie != null) {
            		TaskPrzekazywanie.ProcessKeys(sendKeyBack);
            	}
            	if (ProgPlusiNazwa_ROB_losowy != null) {
            		ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            	}
            	if (ProgPlusiKasuj_ROB != null) {
            		ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            	}
            	if (ProgDaj_parametry_Wpisz_domyslne != null) {
            		ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            	}
            	if (ProgSolraNix_dokumentow_PR_MILARO != null) {
            		ProgSolraNix_dokumentow_PR_MILARO.ProcessKeys(sendKeyBack);
            	}
            	
            	
            	
				// When the control refuses keys, the whole buffer is cleared rather than kept for
				// later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays true while this key is handled; the finally block resets it on
				// every exit, including the early returns below.
				executionControl.DisableKeys = true;

				// Peeking first means an empty buffer ends the call without removing anything;
				// PoolKeyBuffer then takes the key out.
				String key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) {
					return false;
				}
				key = Keyboard.PoolKeyBuffer();

				// call OnKey event handler
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
					// A true result from the main program's handler consumes the key. Null is the
					// value each branch below uses to mark a key as handled.
					key = null;
				}

				// ------------------ global event handlers ------------------
	            if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    // Close and Exit both run Terminate, whose guard stops a second shutdown.
                    Terminate();
                    key = null;
                }
                
                // Cancel and ViewRefresh rebuild the queries and reload row 0; if row 0 no longer
                // exists, the form terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                        Terminate();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    key = null;
                }
                
                // Previous field: if the active control does not take the key itself, a Shift+Tab
                // is sent instead.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        // Next field: focus moves forward with wrap-around. When that succeeds and
                        // sendKeyBack is false, the method returns true at once, so the caller
                        // treats the key as used.
                        if (SelectNextControl(ActiveControl, true, true, true, true)) {
	                        // exit from immediate control
	                        if (!sendKeyBack) {
								// last editor must process field validation
								return true;
	                        }
                        }
                    }
                    key = null;
                }
                
	            // call GlobalEventHandler to call other events
	            key = GlobalEventHandler.HandleGlobalEvents(key);
	            
				// A key still unhandled after the global handler is pushed back only when
				// sendKeyBack is true. ProcessCmdKey and the KeyDown handler pass false; the flow
				// steps in this class pass true.
				if (sendKeyBack && key != null) {
					Keyboard.SendKeys(key);
				}
				// --- end event handlers ---

                } finally {
            		executionControl.DisableKeys = false;
            	}
         	
         	// process the remaining buffered keys
         	ProcessKeys(sendKeyBack);
			// Reached only after the recursive call, which ends when the buffer is empty or keys
			// are refused.
			return false;
			
        }

        /// <summary>
        /// Form init step of the ExecutionControl. It registers the control on FormStack, gets the
        /// working file name, opens the queries and walks rows from 0 until RowLoadData returns
        /// false. For each row it runs the three row steps and then the write-back for the mode.
        /// Afterwards it terminates, leaves FormStack and closes the form if it is still visible.
        /// </summary>
        private void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			
			// always initialize child programs (new data)
			TaskInitialize();

			InitDatabase();
			// Example: with three matching rows, indexes 0, 1 and 2 load and are processed, and
			// index 3 returns false and ends the loop.
			for (int i = 0; RowLoadData(i); i++) {
                RowInitialize();

				RowContent();

				RowFinalize();

                // Create mode inserts the main row, update mode updates it and delete mode deletes
                // it; in all three modes the linked buffers are only updated.
                if (executionControl.IsCreateMode) {
                    tablePrzekazywanie.Insert();
					tableAMDokOperLink15.Update();
					tableINFODOKLink111.Update();
					tableAMParAmorLink181.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tablePrzekazywanie.Update();
					tableAMDokOperLink15.Update();
					tableINFODOKLink111.Update();
					tableAMParAmorLink181.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tablePrzekazywanie.Delete();
					tableAMDokOperLink15.Update();
					tableINFODOKLink111.Update();
					tableAMParAmorLink181.Update();
                }
                
                
                // Runs after each row's write-back and before the next row loads.
                executionControl.ApplicationEvents();
            }
            // After at least one row, RowFinalize returns at once here because the last row left
            // FinalizeRecord true; TaskFinalize still runs if the task is active.
            Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			
			// Close raises OnClosed, whose Terminate call is stopped by the IsTerminating guard.
			if (Visible) {
                Close();
            }
        }


		
        private void PlusWycofanie_ZM_ODP_MILARO_Shown(object sender, EventArgs e) {
		}
		
		
		/// <summary>
		/// Flow callback. When the tab index reached equals the finalize park control's (193 in
		/// InitializeComponent), focus wraps back to the first control. Example: tabIndex 193
		/// triggers the inner PerformGUI(0, ...) call, which compares 0 with 193, does nothing and
		/// returns true; SelectNextControl then starts again from the form. Any other index just
		/// returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				this.SelectNextControl(this,true,true,true,true);
			}


            return true;

		}



        /// <summary>
        /// Queues the pressed key and handles it at once, without sending unhandled keys back.
        /// </summary>
        private void PlusWycofanie_ZM_ODP_MILARO_KeyDown(object sender, KeyEventArgs e) {

			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
        
        /// <summary>
        /// Adapter that lets BindControls subscribe to EventHandler events; both arguments are
        /// ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

		
		/// <summary>
		/// Refreshes the form's one data-bound value. It does nothing before Run has built the
		/// ExecutionControl, or while binding is switched off, as during a RowLoadData load and in
		/// TaskInitialize.
		/// </summary>
		private void BindControls() {
		
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			// ControlBox is switched off on every refresh, so the title bar shows no control box
			// once binding has run.
			ControlBox = false;


			
			// The editor shows Runtime.IterCount for this form; SetValueIfDifferent skips the
			// write when the value is unchanged.
			decimal value0 = (decimal) Runtime.IterCount(this, 0);
             EditEmpty_Name.SetValueIfDifferent(value0);
			
            Runtime.UpdateActiveControl(this);

        }

        /// <summary>
        /// Records the control that was entered; the status line is cleared only when focus
        /// actually moved to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// After validation the editor becomes the previous control and the now-active control
        /// becomes the current one, and the flow runs from the first to the second.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        private void recordInitControl_Validated(object sender, EventArgs e) {
			// The flow runs only when the previous control is not already this park control, so
			// repeated validations of it start the flow only once.
			if (executionControl.PreviousControl != sender) {
    			executionControl.PreviousControl = (Control)sender;
	            executionControl.CurrentControl = this.ActiveControl;
	            
	            
	            
	            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
	        }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }


        /// <summary>
        /// Every command key goes into the key buffer and through ProcessKeys, unless
        /// Keyboard.IgnoreNextKey says to pass it straight to the base class. A true result from
        /// ProcessKeys marks the key as handled and stops normal Windows Forms processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData)) {
            	return base.ProcessCmdKey(ref msg, keyData);
            }
			
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
            return base.ProcessCmdKey(ref msg, keyData);
        }



		/// <summary>
		/// Disposes the component container when disposing is true, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



        /// <summary>
        /// Builds the label, the read-only number editor and the two park controls. The park
        /// controls sit at (-500, -500), off-screen but still in the tab order: tab index 0 marks
        /// the start and 193 marks the end that PerformGUI checks. KeyPreview lets the form see
        /// keys before its controls do.
        /// </summary>
        private void InitializeComponent() {
			this.LabelWycofywanie = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelWycofywanie
			// 
			this.LabelWycofywanie.AllowBreak = true;
			this.LabelWycofywanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWycofywanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelWycofywanie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWycofywanie.Location = new System.Drawing.Point(15, 13);
			this.LabelWycofywanie.Name = "LabelWycofywanie";
			this.LabelWycofywanie.Size = new System.Drawing.Size(69, 13);
			this.LabelWycofywanie.TabIndex = 0;
			this.LabelWycofywanie.TabStop = false;
			this.LabelWycofywanie.Text = "Wycofywanie";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(90, 13);
			this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(78, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 193;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// PlusWycofanie_ZM_ODP_MILARO
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(202, 37);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelWycofywanie);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(234, 205);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "PlusWycofanie_ZM_ODP_MILARO";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wycofanie";
			this.Click += new System.EventHandler(this.PlusWycofanie_ZM_ODP_MILARO_Click);
			this.Shown += new System.EventHandler(this.PlusWycofanie_ZM_ODP_MILARO_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
