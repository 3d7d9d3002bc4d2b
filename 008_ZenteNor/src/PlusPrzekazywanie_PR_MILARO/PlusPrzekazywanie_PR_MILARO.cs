/*
 * Processes a set of transfer rows in one pass and shows the result on a small form. InitDatabase
 * opens the main table, filtered by the uppercased user name in Komentarz and by four movement
 * flags. It also prepares a linked table that is looked up by year, group number and document
 * number. InitializeForm sends each row through RowLoadData, RowInitialize, RowContent and
 * RowFinalize, then inserts, updates or deletes according to the execution mode. RowInitialize
 * reads parameters and runs an ordering check, then either starts a report or checks and transfers
 * the document. Five bool program variables, a FieldStack registration and update events keep the
 * display in step, and Terminate shuts down the child programs and detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;


namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	/// <summary>
	/// The form is both the window and the controller of the run. Its fields hold the current main
	/// row, the matching linked row, the program variables and the child programs it starts, and
	/// every method in the class works on this shared state.
	/// </summary>
	public class PlusPrzekazywanie_PR_MILARO : Form, IPlusPrzekazywanie_PR_MILARO
	{
		/// <summary>
		/// Format handed to Language.Str and Language.ValBool by PARWykonacNaliczenia_String, so
		/// the text that is shown and the text that is parsed use the same format.
		/// </summary>
		const string format_PARWykonacNaliczenia = "X";

		/// <summary>
		/// Holds the current main row. DataInitialize fills it from the data source, and its
		/// RokS.Rok, GrNum and NrDok.NR_dokumentu values are the keys used to look up the linked
		/// row.
		/// </summary>
		public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();

		/// <summary>
		/// Holds the first row returned by the linked query. When that query finds nothing, every
		/// column is set to a default: 0, "", false, 0.0M or Dates.InitialDate.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink16 = new TableAMDokOper();

		
		/// <summary>
		/// These four constants serve the _String properties of the other four program variables in
		/// the same way that format_PARWykonacNaliczenia serves its own property.
		/// </summary>
		const string format_v_zla_kolejnosc = "X";
		const string format_vs_obsluga_mpk = "X";
		const string format_v_wiele_zdarzen = "X";
		const string format_v_wykazub = "X";

		/// <summary>
		/// Stays null until Run creates it. BindControls checks for null, but most other methods
		/// use it directly, so they must not be called before Run.
		/// </summary>
		public ExecutionControl executionControl = null;
		
		/// <summary>
		/// Created by RegisterFields, which both constructors call. Through it, the program
		/// variables and table columns can be read and written by name.
		/// </summary>
		public FieldStack reflect = null;
		
		/// <summary>
		/// Backing field. Run(bool?) and the third FieldStack delegate write it directly, which
		/// skips the dirty flag and the update event.
		/// </summary>
		public bool field_PARWykonacNaliczenia;
		/// <summary>
		/// Set to true only when the property setter actually changes the value. ResetDirty clears
		/// it after each row is loaded.
		/// </summary>
		public bool isDirty_PARWykonacNaliczenia = false;
		
		/// <summary>
		/// RowInitialize reads this flag after the Kolejnosc task has run. When it is true, the
		/// report branch runs; when it is false, the check-and-transfer branch runs.
		/// </summary>
		public bool field_v_zla_kolejnosc;
		public bool isDirty_v_zla_kolejnosc = false;
		
		/// <summary>
		/// Replaced in RowInitialize by the RET_LOG.Tak_Nie_P result of the parameter program. The
		/// current value is passed in as the argument.
		/// </summary>
		public bool field_vs_obsluga_mpk;
		public bool isDirty_vs_obsluga_mpk = false;
		
		public bool field_v_wiele_zdarzen;
		public bool isDirty_v_wiele_zdarzen = false;
		
		public bool field_v_wykazub;
		public bool isDirty_v_wykazub = false;

        /// <summary>
        /// Set only by the one-argument constructor, which Provide uses. The parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Set by InitDatabase and cleared by Terminate. DataInitialize returns false while it is
		/// null, and that ends the row loop.
		/// </summary>
		public DataEngine DataSourcetablePrzekazywanie = null;
		/// <summary>
		/// Set by InitDatabase. Every query and read on it first checks for null, so a missing
		/// source means the linked row stays unchanged.
		/// </summary>
		DataEngine DataSource16tableAMDokOper = null;
		
		/// <summary>
		/// The child tasks stay null until RowInitialize creates them. Terminate, CloseForm and
		/// ProcessKeys each forward only to the instances that are not null.
		/// </summary>
		public Link_Create_Raport TaskLink_Create_Raport = null;
		public Kolejnosc TaskKolejnosc = null;
		public Przekazywanie TaskPrzekazywanie = null;
    	/// <summary>
    	/// Child programs obtained from ClassRepository. ProgDaj_parametry_Wpisz_domyslne is
    	/// replaced three times in each RowInitialize, so only the last instance stays reachable
    	/// for Terminate and CloseForm.
    	/// </summary>
    	public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
    	public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne = null;
    	public ISolraNix_dokumentow_PR_MILARO ProgSolraNix_dokumentow_PR_MILARO = null;

		private System.ComponentModel.IContainer components = null;
		public WideLabel LabelPrzekazywanie;
		/// <summary>
		/// Read-only and disabled, with no tab stop. BindControls writes into it the value returned
		/// by Runtime.IterCount.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		/// <summary>
		/// Passed to executionControl.CanAcceptKeys in ProcessKeys. RowInitialize hides it on every
		/// row.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// PerformGUI compares incoming tab indexes with this control's TabIndex to detect that
		/// focus has reached the end of the record.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Raised by the property setters only when a value really changes. RegisterUpdateHandlers
		/// attaches BindControls to all five events.
		/// </summary>
		public event System.EventHandler eventUpdate_PARWykonacNaliczenia;
		public event System.EventHandler eventUpdate_v_zla_kolejnosc;
		public event System.EventHandler eventUpdate_vs_obsluga_mpk;
		public event System.EventHandler eventUpdate_v_wiele_zdarzen;
		public event System.EventHandler eventUpdate_v_wykazub;

        /// <summary>
        /// Builds the controls first and then registers the fields. RegisterFields needs the table
        /// objects, which the field initializers have already created.
        /// </summary>
        public PlusPrzekazywanie_PR_MILARO()
		{
			InitializeComponent();
			RegisterFields();
			
		}
		
		/// <summary>
		/// Sets parent before RegisterFields runs, so it is already set when FieldStack is
		/// constructed with this instance.
		/// </summary>
		public PlusPrzekazywanie_PR_MILARO(object parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Exposes the format constant; the property is virtual, so a subclass can override what
		/// callers read.
		/// </summary>
		public virtual string FormatPARWykonacNaliczenia 
		{
			get {
				return format_PARWykonacNaliczenia;
			}
		}

		/// <summary>
		/// Example: with the field false, assigning true stores it, sets the dirty flag and raises
		/// the event, which runs BindControls once handlers are attached. Assigning true again does
		/// nothing. The attribute keeps the value out of designer serialization.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool PARWykonacNaliczenia
		{
			get {
				return field_PARWykonacNaliczenia;
			}
			set {
				if (field_PARWykonacNaliczenia != value) {
					field_PARWykonacNaliczenia = value;
					isDirty_PARWykonacNaliczenia = true;
					if (eventUpdate_PARWykonacNaliczenia != null) {
						eventUpdate_PARWykonacNaliczenia(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text view of the flag. The getter formats the bool with the shared format string, and
		/// the setter parses text back through Language.ValBool and then goes through the bool
		/// setter, so the dirty and event rules still apply.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PARWykonacNaliczenia_String
		{
			get {
				return Language.Str(
				 PARWykonacNaliczenia, format_PARWykonacNaliczenia);
			}
			set {
				PARWykonacNaliczenia = Language.ValBool(
				 value, format_PARWykonacNaliczenia, null, false);
			}
		}

		public virtual string Formatv_zla_kolejnosc 
		{
			get {
				return format_v_zla_kolejnosc;
			}
		}

		/// <summary>
		/// Same change-detection setter as PARWykonacNaliczenia. The value read after the Kolejnosc
		/// task decides the RowInitialize branch, and that branch also clears KontrolaOk.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_zla_kolejnosc
		{
			get {
				return field_v_zla_kolejnosc;
			}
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

		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_zla_kolejnosc_String
		{
			get {
				return Language.Str(
				 v_zla_kolejnosc, format_v_zla_kolejnosc);
			}
			set {
				v_zla_kolejnosc = Language.ValBool(
				 value, format_v_zla_kolejnosc, null, false);
			}
		}

		public virtual string Formatvs_obsluga_mpk 
		{
			get {
				return format_vs_obsluga_mpk;
			}
		}

		/// <summary>
		/// Assigned in RowInitialize from the parameter program's result for the name "A_ROZKOSZ".
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_obsluga_mpk
		{
			get {
				return field_vs_obsluga_mpk;
			}
			set {
				if (field_vs_obsluga_mpk != value) {
					field_vs_obsluga_mpk = value;
					isDirty_vs_obsluga_mpk = true;
					if (eventUpdate_vs_obsluga_mpk != null) {
						eventUpdate_vs_obsluga_mpk(this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_obsluga_mpk_String
		{
			get {
				return Language.Str(
				 vs_obsluga_mpk, format_vs_obsluga_mpk);
			}
			set {
				vs_obsluga_mpk = Language.ValBool(
				 value, format_vs_obsluga_mpk, null, false);
			}
		}

		public virtual string Formatv_wiele_zdarzen 
		{
			get {
				return format_v_wiele_zdarzen;
			}
		}

		/// <summary>
		/// Assigned in RowInitialize from the parameter program's result for the name "A_DODZDMPK".
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wiele_zdarzen
		{
			get {
				return field_v_wiele_zdarzen;
			}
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

		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_wiele_zdarzen_String
		{
			get {
				return Language.Str(
				 v_wiele_zdarzen, format_v_wiele_zdarzen);
			}
			set {
				v_wiele_zdarzen = Language.ValBool(
				 value, format_v_wiele_zdarzen, null, false);
			}
		}

		public virtual string Formatv_wykazub 
		{
			get {
				return format_v_wykazub;
			}
		}

		/// <summary>
		/// Assigned in RowInitialize from the parameter program's result for the name "WYKAZUB".
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wykazub
		{
			get {
				return field_v_wykazub;
			}
			set {
				if (field_v_wykazub != value) {
					field_v_wykazub = value;
					isDirty_v_wykazub = true;
					if (eventUpdate_v_wykazub != null) {
						eventUpdate_v_wykazub(this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility
		 (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_wykazub_String
		{
			get {
				return Language.Str(
				 v_wykazub, format_v_wykazub);
			}
			set {
				v_wykazub = Language.ValBool(
				 value, format_v_wykazub, null, false);
			}
		}

		/// <summary>
		/// Runs when the main row's year changes. It reloads the linked row for the new key and
		/// then refreshes the display. Without it, the linked row would still describe the previous
		/// document.
		/// </summary>
		private void Update_RokSTablePrzekazywanie(object sender, System.EventArgs e)
		{
			LoadTableRow16tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// Same reload for a change of group number, which is the second part of the linked lookup
		/// key.
		/// </summary>
		private void Update_GrNumTablePrzekazywanie(object sender, System.EventArgs e)
		{
			LoadTableRow16tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// Same reload for a change of document number, which is the third part of the linked
		/// lookup key.
		/// </summary>
		private void Update_NrDokTablePrzekazywanie(object sender, System.EventArgs e)
		{
			LoadTableRow16tableAMDokOper();
			BindControls();
		}

		/// <summary>
		/// Wczytuje wiersz do tabeli.
		/// </summary>
		private void LoadTableRow16tableAMDokOper()
		{
			// Each key is passed as both a Min and a Max parameter with the same value. The where
			// filter set in InitDatabase compares only against the Min names, so the query asks
			// for one exact year, group and document. ReinitSource then runs the query again with
			// the new values.
			if (DataSource16tableAMDokOper != null) {
				DataSource16tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource16tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
				DataSource16tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource16tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource16tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource16tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource16tableAMDokOper.ReinitSource();
			}
			if (DataSource16tableAMDokOper != null) {
				// Only row 0 is used, even when more rows match. The Read calls copy the identity
				// first and then each column listed in InitDatabase's field string.
				if (DataSource16tableAMDokOper.HasRow(0)) {
					System.Data.DataRowView row = DataSource16tableAMDokOper.ReadRow(0);
					tableAMDokOperLink16.ReadIdentity(row);
					tableAMDokOperLink16.ReadRokS(row);
					tableAMDokOperLink16.ReadGrpNum(row);
					tableAMDokOperLink16.ReadNR_dokumentu(row);
					tableAMDokOperLink16.ReadKRST(row);
					tableAMDokOperLink16.ReadNrInw(row);
					tableAMDokOperLink16.ReadRok(row);
					tableAMDokOperLink16.ReadMies(row);
					tableAMDokOperLink16.ReadSyDok(row);
					tableAMDokOperLink16.ReadGrDok(row);
					tableAMDokOperLink16.ReadSyOper(row);
					tableAMDokOperLink16.ReadDzSyst(row);
					tableAMDokOperLink16.ReadDzWyst(row);
					tableAMDokOperLink16.ReadDzReal(row);
					tableAMDokOperLink16.ReadDzEksl(row);
					tableAMDokOperLink16.ReadDzZakup(row);
					tableAMDokOperLink16.ReadDSP(row);
					tableAMDokOperLink16.ReadNazwa(row);
					tableAMDokOperLink16.ReadSyZak(row);
					tableAMDokOperLink16.ReadSyStan(row);
					tableAMDokOperLink16.ReadSyMod(row);
					tableAMDokOperLink16.ReadLiczUmAm(row);
					tableAMDokOperLink16.ReadRachBilPod(row);
					tableAMDokOperLink16.ReadMetodaBil(row);
					tableAMDokOperLink16.ReadMetodaPod(row);
					tableAMDokOperLink16.ReadStopaUstBil(row);
					tableAMDokOperLink16.ReadStopaUstPod(row);
					tableAMDokOperLink16.ReadStopaBil(row);
					tableAMDokOperLink16.ReadStopaPod(row);
					tableAMDokOperLink16.ReadWspPodwBil(row);
					tableAMDokOperLink16.ReadWspPodwPod(row);
					tableAMDokOperLink16.ReadWspSkupNkup(row);
					tableAMDokOperLink16.ReadOdpisBmcBil(row);
					tableAMDokOperLink16.ReadOdpisBpcPod(row);
					tableAMDokOperLink16.ReadBlokadaBil(row);
					tableAMDokOperLink16.ReadBlokadaPod(row);
					tableAMDokOperLink16.ReadSezon(row);
					tableAMDokOperLink16.ReadMiesSezon(row);
					tableAMDokOperLink16.ReadOdpisBil(row);
					tableAMDokOperLink16.ReadOdpisPod(row);
					tableAMDokOperLink16.ReadWPBrutto(row);
					tableAMDokOperLink16.ReadUmPrzych(row);
					tableAMDokOperLink16.ReadUmRozch(row);
					tableAMDokOperLink16.ReadUmBiez(row);
					tableAMDokOperLink16.ReadUmKor(row);
					tableAMDokOperLink16.ReadUmNarast(row);
					tableAMDokOperLink16.ReadAmBilBiez(row);
					tableAMDokOperLink16.ReadAmBilKor(row);
					tableAMDokOperLink16.ReadAmPodBiez(row);
					tableAMDokOperLink16.ReadAmPodKor(row);
					tableAMDokOperLink16.ReadAmNKUP(row);
					tableAMDokOperLink16.ReadDotacjaNKUP(row);
					tableAMDokOperLink16.ReadUlgaInw(row);
					tableAMDokOperLink16.ReadWarUlepsz(row);
					tableAMDokOperLink16.ReadSyRoMaj(row);
					tableAMDokOperLink16.ReadSyGrRoMaj(row);
					tableAMDokOperLink16.ReadSyGoWy(row);
					tableAMDokOperLink16.ReadSyDotac(row);
					tableAMDokOperLink16.ReadSyRodzDz(row);
					tableAMDokOperLink16.ReadSyRodzWNP(row);
					tableAMDokOperLink16.ReadSyGrWNP(row);
					tableAMDokOperLink16.ReadSyTyp(row);
					tableAMDokOperLink16.ReadSyDostaw(row);
					tableAMDokOperLink16.ReadWskPrzychCa(row);
					tableAMDokOperLink16.ReadWskPrzychCz(row);
					tableAMDokOperLink16.ReadWskRozchCa(row);
					tableAMDokOperLink16.ReadWskRozchCz(row);
					tableAMDokOperLink16.ReadWskPrzerzutu(row);
					tableAMDokOperLink16.ReadWskLaczenia(row);
					tableAMDokOperLink16.ReadWskPodzialu(row);
					tableAMDokOperLink16.ReadWskZmianKRST(row);
					tableAMDokOperLink16.ReadWskUzywania(row);
					tableAMDokOperLink16.ReadWskUlepszania(row);
					tableAMDokOperLink16.ReadWskWNP(row);
					tableAMDokOperLink16.ReadWskModOdpisu(row);
					tableAMDokOperLink16.ReadRokProd(row);
					tableAMDokOperLink16.ReadMiesProd(row);
					tableAMDokOperLink16.ReadNrFabr(row);
					tableAMDokOperLink16.ReadTresc1(row);
					tableAMDokOperLink16.ReadTresc2(row);
					tableAMDokOperLink16.ReadLpDz(row);
					tableAMDokOperLink16.ReadPartKRST(row);
					tableAMDokOperLink16.ReadPartDSP(row);
					tableAMDokOperLink16.ReadPartNrInw(row);
					tableAMDokOperLink16.ReadPartSyZak(row);
					tableAMDokOperLink16.ReadPartSyStan(row);
					tableAMDokOperLink16.ReadPartSyMod(row);
					tableAMDokOperLink16.ReadIloCzSklad(row);
					tableAMDokOperLink16.ReadPrzeTran(row);
					tableAMDokOperLink16.ReadKoment(row);
					tableAMDokOperLink16.ReadRokDot(row);
					tableAMDokOperLink16.ReadMcDot(row);
					tableAMDokOperLink16.ReadAmPodRozch(row);
					tableAMDokOperLink16.ReadAmPodNarast(row);
				} else {
					// With no matching row, the identity is reset and each column is set to a type
					// default. This keeps an earlier document's values from carrying over.
					// Example: a key with no linked row leaves OdpisBmcBil and OdpisBpcPod false,
					// so RowInitialize sets PARWykonacNaliczenia to false.
					tableAMDokOperLink16.ResetIdentity();
					
					tableAMDokOperLink16.RokS = 0;
					
					tableAMDokOperLink16.GrpNum = "";
					
					tableAMDokOperLink16.NR_dokumentu = 0;
					
					tableAMDokOperLink16.KRST = 0;
					
					tableAMDokOperLink16.NrInw = "";
					
					tableAMDokOperLink16.Rok = 0;
					
					tableAMDokOperLink16.Mies = 0;
					
					tableAMDokOperLink16.SyDok = "";
					
					tableAMDokOperLink16.GrDok = "";
					
					tableAMDokOperLink16.SyOper = "";
					
					tableAMDokOperLink16.DzSyst = Dates.InitialDate;
					
					tableAMDokOperLink16.DzWyst = Dates.InitialDate;
					
					tableAMDokOperLink16.DzReal = Dates.InitialDate;
					
					tableAMDokOperLink16.DzEksl = Dates.InitialDate;
					
					tableAMDokOperLink16.DzZakup = Dates.InitialDate;
					
					tableAMDokOperLink16.DSP = "";
					
					tableAMDokOperLink16.Nazwa = "";
					
					tableAMDokOperLink16.SyZak = 0;
					
					tableAMDokOperLink16.SyStan = 0;
					
					tableAMDokOperLink16.SyMod = 0;
					
					tableAMDokOperLink16.LiczUmAm = "";
					
					tableAMDokOperLink16.RachBilPod = "";
					
					tableAMDokOperLink16.MetodaBil = "";
					
					tableAMDokOperLink16.MetodaPod = "";
					
					tableAMDokOperLink16.StopaUstBil = false;
					
					tableAMDokOperLink16.StopaUstPod = false;
					
					tableAMDokOperLink16.StopaBil = 0.0M;
					
					tableAMDokOperLink16.StopaPod = 0.0M;
					
					tableAMDokOperLink16.WspPodwBil = 0.0M;
					
					tableAMDokOperLink16.WspPodwPod = 0.0M;
					
					tableAMDokOperLink16.WspSkupNkup = 0.0M;
					
					tableAMDokOperLink16.OdpisBmcBil = false;
					
					tableAMDokOperLink16.OdpisBpcPod = false;
					
					tableAMDokOperLink16.BlokadaBil = false;
					
					tableAMDokOperLink16.BlokadaPod = false;
					
					tableAMDokOperLink16.Sezon = false;
					
					tableAMDokOperLink16.MiesSezon = "";
					
					tableAMDokOperLink16.OdpisBil = 0.0M;
					
					tableAMDokOperLink16.OdpisPod = 0.0M;
					
					tableAMDokOperLink16.WPBrutto = 0.0M;
					
					tableAMDokOperLink16.UmPrzych = 0.0M;
					
					tableAMDokOperLink16.UmRozch = 0.0M;
					
					tableAMDokOperLink16.UmBiez = 0.0M;
					
					tableAMDokOperLink16.UmKor = 0.0M;
					
					tableAMDokOperLink16.UmNarast = 0.0M;
					
					tableAMDokOperLink16.AmBilBiez = 0.0M;
					
					tableAMDokOperLink16.AmBilKor = 0.0M;
					
					tableAMDokOperLink16.AmPodBiez = 0.0M;
					
					tableAMDokOperLink16.AmPodKor = 0.0M;
					
					tableAMDokOperLink16.AmNKUP = 0.0M;
					
					tableAMDokOperLink16.DotacjaNKUP = 0.0M;
					
					tableAMDokOperLink16.UlgaInw = 0.0M;
					
					tableAMDokOperLink16.WarUlepsz = 0.0M;
					
					tableAMDokOperLink16.SyRoMaj = "";
					
					tableAMDokOperLink16.SyGrRoMaj = "";
					
					tableAMDokOperLink16.SyGoWy = "";
					
					tableAMDokOperLink16.SyDotac = "";
					
					tableAMDokOperLink16.SyRodzDz = "";
					
					tableAMDokOperLink16.SyRodzWNP = "";
					
					tableAMDokOperLink16.SyGrWNP = "";
					
					tableAMDokOperLink16.SyTyp = "";
					
					tableAMDokOperLink16.SyDostaw = 0;
					
					tableAMDokOperLink16.WskPrzychCa = false;
					
					tableAMDokOperLink16.WskPrzychCz = false;
					
					tableAMDokOperLink16.WskRozchCa = false;
					
					tableAMDokOperLink16.WskRozchCz = false;
					
					tableAMDokOperLink16.WskPrzerzutu = false;
					
					tableAMDokOperLink16.WskLaczenia = false;
					
					tableAMDokOperLink16.WskPodzialu = false;
					
					tableAMDokOperLink16.WskZmianKRST = false;
					
					tableAMDokOperLink16.WskUzywania = false;
					
					tableAMDokOperLink16.WskUlepszania = false;
					
					tableAMDokOperLink16.WskWNP = false;
					
					tableAMDokOperLink16.WskModOdpisu = false;
					
					tableAMDokOperLink16.RokProd = 0;
					
					tableAMDokOperLink16.MiesProd = 0;
					
					tableAMDokOperLink16.NrFabr = "";
					
					tableAMDokOperLink16.Tresc1 = "";
					
					tableAMDokOperLink16.Tresc2 = "";
					
					tableAMDokOperLink16.LpDz = 0;
					
					tableAMDokOperLink16.PartKRST = 0;
					
					tableAMDokOperLink16.PartDSP = "";
					
					tableAMDokOperLink16.PartNrInw = "";
					
					tableAMDokOperLink16.PartSyZak = 0;
					
					tableAMDokOperLink16.PartSyStan = 0;
					
					tableAMDokOperLink16.PartSyMod = 0;
					
					tableAMDokOperLink16.IloCzSklad = 0;
					
					tableAMDokOperLink16.PrzeTran = false;
					
					tableAMDokOperLink16.Koment = "";
					
					tableAMDokOperLink16.RokDot = 0;
					
					tableAMDokOperLink16.McDot = 0;
					
					tableAMDokOperLink16.AmPodRozch = 0.0M;
					
					tableAMDokOperLink16.AmPodNarast = 0.0M;
					
				}
			}
		}

		/// <summary>
		/// Attaches the display refresh to every update event. UnregisterUpdateHandlers must detach
		/// exactly the same set, because attaching twice would run each handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_PARWykonacNaliczenia += BindControls;
			// The three key columns of the main row go to the reload handlers rather than straight
			// to BindControls, because a key change needs a new linked row before the display is
			// refreshed.
			tablePrzekazywanie.RokS.eventUpdate_Rok += Update_RokSTablePrzekazywanie;
			tablePrzekazywanie.eventUpdate_GrNum += Update_GrNumTablePrzekazywanie;
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu += Update_NrDokTablePrzekazywanie;
			tablePrzekazywanie.eventUpdate_WskPrzychCa += BindControls;
			tablePrzekazywanie.eventUpdate_WskPrzychCz += BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCa += BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCz += BindControls;
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ += BindControls;
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz += BindControls;
			tablePrzekazywanie.eventUpdate_KontrolaOk += BindControls;
			tablePrzekazywanie.eventUpdate_PrzeTran += BindControls;
			// Any change to a linked column only refreshes the display. These columns never
			// trigger a reload.
			tableAMDokOperLink16.eventUpdate_RokS += BindControls;
			tableAMDokOperLink16.eventUpdate_GrpNum += BindControls;
			tableAMDokOperLink16.eventUpdate_NR_dokumentu += BindControls;
			tableAMDokOperLink16.eventUpdate_KRST += BindControls;
			tableAMDokOperLink16.eventUpdate_NrInw += BindControls;
			tableAMDokOperLink16.eventUpdate_Rok += BindControls;
			tableAMDokOperLink16.eventUpdate_Mies += BindControls;
			tableAMDokOperLink16.eventUpdate_SyDok += BindControls;
			tableAMDokOperLink16.eventUpdate_GrDok += BindControls;
			tableAMDokOperLink16.eventUpdate_SyOper += BindControls;
			tableAMDokOperLink16.eventUpdate_DzSyst += BindControls;
			tableAMDokOperLink16.eventUpdate_DzWyst += BindControls;
			tableAMDokOperLink16.eventUpdate_DzReal += BindControls;
			tableAMDokOperLink16.eventUpdate_DzEksl += BindControls;
			tableAMDokOperLink16.eventUpdate_DzZakup += BindControls;
			tableAMDokOperLink16.eventUpdate_DSP += BindControls;
			tableAMDokOperLink16.eventUpdate_Nazwa += BindControls;
			tableAMDokOperLink16.eventUpdate_SyZak += BindControls;
			tableAMDokOperLink16.eventUpdate_SyStan += BindControls;
			tableAMDokOperLink16.eventUpdate_SyMod += BindControls;
			tableAMDokOperLink16.eventUpdate_LiczUmAm += BindControls;
			tableAMDokOperLink16.eventUpdate_RachBilPod += BindControls;
			tableAMDokOperLink16.eventUpdate_MetodaBil += BindControls;
			tableAMDokOperLink16.eventUpdate_MetodaPod += BindControls;
			tableAMDokOperLink16.eventUpdate_StopaUstBil += BindControls;
			tableAMDokOperLink16.eventUpdate_StopaUstPod += BindControls;
			tableAMDokOperLink16.eventUpdate_StopaBil += BindControls;
			tableAMDokOperLink16.eventUpdate_StopaPod += BindControls;
			tableAMDokOperLink16.eventUpdate_WspPodwBil += BindControls;
			tableAMDokOperLink16.eventUpdate_WspPodwPod += BindControls;
			tableAMDokOperLink16.eventUpdate_WspSkupNkup += BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBmcBil += BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBpcPod += BindControls;
			tableAMDokOperLink16.eventUpdate_BlokadaBil += BindControls;
			tableAMDokOperLink16.eventUpdate_BlokadaPod += BindControls;
			tableAMDokOperLink16.eventUpdate_Sezon += BindControls;
			tableAMDokOperLink16.eventUpdate_MiesSezon += BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBil += BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisPod += BindControls;
			tableAMDokOperLink16.eventUpdate_WPBrutto += BindControls;
			tableAMDokOperLink16.eventUpdate_UmPrzych += BindControls;
			tableAMDokOperLink16.eventUpdate_UmRozch += BindControls;
			tableAMDokOperLink16.eventUpdate_UmBiez += BindControls;
			tableAMDokOperLink16.eventUpdate_UmKor += BindControls;
			tableAMDokOperLink16.eventUpdate_UmNarast += BindControls;
			tableAMDokOperLink16.eventUpdate_AmBilBiez += BindControls;
			tableAMDokOperLink16.eventUpdate_AmBilKor += BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodBiez += BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodKor += BindControls;
			tableAMDokOperLink16.eventUpdate_AmNKUP += BindControls;
			tableAMDokOperLink16.eventUpdate_DotacjaNKUP += BindControls;
			tableAMDokOperLink16.eventUpdate_UlgaInw += BindControls;
			tableAMDokOperLink16.eventUpdate_WarUlepsz += BindControls;
			tableAMDokOperLink16.eventUpdate_SyRoMaj += BindControls;
			tableAMDokOperLink16.eventUpdate_SyGrRoMaj += BindControls;
			tableAMDokOperLink16.eventUpdate_SyGoWy += BindControls;
			tableAMDokOperLink16.eventUpdate_SyDotac += BindControls;
			tableAMDokOperLink16.eventUpdate_SyRodzDz += BindControls;
			tableAMDokOperLink16.eventUpdate_SyRodzWNP += BindControls;
			tableAMDokOperLink16.eventUpdate_SyGrWNP += BindControls;
			tableAMDokOperLink16.eventUpdate_SyTyp += BindControls;
			tableAMDokOperLink16.eventUpdate_SyDostaw += BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzychCa += BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzychCz += BindControls;
			tableAMDokOperLink16.eventUpdate_WskRozchCa += BindControls;
			tableAMDokOperLink16.eventUpdate_WskRozchCz += BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzerzutu += BindControls;
			tableAMDokOperLink16.eventUpdate_WskLaczenia += BindControls;
			tableAMDokOperLink16.eventUpdate_WskPodzialu += BindControls;
			tableAMDokOperLink16.eventUpdate_WskZmianKRST += BindControls;
			tableAMDokOperLink16.eventUpdate_WskUzywania += BindControls;
			tableAMDokOperLink16.eventUpdate_WskUlepszania += BindControls;
			tableAMDokOperLink16.eventUpdate_WskWNP += BindControls;
			tableAMDokOperLink16.eventUpdate_WskModOdpisu += BindControls;
			tableAMDokOperLink16.eventUpdate_RokProd += BindControls;
			tableAMDokOperLink16.eventUpdate_MiesProd += BindControls;
			tableAMDokOperLink16.eventUpdate_NrFabr += BindControls;
			tableAMDokOperLink16.eventUpdate_Tresc1 += BindControls;
			tableAMDokOperLink16.eventUpdate_Tresc2 += BindControls;
			tableAMDokOperLink16.eventUpdate_LpDz += BindControls;
			tableAMDokOperLink16.eventUpdate_PartKRST += BindControls;
			tableAMDokOperLink16.eventUpdate_PartDSP += BindControls;
			tableAMDokOperLink16.eventUpdate_PartNrInw += BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyZak += BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyStan += BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyMod += BindControls;
			tableAMDokOperLink16.eventUpdate_IloCzSklad += BindControls;
			tableAMDokOperLink16.eventUpdate_PrzeTran += BindControls;
			tableAMDokOperLink16.eventUpdate_Koment += BindControls;
			tableAMDokOperLink16.eventUpdate_RokDot += BindControls;
			tableAMDokOperLink16.eventUpdate_McDot += BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodRozch += BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodNarast += BindControls;
			eventUpdate_v_zla_kolejnosc += BindControls;
			eventUpdate_vs_obsluga_mpk += BindControls;
			eventUpdate_v_wiele_zdarzen += BindControls;
			eventUpdate_v_wykazub += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers. DataInitialize calls it before loading, so the many
		/// assignments it makes do not start linked reloads or display refreshes halfway through.
		/// Terminate calls it so the tables no longer hold references back to this form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_PARWykonacNaliczenia -= BindControls;
			tablePrzekazywanie.RokS.eventUpdate_Rok -= Update_RokSTablePrzekazywanie;
			tablePrzekazywanie.eventUpdate_GrNum -= Update_GrNumTablePrzekazywanie;
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu -= Update_NrDokTablePrzekazywanie;
			tablePrzekazywanie.eventUpdate_WskPrzychCa -= BindControls;
			tablePrzekazywanie.eventUpdate_WskPrzychCz -= BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCa -= BindControls;
			tablePrzekazywanie.eventUpdate_WskRozchCz -= BindControls;
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ -= BindControls;
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz -= BindControls;
			tablePrzekazywanie.eventUpdate_KontrolaOk -= BindControls;
			tablePrzekazywanie.eventUpdate_PrzeTran -= BindControls;
			tableAMDokOperLink16.eventUpdate_RokS -= BindControls;
			tableAMDokOperLink16.eventUpdate_GrpNum -= BindControls;
			tableAMDokOperLink16.eventUpdate_NR_dokumentu -= BindControls;
			tableAMDokOperLink16.eventUpdate_KRST -= BindControls;
			tableAMDokOperLink16.eventUpdate_NrInw -= BindControls;
			tableAMDokOperLink16.eventUpdate_Rok -= BindControls;
			tableAMDokOperLink16.eventUpdate_Mies -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyDok -= BindControls;
			tableAMDokOperLink16.eventUpdate_GrDok -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyOper -= BindControls;
			tableAMDokOperLink16.eventUpdate_DzSyst -= BindControls;
			tableAMDokOperLink16.eventUpdate_DzWyst -= BindControls;
			tableAMDokOperLink16.eventUpdate_DzReal -= BindControls;
			tableAMDokOperLink16.eventUpdate_DzEksl -= BindControls;
			tableAMDokOperLink16.eventUpdate_DzZakup -= BindControls;
			tableAMDokOperLink16.eventUpdate_DSP -= BindControls;
			tableAMDokOperLink16.eventUpdate_Nazwa -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyZak -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyStan -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyMod -= BindControls;
			tableAMDokOperLink16.eventUpdate_LiczUmAm -= BindControls;
			tableAMDokOperLink16.eventUpdate_RachBilPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_MetodaBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_MetodaPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_StopaUstBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_StopaUstPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_StopaBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_StopaPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_WspPodwBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_WspPodwPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_WspSkupNkup -= BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBmcBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBpcPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_BlokadaBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_BlokadaPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_Sezon -= BindControls;
			tableAMDokOperLink16.eventUpdate_MiesSezon -= BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisBil -= BindControls;
			tableAMDokOperLink16.eventUpdate_OdpisPod -= BindControls;
			tableAMDokOperLink16.eventUpdate_WPBrutto -= BindControls;
			tableAMDokOperLink16.eventUpdate_UmPrzych -= BindControls;
			tableAMDokOperLink16.eventUpdate_UmRozch -= BindControls;
			tableAMDokOperLink16.eventUpdate_UmBiez -= BindControls;
			tableAMDokOperLink16.eventUpdate_UmKor -= BindControls;
			tableAMDokOperLink16.eventUpdate_UmNarast -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmBilBiez -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmBilKor -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodBiez -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodKor -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmNKUP -= BindControls;
			tableAMDokOperLink16.eventUpdate_DotacjaNKUP -= BindControls;
			tableAMDokOperLink16.eventUpdate_UlgaInw -= BindControls;
			tableAMDokOperLink16.eventUpdate_WarUlepsz -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyRoMaj -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyGrRoMaj -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyGoWy -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyDotac -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyRodzDz -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyRodzWNP -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyGrWNP -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyTyp -= BindControls;
			tableAMDokOperLink16.eventUpdate_SyDostaw -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzychCa -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzychCz -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskRozchCa -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskRozchCz -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskPrzerzutu -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskLaczenia -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskPodzialu -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskZmianKRST -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskUzywania -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskUlepszania -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskWNP -= BindControls;
			tableAMDokOperLink16.eventUpdate_WskModOdpisu -= BindControls;
			tableAMDokOperLink16.eventUpdate_RokProd -= BindControls;
			tableAMDokOperLink16.eventUpdate_MiesProd -= BindControls;
			tableAMDokOperLink16.eventUpdate_NrFabr -= BindControls;
			tableAMDokOperLink16.eventUpdate_Tresc1 -= BindControls;
			tableAMDokOperLink16.eventUpdate_Tresc2 -= BindControls;
			tableAMDokOperLink16.eventUpdate_LpDz -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartKRST -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartDSP -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartNrInw -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyZak -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyStan -= BindControls;
			tableAMDokOperLink16.eventUpdate_PartSyMod -= BindControls;
			tableAMDokOperLink16.eventUpdate_IloCzSklad -= BindControls;
			tableAMDokOperLink16.eventUpdate_PrzeTran -= BindControls;
			tableAMDokOperLink16.eventUpdate_Koment -= BindControls;
			tableAMDokOperLink16.eventUpdate_RokDot -= BindControls;
			tableAMDokOperLink16.eventUpdate_McDot -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodRozch -= BindControls;
			tableAMDokOperLink16.eventUpdate_AmPodNarast -= BindControls;
			eventUpdate_v_zla_kolejnosc -= BindControls;
			eventUpdate_vs_obsluga_mpk -= BindControls;
			eventUpdate_v_wiele_zdarzen -= BindControls;
			eventUpdate_v_wykazub -= BindControls;
		}

		/// <summary>
		/// Rejestruje pola programu w stosie.
		/// </summary>
		private void RegisterFields()
		{
			// The second constructor argument is passed as given. Each Register call below gives a
			// name, a type and four delegates.
			reflect = new FieldStack(this, true);
			
			// The delegates are, in order: a getter; a setter through the property, which marks
			// dirty and raises the event; a raw setter that writes the backing field only; and a
			// dirty-state reader.
			reflect.Register("PARWykonacNaliczenia", null, typeof(bool), 
				delegate() {
					return PARWykonacNaliczenia;
				}, 
				delegate(object val) {
					PARWykonacNaliczenia = (bool)val;
				}, 
				delegate(object val) {
					field_PARWykonacNaliczenia = (bool)val;
				}, 
				delegate() {
					return isDirty_PARWykonacNaliczenia;
				}
			);
			
			// Each table registers its own columns in the same stack, so one FieldStack holds the
			// program variables and the columns of both tables.
			tablePrzekazywanie.RegisterRokS(reflect);
			
			tablePrzekazywanie.RegisterGrNum(reflect);
			
			tablePrzekazywanie.RegisterNrDok(reflect);
			
			tablePrzekazywanie.RegisterWskPrzychCa(reflect);
			
			tablePrzekazywanie.RegisterWskPrzychCz(reflect);
			
			tablePrzekazywanie.RegisterWskRozchCa(reflect);
			
			tablePrzekazywanie.RegisterWskRozchCz(reflect);
			
			tablePrzekazywanie.RegisterSyDok(reflect);
			
			tablePrzekazywanie.RegisterSyZak(reflect);
			
			tablePrzekazywanie.RegisterSyStan(reflect);
			
			tablePrzekazywanie.RegisterKomentarz(reflect);
			
			tablePrzekazywanie.RegisterKontrolaOk(reflect);
			
			tablePrzekazywanie.RegisterPrzeTran(reflect);
			
			tableAMDokOperLink16.RegisterRokS(reflect);
			
			tableAMDokOperLink16.RegisterGrpNum(reflect);
			
			tableAMDokOperLink16.RegisterNR_dokumentu(reflect);
			
			tableAMDokOperLink16.RegisterKRST(reflect);
			
			tableAMDokOperLink16.RegisterNrInw(reflect);
			
			tableAMDokOperLink16.RegisterRok(reflect);
			
			tableAMDokOperLink16.RegisterMies(reflect);
			
			tableAMDokOperLink16.RegisterSyDok(reflect);
			
			tableAMDokOperLink16.RegisterGrDok(reflect);
			
			tableAMDokOperLink16.RegisterSyOper(reflect);
			
			tableAMDokOperLink16.RegisterDzSyst(reflect);
			
			tableAMDokOperLink16.RegisterDzWyst(reflect);
			
			tableAMDokOperLink16.RegisterDzReal(reflect);
			
			tableAMDokOperLink16.RegisterDzEksl(reflect);
			
			tableAMDokOperLink16.RegisterDzZakup(reflect);
			
			tableAMDokOperLink16.RegisterDSP(reflect);
			
			tableAMDokOperLink16.RegisterNazwa(reflect);
			
			tableAMDokOperLink16.RegisterSyZak(reflect);
			
			tableAMDokOperLink16.RegisterSyStan(reflect);
			
			tableAMDokOperLink16.RegisterSyMod(reflect);
			
			tableAMDokOperLink16.RegisterLiczUmAm(reflect);
			
			tableAMDokOperLink16.RegisterRachBilPod(reflect);
			
			tableAMDokOperLink16.RegisterMetodaBil(reflect);
			
			tableAMDokOperLink16.RegisterMetodaPod(reflect);
			
			tableAMDokOperLink16.RegisterStopaUstBil(reflect);
			
			tableAMDokOperLink16.RegisterStopaUstPod(reflect);
			
			tableAMDokOperLink16.RegisterStopaBil(reflect);
			
			tableAMDokOperLink16.RegisterStopaPod(reflect);
			
			tableAMDokOperLink16.RegisterWspPodwBil(reflect);
			
			tableAMDokOperLink16.RegisterWspPodwPod(reflect);
			
			tableAMDokOperLink16.RegisterWspSkupNkup(reflect);
			
			tableAMDokOperLink16.RegisterOdpisBmcBil(reflect);
			
			tableAMDokOperLink16.RegisterOdpisBpcPod(reflect);
			
			tableAMDokOperLink16.RegisterBlokadaBil(reflect);
			
			tableAMDokOperLink16.RegisterBlokadaPod(reflect);
			
			tableAMDokOperLink16.RegisterSezon(reflect);
			
			tableAMDokOperLink16.RegisterMiesSezon(reflect);
			
			tableAMDokOperLink16.RegisterOdpisBil(reflect);
			
			tableAMDokOperLink16.RegisterOdpisPod(reflect);
			
			tableAMDokOperLink16.RegisterWPBrutto(reflect);
			
			tableAMDokOperLink16.RegisterUmPrzych(reflect);
			
			tableAMDokOperLink16.RegisterUmRozch(reflect);
			
			tableAMDokOperLink16.RegisterUmBiez(reflect);
			
			tableAMDokOperLink16.RegisterUmKor(reflect);
			
			tableAMDokOperLink16.RegisterUmNarast(reflect);
			
			tableAMDokOperLink16.RegisterAmBilBiez(reflect);
			
			tableAMDokOperLink16.RegisterAmBilKor(reflect);
			
			tableAMDokOperLink16.RegisterAmPodBiez(reflect);
			
			tableAMDokOperLink16.RegisterAmPodKor(reflect);
			
			tableAMDokOperLink16.RegisterAmNKUP(reflect);
			
			tableAMDokOperLink16.RegisterDotacjaNKUP(reflect);
			
			tableAMDokOperLink16.RegisterUlgaInw(reflect);
			
			tableAMDokOperLink16.RegisterWarUlepsz(reflect);
			
			tableAMDokOperLink16.RegisterSyRoMaj(reflect);
			
			tableAMDokOperLink16.RegisterSyGrRoMaj(reflect);
			
			tableAMDokOperLink16.RegisterSyGoWy(reflect);
			
			tableAMDokOperLink16.RegisterSyDotac(reflect);
			
			tableAMDokOperLink16.RegisterSyRodzDz(reflect);
			
			tableAMDokOperLink16.RegisterSyRodzWNP(reflect);
			
			tableAMDokOperLink16.RegisterSyGrWNP(reflect);
			
			tableAMDokOperLink16.RegisterSyTyp(reflect);
			
			tableAMDokOperLink16.RegisterSyDostaw(reflect);
			
			tableAMDokOperLink16.RegisterWskPrzychCa(reflect);
			
			tableAMDokOperLink16.RegisterWskPrzychCz(reflect);
			
			tableAMDokOperLink16.RegisterWskRozchCa(reflect);
			
			tableAMDokOperLink16.RegisterWskRozchCz(reflect);
			
			tableAMDokOperLink16.RegisterWskPrzerzutu(reflect);
			
			tableAMDokOperLink16.RegisterWskLaczenia(reflect);
			
			tableAMDokOperLink16.RegisterWskPodzialu(reflect);
			
			tableAMDokOperLink16.RegisterWskZmianKRST(reflect);
			
			tableAMDokOperLink16.RegisterWskUzywania(reflect);
			
			tableAMDokOperLink16.RegisterWskUlepszania(reflect);
			
			tableAMDokOperLink16.RegisterWskWNP(reflect);
			
			tableAMDokOperLink16.RegisterWskModOdpisu(reflect);
			
			tableAMDokOperLink16.RegisterRokProd(reflect);
			
			tableAMDokOperLink16.RegisterMiesProd(reflect);
			
			tableAMDokOperLink16.RegisterNrFabr(reflect);
			
			tableAMDokOperLink16.RegisterTresc1(reflect);
			
			tableAMDokOperLink16.RegisterTresc2(reflect);
			
			tableAMDokOperLink16.RegisterLpDz(reflect);
			
			tableAMDokOperLink16.RegisterPartKRST(reflect);
			
			tableAMDokOperLink16.RegisterPartDSP(reflect);
			
			tableAMDokOperLink16.RegisterPartNrInw(reflect);
			
			tableAMDokOperLink16.RegisterPartSyZak(reflect);
			
			tableAMDokOperLink16.RegisterPartSyStan(reflect);
			
			tableAMDokOperLink16.RegisterPartSyMod(reflect);
			
			tableAMDokOperLink16.RegisterIloCzSklad(reflect);
			
			tableAMDokOperLink16.RegisterPrzeTran(reflect);
			
			tableAMDokOperLink16.RegisterKoment(reflect);
			
			tableAMDokOperLink16.RegisterRokDot(reflect);
			
			tableAMDokOperLink16.RegisterMcDot(reflect);
			
			tableAMDokOperLink16.RegisterAmPodRozch(reflect);
			
			tableAMDokOperLink16.RegisterAmPodNarast(reflect);
			
			// The registered names use hyphens and spaces ("v-zla kolejnosc") and differ from the
			// C# identifiers. Any lookup by name must use these exact strings.
			reflect.Register("v-zla kolejnosc", null, typeof(bool), 
				delegate() {
					return v_zla_kolejnosc;
				}, 
				delegate(object val) {
					v_zla_kolejnosc = (bool)val;
				}, 
				delegate(object val) {
					field_v_zla_kolejnosc = (bool)val;
				}, 
				delegate() {
					return isDirty_v_zla_kolejnosc;
				}
			);
			
			reflect.Register("vs-obsluga mpk", null, typeof(bool), 
				delegate() {
					return vs_obsluga_mpk;
				}, 
				delegate(object val) {
					vs_obsluga_mpk = (bool)val;
				}, 
				delegate(object val) {
					field_vs_obsluga_mpk = (bool)val;
				}, 
				delegate() {
					return isDirty_vs_obsluga_mpk;
				}
			);
			
			reflect.Register("v-wiele zdarzen", null, typeof(bool), 
				delegate() {
					return v_wiele_zdarzen;
				}, 
				delegate(object val) {
					v_wiele_zdarzen = (bool)val;
				}, 
				delegate(object val) {
					field_v_wiele_zdarzen = (bool)val;
				}, 
				delegate() {
					return isDirty_v_wiele_zdarzen;
				}
			);
			
			reflect.Register("v-wykazub", null, typeof(bool), 
				delegate() {
					return v_wykazub;
				}, 
				delegate(object val) {
					v_wykazub = (bool)val;
				}, 
				delegate(object val) {
					field_v_wykazub = (bool)val;
				}, 
				delegate() {
					return isDirty_v_wykazub;
				}
			);
			
		}

		/// <summary>
		/// Clears the five program-variable flags and asks both tables to clear theirs. RowLoadData
		/// calls it after loading so that freshly read values are not treated as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PARWykonacNaliczenia = false;
			isDirty_v_zla_kolejnosc = false;
			isDirty_vs_obsluga_mpk = false;
			isDirty_v_wiele_zdarzen = false;
			isDirty_v_wykazub = false;
			tablePrzekazywanie.ResetDirty();
			tableAMDokOperLink16.ResetDirty();
		}


		/// <summary>
		/// Factory used by callers in place of the constructor. It always passes the parent, so
		/// parent is set.
		/// </summary>
		public static PlusPrzekazywanie_PR_MILARO Provide(object parentControl)
		{
			return new PlusPrzekazywanie_PR_MILARO(parentControl);
		}

		/// <summary>
		/// Na początku realizacji zadania inicjuj główne cechy zadania, takie
		/// jak tablica, wzorzec wyszukiwania i inne. Możliwe jest wywoływanie
		/// innych programów i zadań.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is switched off for the duration, so assignments here that raise update
			// events reach BindControls and return at once.
			executionControl.BindControls = false;
			// Only when the current user name, uppercased, equals "SERWIS" does this start the
			// message program with a fixed text and then pump pending keys into it.
			if (Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(),
			 "SERWIS")) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Sprawdź tabelę PRZEKAZ");
				ProcessKeys(true);
			}
			// Starts each run with the flag false. Because the event-raising setter is used, any
			// change is recorded as dirty until RowLoadData calls ResetDirty.
			PARWykonacNaliczenia = false;
			executionControl.BindControls = true;
		}
	/// <summary>
	/// Safe to call more than once: the first call clears IsActive, and later calls return early.
	/// </summary>
	public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) {
				return ;
			}
			
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Runs once per loaded row, in a fixed order: parameters, ordering check, then either the
		/// report or the check-and-transfer. Steps later in the order depend on flags set by
		/// earlier ones.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clears the once-per-row guard so that RowFinalize does its work for this row.
			executionControl.FinalizeRecord = false;
			// Each parameter read follows the same pattern: get a fresh program, call it with
			// "AMOR", the row's year, a parameter name and the current value, copy
			// RET_LOG.Tak_Nie_P back, then pump keys.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", tablePrzekazywanie.RokS.Rok, "A_ROZKOSZ", vs_obsluga_mpk);
			vs_obsluga_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", tablePrzekazywanie.RokS.Rok, "A_DODZDMPK", v_wiele_zdarzen);
			v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", tablePrzekazywanie.RokS.Rok, "WYKAZUB", v_wykazub);
			v_wykazub = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			// The ordering task is given this form. v_zla_kolejnosc is read only after it
			// finishes, so the branch below sees the state the task left.
			TaskKolejnosc = Kolejnosc.Provide(this);
			TaskKolejnosc.Run();
			ProcessKeys(true);
			
			// When the ordering is wrong, the report task runs and pumps keys.
			if (v_zla_kolejnosc) {
				TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
				TaskLink_Create_Raport.Run();
				ProcessKeys(true);
			}
			// A second check on the same flag clears KontrolaOk, so a row with the wrong ordering
			// never counts as passing the check.
			if (v_zla_kolejnosc) {
				tablePrzekazywanie.KontrolaOk = false;
			}
			recordInitControl.Visible = false;
			// When the ordering is correct, the document check program receives the row's key, the
			// current KontrolaOk and "P", and its PAR_Kontrola_ok result replaces KontrolaOk.
			if (!v_zla_kolejnosc) {
				ProgSolraNix_dokumentow_PR_MILARO = ClassRepository.Repository.Provide<ISolraNix_dokumentow_PR_MILARO>(this);
				ProgSolraNix_dokumentow_PR_MILARO.Run(tablePrzekazywanie.RokS.Rok,
				 tablePrzekazywanie.GrNum, tablePrzekazywanie.NrDok.NR_dokumentu,
				 tablePrzekazywanie.KontrolaOk,
				 "P");
				tablePrzekazywanie.KontrolaOk = ProgSolraNix_dokumentow_PR_MILARO.PAR_Kontrola_ok;
				ProcessKeys(true);
				// The transfer task runs only when the check passed. Example: PAR_Kontrola_ok
				// false leaves TaskPrzekazywanie as it was and skips the transfer for this row.
				if (tablePrzekazywanie.KontrolaOk) {
					TaskPrzekazywanie = Przekazywanie.Provide(this);
					TaskPrzekazywanie.Run();
					ProcessKeys(true);
				}
				// Example: the linked row has OdpisBmcBil true and OdpisBpcPod false, so the flag
				// becomes true. When neither is set, or no linked row was found, it becomes false.
				// The setter raises its event only when the value changes.
				PARWykonacNaliczenia = tableAMDokOperLink16.OdpisBmcBil ||
				 tableAMDokOperLink16.OdpisBpcPod;
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// Has no work of its own beyond pumping pending keys.
		/// </summary>
		public virtual void RowContent()
		{
			
				ProcessKeys(true);
		}
		/// <summary>
		/// Guarded by FinalizeRecord, so the body runs at most once per row, even though both
		/// InitializeForm and Terminate call it.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) {
				return ;
			}
			executionControl.FinalizeRecord = true;
			
			ProcessKeys(true);
		}
		/// <summary>
		/// Builds both queries for the run. It is called again by the cancel and refresh keys, and
		/// after that the row loop restarts from row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// The column list decides which columns the Read and Register methods exchange with
			// the database.
			tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,SyDok,SyZak,SyStan,Komentarz,KontrolaOk,PrzeTran");
			tablePrzekazywanie.CreateTable();
			// A row passes when @KomentarzMinOption is 1 or Komentarz equals @KomentarzMin, and at
			// least one of the four movement flags is 1. Example: all flags 0 except WskRozchCz =
			// 1 passes the flag test.
			tablePrzekazywanie.SetWhereFilter("((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin))) AND ((((WskPrzychCa = 1) OR (WskPrzychCz = 1)) OR (WskRozchCa = 1)) OR (WskRozchCz = 1))");
			// A custom sort from executionControl replaces the table's own key order when one is
			// set.
			tablePrzekazywanie.SetOrder(
				executionControl.IsCustomSort ?
				 executionControl.CustomSort : tablePrzekazywanie.GetKey(2, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			if (DataSourcetablePrzekazywanie != null) {
				// Both comment bounds get the current user name in upper case, so the comment test
				// matches only that user's rows.
				DataSourcetablePrzekazywanie.AddOption("KomentarzMin", tablePrzekazywanie.PrepareKomentarz(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSourcetablePrzekazywanie.AddOption("KomentarzMax", tablePrzekazywanie.PrepareKomentarz(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSourcetablePrzekazywanie.InitSource();
			}
			// The linked table selects many columns, and each of them has a matching Read call,
			// reset assignment, Register call and update handler elsewhere in this class.
			tableAMDokOperLink16.SetFields("RokS,GrpNum,NR_dokumentu,KRST,NrInw,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,RokDot,McDot,AmPodRozch,AmPodNarast");
			tableAMDokOperLink16.CreateTable();
			// Only the Min parameters appear in the filter, so the lookup is an exact match on all
			// three keys.
			tableAMDokOperLink16.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink16.SetOrder(tableAMDokOperLink16.GetKey(4, true));
			// The source is only obtained here. Its query runs later through ReinitSource, once
			// key values have been added.
			DataSource16tableAMDokOper = tableAMDokOperLink16.GetSource();
		}
		/// <summary>
		/// Run replaces executionControl with a new instance, so flags such as IsTerminating or
		/// IsActive set during an earlier run are not carried over. PerformGUI, InitializeForm and
		/// Terminate become the callbacks that drive the window.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			// Przypisz metody realizujące okno
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod =
			 new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod =
			 new ExecutionControl.NonparametricMethod(Terminate);
			
			// Handlers are attached before the dialog starts, so changes made during
			// TaskInitialize and the row loop can refresh the display.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// A null argument keeps the current value. Otherwise the backing field is written
		/// directly, which skips the dirty flag and the event, and then the normal Run follows.
		/// </summary>
		public virtual void Run(bool? ParamPARWykonacNaliczenia)
		{
            if (ParamPARWykonacNaliczenia != null)
            {
                this.field_PARWykonacNaliczenia = (bool)ParamPARWykonacNaliczenia;
            }
			Run();
		}
		/// <summary>
		/// The IsTerminating guard makes later calls do nothing. This matters because Terminate can
		/// arrive from ProcessKeys, InitializeForm and OnClosed, and CloseForm can itself close the
		/// form and re-enter through OnClosed.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) {
				return ;
			}
			executionControl.IsTerminating = true;
			// The current row is finalized before the task, and both happen before any child is
			// stopped.
			RowFinalize();
			TaskFinalize();
			if (TaskLink_Create_Raport != null ) {
				TaskLink_Create_Raport.Terminate();
			}
			if (TaskKolejnosc != null ) {
				TaskKolejnosc.Terminate();
			}
			if (TaskPrzekazywanie != null ) {
				TaskPrzekazywanie.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			if (ProgSolraNix_dokumentow_PR_MILARO != null) {
				ProgSolraNix_dokumentow_PR_MILARO.Terminate();
			}
			// The order here is: mark inactive, detach handlers, close forms, then drop the
			// sources and reset identities. Detaching first keeps the resets below from firing
			// BindControls or reloading the linked row.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetablePrzekazywanie = null;
			tablePrzekazywanie.ResetIdentity();
			DataSource16tableAMDokOper = null;
			tableAMDokOperLink16.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate runs, so CloseForm knows the form is already closing
		/// and does not call Close again.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes every child form that was created. This form closes itself only when it is
		/// visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLink_Create_Raport != null ) {
				TaskLink_Create_Raport.CloseForm();
			}
			if (TaskKolejnosc != null ) {
				TaskKolejnosc.CloseForm();
			}
			if (TaskPrzekazywanie != null ) {
				TaskPrzekazywanie.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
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
		/// While the run is active, a click on the form puts focus back on the control that
		/// executionControl treats as current.
		/// </summary>
		private void PlusPrzekazywanie_PR_MILARO_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
	/// <summary>
	/// Loads the row at RowNumber and returns whether it exists. Keys and binding are switched off
	/// during the load, so the assignments DataInitialize makes cannot start key handling or
	/// repaint midway.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
		{
			bool dataValid;
			
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			dataValid = DataInitialize(RowNumber);
			// The row number is recorded even when loading fails.
			executionControl.CurrentDataRow = RowNumber;
			
			// cancelFlag is a local that stays false, so the result depends on dataValid alone.
			bool cancelFlag = false;
			
			executionControl.BindControls = true;
			// On success the display is bound, dirty flags are cleared and keys are enabled, then
			// the display is bound a second time. The method returns true, and that keeps the
			// InitializeForm loop going.
			if (dataValid && !cancelFlag) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			
			// On failure, dirty flags are still cleared and keys enabled, and false is returned.
			// Example: with three matching rows, RowNumber 3 fails and ends the loop after rows 0
			// to 2.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Detaches the update handlers for the whole load and reattaches them before every return,
		/// including the two early false returns. Without that, later edits would stop refreshing
		/// the display.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				tablePrzekazywanie.ResetIdentity();
				
				tableAMDokOperLink16.ResetIdentity();
				
				// With no source or no row at this index, nothing is read and false is returned.
				if (DataSourcetablePrzekazywanie == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetablePrzekazywanie.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				// Copies the identity first and then each main column into tablePrzekazywanie. The
				// three key columns read here are what the linked query uses next.
				System.Data.DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
				tablePrzekazywanie.ReadIdentity(row);
				tablePrzekazywanie.ReadRokS(row);
				tablePrzekazywanie.ReadGrNum(row);
				tablePrzekazywanie.ReadNrDok(row);
				tablePrzekazywanie.ReadWskPrzychCa(row);
				tablePrzekazywanie.ReadWskPrzychCz(row);
				tablePrzekazywanie.ReadWskRozchCa(row);
				tablePrzekazywanie.ReadWskRozchCz(row);
				tablePrzekazywanie.ReadSyDok(row);
				tablePrzekazywanie.ReadSyZak(row);
				tablePrzekazywanie.ReadSyStan(row);
				tablePrzekazywanie.ReadKomentarz(row);
				tablePrzekazywanie.ReadKontrolaOk(row);
				tablePrzekazywanie.ReadPrzeTran(row);
				
				// Repeats the linked lookup inline because the handlers are detached. Setting the
				// key columns above did not trigger Update_RokSTablePrzekazywanie or the other
				// reload handlers.
				if (DataSource16tableAMDokOper != null) {
					DataSource16tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource16tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource16tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource16tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource16tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource16tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource16tableAMDokOper.ReinitSource();
				}
				// The same first-row-or-defaults rule as LoadTableRow16tableAMDokOper.
				if (DataSource16tableAMDokOper != null) {
					if (DataSource16tableAMDokOper.HasRow(0)) {
						System.Data.DataRowView row16 = DataSource16tableAMDokOper.ReadRow(0);
						tableAMDokOperLink16.ReadIdentity(row16);
						tableAMDokOperLink16.ReadRokS(row16);
						tableAMDokOperLink16.ReadGrpNum(row16);
						tableAMDokOperLink16.ReadNR_dokumentu(row16);
						tableAMDokOperLink16.ReadKRST(row16);
						tableAMDokOperLink16.ReadNrInw(row16);
						tableAMDokOperLink16.ReadRok(row16);
						tableAMDokOperLink16.ReadMies(row16);
						tableAMDokOperLink16.ReadSyDok(row16);
						tableAMDokOperLink16.ReadGrDok(row16);
						tableAMDokOperLink16.ReadSyOper(row16);
						tableAMDokOperLink16.ReadDzSyst(row16);
						tableAMDokOperLink16.ReadDzWyst(row16);
						tableAMDokOperLink16.ReadDzReal(row16);
						tableAMDokOperLink16.ReadDzEksl(row16);
						tableAMDokOperLink16.ReadDzZakup(row16);
						tableAMDokOperLink16.ReadDSP(row16);
						tableAMDokOperLink16.ReadNazwa(row16);
						tableAMDokOperLink16.ReadSyZak(row16);
						tableAMDokOperLink16.ReadSyStan(row16);
						tableAMDokOperLink16.ReadSyMod(row16);
						tableAMDokOperLink16.ReadLiczUmAm(row16);
						tableAMDokOperLink16.ReadRachBilPod(row16);
						tableAMDokOperLink16.ReadMetodaBil(row16);
						tableAMDokOperLink16.ReadMetodaPod(row16);
						tableAMDokOperLink16.ReadStopaUstBil(row16);
						tableAMDokOperLink16.ReadStopaUstPod(row16);
						tableAMDokOperLink16.ReadStopaBil(row16);
						tableAMDokOperLink16.ReadStopaPod(row16);
						tableAMDokOperLink16.ReadWspPodwBil(row16);
						tableAMDokOperLink16.ReadWspPodwPod(row16);
						tableAMDokOperLink16.ReadWspSkupNkup(row16);
						tableAMDokOperLink16.ReadOdpisBmcBil(row16);
						tableAMDokOperLink16.ReadOdpisBpcPod(row16);
						tableAMDokOperLink16.ReadBlokadaBil(row16);
						tableAMDokOperLink16.ReadBlokadaPod(row16);
						tableAMDokOperLink16.ReadSezon(row16);
						tableAMDokOperLink16.ReadMiesSezon(row16);
						tableAMDokOperLink16.ReadOdpisBil(row16);
						tableAMDokOperLink16.ReadOdpisPod(row16);
						tableAMDokOperLink16.ReadWPBrutto(row16);
						tableAMDokOperLink16.ReadUmPrzych(row16);
						tableAMDokOperLink16.ReadUmRozch(row16);
						tableAMDokOperLink16.ReadUmBiez(row16);
						tableAMDokOperLink16.ReadUmKor(row16);
						tableAMDokOperLink16.ReadUmNarast(row16);
						tableAMDokOperLink16.ReadAmBilBiez(row16);
						tableAMDokOperLink16.ReadAmBilKor(row16);
						tableAMDokOperLink16.ReadAmPodBiez(row16);
						tableAMDokOperLink16.ReadAmPodKor(row16);
						tableAMDokOperLink16.ReadAmNKUP(row16);
						tableAMDokOperLink16.ReadDotacjaNKUP(row16);
						tableAMDokOperLink16.ReadUlgaInw(row16);
						tableAMDokOperLink16.ReadWarUlepsz(row16);
						tableAMDokOperLink16.ReadSyRoMaj(row16);
						tableAMDokOperLink16.ReadSyGrRoMaj(row16);
						tableAMDokOperLink16.ReadSyGoWy(row16);
						tableAMDokOperLink16.ReadSyDotac(row16);
						tableAMDokOperLink16.ReadSyRodzDz(row16);
						tableAMDokOperLink16.ReadSyRodzWNP(row16);
						tableAMDokOperLink16.ReadSyGrWNP(row16);
						tableAMDokOperLink16.ReadSyTyp(row16);
						tableAMDokOperLink16.ReadSyDostaw(row16);
						tableAMDokOperLink16.ReadWskPrzychCa(row16);
						tableAMDokOperLink16.ReadWskPrzychCz(row16);
						tableAMDokOperLink16.ReadWskRozchCa(row16);
						tableAMDokOperLink16.ReadWskRozchCz(row16);
						tableAMDokOperLink16.ReadWskPrzerzutu(row16);
						tableAMDokOperLink16.ReadWskLaczenia(row16);
						tableAMDokOperLink16.ReadWskPodzialu(row16);
						tableAMDokOperLink16.ReadWskZmianKRST(row16);
						tableAMDokOperLink16.ReadWskUzywania(row16);
						tableAMDokOperLink16.ReadWskUlepszania(row16);
						tableAMDokOperLink16.ReadWskWNP(row16);
						tableAMDokOperLink16.ReadWskModOdpisu(row16);
						tableAMDokOperLink16.ReadRokProd(row16);
						tableAMDokOperLink16.ReadMiesProd(row16);
						tableAMDokOperLink16.ReadNrFabr(row16);
						tableAMDokOperLink16.ReadTresc1(row16);
						tableAMDokOperLink16.ReadTresc2(row16);
						tableAMDokOperLink16.ReadLpDz(row16);
						tableAMDokOperLink16.ReadPartKRST(row16);
						tableAMDokOperLink16.ReadPartDSP(row16);
						tableAMDokOperLink16.ReadPartNrInw(row16);
						tableAMDokOperLink16.ReadPartSyZak(row16);
						tableAMDokOperLink16.ReadPartSyStan(row16);
						tableAMDokOperLink16.ReadPartSyMod(row16);
						tableAMDokOperLink16.ReadIloCzSklad(row16);
						tableAMDokOperLink16.ReadPrzeTran(row16);
						tableAMDokOperLink16.ReadKoment(row16);
						tableAMDokOperLink16.ReadRokDot(row16);
						tableAMDokOperLink16.ReadMcDot(row16);
						tableAMDokOperLink16.ReadAmPodRozch(row16);
						tableAMDokOperLink16.ReadAmPodNarast(row16);
					} else {
						tableAMDokOperLink16.ResetIdentity();
						
						tableAMDokOperLink16.RokS = 0;
						
						tableAMDokOperLink16.GrpNum = "";
						
						tableAMDokOperLink16.NR_dokumentu = 0;
						
						tableAMDokOperLink16.KRST = 0;
						
						tableAMDokOperLink16.NrInw = "";
						
						tableAMDokOperLink16.Rok = 0;
						
						tableAMDokOperLink16.Mies = 0;
						
						tableAMDokOperLink16.SyDok = "";
						
						tableAMDokOperLink16.GrDok = "";
						
						tableAMDokOperLink16.SyOper = "";
						
						tableAMDokOperLink16.DzSyst = Dates.InitialDate;
						
						tableAMDokOperLink16.DzWyst = Dates.InitialDate;
						
						tableAMDokOperLink16.DzReal = Dates.InitialDate;
						
						tableAMDokOperLink16.DzEksl = Dates.InitialDate;
						
						tableAMDokOperLink16.DzZakup = Dates.InitialDate;
						
						tableAMDokOperLink16.DSP = "";
						
						tableAMDokOperLink16.Nazwa = "";
						
						tableAMDokOperLink16.SyZak = 0;
						
						tableAMDokOperLink16.SyStan = 0;
						
						tableAMDokOperLink16.SyMod = 0;
						
						tableAMDokOperLink16.LiczUmAm = "";
						
						tableAMDokOperLink16.RachBilPod = "";
						
						tableAMDokOperLink16.MetodaBil = "";
						
						tableAMDokOperLink16.MetodaPod = "";
						
						tableAMDokOperLink16.StopaUstBil = false;
						
						tableAMDokOperLink16.StopaUstPod = false;
						
						tableAMDokOperLink16.StopaBil = 0.0M;
						
						tableAMDokOperLink16.StopaPod = 0.0M;
						
						tableAMDokOperLink16.WspPodwBil = 0.0M;
						
						tableAMDokOperLink16.WspPodwPod = 0.0M;
						
						tableAMDokOperLink16.WspSkupNkup = 0.0M;
						
						tableAMDokOperLink16.OdpisBmcBil = false;
						
						tableAMDokOperLink16.OdpisBpcPod = false;
						
						tableAMDokOperLink16.BlokadaBil = false;
						
						tableAMDokOperLink16.BlokadaPod = false;
						
						tableAMDokOperLink16.Sezon = false;
						
						tableAMDokOperLink16.MiesSezon = "";
						
						tableAMDokOperLink16.OdpisBil = 0.0M;
						
						tableAMDokOperLink16.OdpisPod = 0.0M;
						
						tableAMDokOperLink16.WPBrutto = 0.0M;
						
						tableAMDokOperLink16.UmPrzych = 0.0M;
						
						tableAMDokOperLink16.UmRozch = 0.0M;
						
						tableAMDokOperLink16.UmBiez = 0.0M;
						
						tableAMDokOperLink16.UmKor = 0.0M;
						
						tableAMDokOperLink16.UmNarast = 0.0M;
						
						tableAMDokOperLink16.AmBilBiez = 0.0M;
						
						tableAMDokOperLink16.AmBilKor = 0.0M;
						
						tableAMDokOperLink16.AmPodBiez = 0.0M;
						
						tableAMDokOperLink16.AmPodKor = 0.0M;
						
						tableAMDokOperLink16.AmNKUP = 0.0M;
						
						tableAMDokOperLink16.DotacjaNKUP = 0.0M;
						
						tableAMDokOperLink16.UlgaInw = 0.0M;
						
						tableAMDokOperLink16.WarUlepsz = 0.0M;
						
						tableAMDokOperLink16.SyRoMaj = "";
						
						tableAMDokOperLink16.SyGrRoMaj = "";
						
						tableAMDokOperLink16.SyGoWy = "";
						
						tableAMDokOperLink16.SyDotac = "";
						
						tableAMDokOperLink16.SyRodzDz = "";
						
						tableAMDokOperLink16.SyRodzWNP = "";
						
						tableAMDokOperLink16.SyGrWNP = "";
						
						tableAMDokOperLink16.SyTyp = "";
						
						tableAMDokOperLink16.SyDostaw = 0;
						
						tableAMDokOperLink16.WskPrzychCa = false;
						
						tableAMDokOperLink16.WskPrzychCz = false;
						
						tableAMDokOperLink16.WskRozchCa = false;
						
						tableAMDokOperLink16.WskRozchCz = false;
						
						tableAMDokOperLink16.WskPrzerzutu = false;
						
						tableAMDokOperLink16.WskLaczenia = false;
						
						tableAMDokOperLink16.WskPodzialu = false;
						
						tableAMDokOperLink16.WskZmianKRST = false;
						
						tableAMDokOperLink16.WskUzywania = false;
						
						tableAMDokOperLink16.WskUlepszania = false;
						
						tableAMDokOperLink16.WskWNP = false;
						
						tableAMDokOperLink16.WskModOdpisu = false;
						
						tableAMDokOperLink16.RokProd = 0;
						
						tableAMDokOperLink16.MiesProd = 0;
						
						tableAMDokOperLink16.NrFabr = "";
						
						tableAMDokOperLink16.Tresc1 = "";
						
						tableAMDokOperLink16.Tresc2 = "";
						
						tableAMDokOperLink16.LpDz = 0;
						
						tableAMDokOperLink16.PartKRST = 0;
						
						tableAMDokOperLink16.PartDSP = "";
						
						tableAMDokOperLink16.PartNrInw = "";
						
						tableAMDokOperLink16.PartSyZak = 0;
						
						tableAMDokOperLink16.PartSyStan = 0;
						
						tableAMDokOperLink16.PartSyMod = 0;
						
						tableAMDokOperLink16.IloCzSklad = 0;
						
						tableAMDokOperLink16.PrzeTran = false;
						
						tableAMDokOperLink16.Koment = "";
						
						tableAMDokOperLink16.RokDot = 0;
						
						tableAMDokOperLink16.McDot = 0;
						
						tableAMDokOperLink16.AmPodRozch = 0.0M;
						
						tableAMDokOperLink16.AmPodNarast = 0.0M;
						
					}
				}
			} else {
				// In create mode no source row is read. The main row starts from defaults, and
				// this branch always returns true.
				tablePrzekazywanie.ResetIdentity();
				
				tableAMDokOperLink16.ResetIdentity();
				
				// Blank keys: year 0, empty group, document 0. The linked lookup below runs with
				// these values, so a linked row loads only if one exists under that blank key;
				// otherwise defaults are set.
				tablePrzekazywanie.RokS.Rok = 0;
				
				tablePrzekazywanie.GrNum = "";
				
				tablePrzekazywanie.NrDok.NR_dokumentu = 0;
				
				tablePrzekazywanie.WskPrzychCa = false;
				
				tablePrzekazywanie.WskPrzychCz = false;
				
				tablePrzekazywanie.WskRozchCa = false;
				
				tablePrzekazywanie.WskRozchCz = false;
				
				tablePrzekazywanie.SyDok.SY_dokumentu_Z = "";
				
				tablePrzekazywanie.SyZak.SY_zakladu_Z = 0;
				
				tablePrzekazywanie.SyStan.Konto_anal_ = 0;
				
				tablePrzekazywanie.Komentarz.Komentarz = "";
				
				tablePrzekazywanie.KontrolaOk = false;
				
				tablePrzekazywanie.PrzeTran = false;
				
				// The same exact-key query and first-row-or-defaults read as in the branch that
				// reads a row, now driven by the blank keys.
				if (DataSource16tableAMDokOper != null) {
					DataSource16tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource16tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink16.PrepareRokS(tablePrzekazywanie.RokS.Rok));
					DataSource16tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource16tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink16.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource16tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource16tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink16.PrepareNR_dokumentu(tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource16tableAMDokOper.ReinitSource();
				}
				if (DataSource16tableAMDokOper != null) {
					if (DataSource16tableAMDokOper.HasRow(0)) {
						System.Data.DataRowView row16 = DataSource16tableAMDokOper.ReadRow(0);
						tableAMDokOperLink16.ReadIdentity(row16);
						tableAMDokOperLink16.ReadRokS(row16);
						tableAMDokOperLink16.ReadGrpNum(row16);
						tableAMDokOperLink16.ReadNR_dokumentu(row16);
						tableAMDokOperLink16.ReadKRST(row16);
						tableAMDokOperLink16.ReadNrInw(row16);
						tableAMDokOperLink16.ReadRok(row16);
						tableAMDokOperLink16.ReadMies(row16);
						tableAMDokOperLink16.ReadSyDok(row16);
						tableAMDokOperLink16.ReadGrDok(row16);
						tableAMDokOperLink16.ReadSyOper(row16);
						tableAMDokOperLink16.ReadDzSyst(row16);
						tableAMDokOperLink16.ReadDzWyst(row16);
						tableAMDokOperLink16.ReadDzReal(row16);
						tableAMDokOperLink16.ReadDzEksl(row16);
						tableAMDokOperLink16.ReadDzZakup(row16);
						tableAMDokOperLink16.ReadDSP(row16);
						tableAMDokOperLink16.ReadNazwa(row16);
						tableAMDokOperLink16.ReadSyZak(row16);
						tableAMDokOperLink16.ReadSyStan(row16);
						tableAMDokOperLink16.ReadSyMod(row16);
						tableAMDokOperLink16.ReadLiczUmAm(row16);
						tableAMDokOperLink16.ReadRachBilPod(row16);
						tableAMDokOperLink16.ReadMetodaBil(row16);
						tableAMDokOperLink16.ReadMetodaPod(row16);
						tableAMDokOperLink16.ReadStopaUstBil(row16);
						tableAMDokOperLink16.ReadStopaUstPod(row16);
						tableAMDokOperLink16.ReadStopaBil(row16);
						tableAMDokOperLink16.ReadStopaPod(row16);
						tableAMDokOperLink16.ReadWspPodwBil(row16);
						tableAMDokOperLink16.ReadWspPodwPod(row16);
						tableAMDokOperLink16.ReadWspSkupNkup(row16);
						tableAMDokOperLink16.ReadOdpisBmcBil(row16);
						tableAMDokOperLink16.ReadOdpisBpcPod(row16);
						tableAMDokOperLink16.ReadBlokadaBil(row16);
						tableAMDokOperLink16.ReadBlokadaPod(row16);
						tableAMDokOperLink16.ReadSezon(row16);
						tableAMDokOperLink16.ReadMiesSezon(row16);
						tableAMDokOperLink16.ReadOdpisBil(row16);
						tableAMDokOperLink16.ReadOdpisPod(row16);
						tableAMDokOperLink16.ReadWPBrutto(row16);
						tableAMDokOperLink16.ReadUmPrzych(row16);
						tableAMDokOperLink16.ReadUmRozch(row16);
						tableAMDokOperLink16.ReadUmBiez(row16);
						tableAMDokOperLink16.ReadUmKor(row16);
						tableAMDokOperLink16.ReadUmNarast(row16);
						tableAMDokOperLink16.ReadAmBilBiez(row16);
						tableAMDokOperLink16.ReadAmBilKor(row16);
						tableAMDokOperLink16.ReadAmPodBiez(row16);
						tableAMDokOperLink16.ReadAmPodKor(row16);
						tableAMDokOperLink16.ReadAmNKUP(row16);
						tableAMDokOperLink16.ReadDotacjaNKUP(row16);
						tableAMDokOperLink16.ReadUlgaInw(row16);
						tableAMDokOperLink16.ReadWarUlepsz(row16);
						tableAMDokOperLink16.ReadSyRoMaj(row16);
						tableAMDokOperLink16.ReadSyGrRoMaj(row16);
						tableAMDokOperLink16.ReadSyGoWy(row16);
						tableAMDokOperLink16.ReadSyDotac(row16);
						tableAMDokOperLink16.ReadSyRodzDz(row16);
						tableAMDokOperLink16.ReadSyRodzWNP(row16);
						tableAMDokOperLink16.ReadSyGrWNP(row16);
						tableAMDokOperLink16.ReadSyTyp(row16);
						tableAMDokOperLink16.ReadSyDostaw(row16);
						tableAMDokOperLink16.ReadWskPrzychCa(row16);
						tableAMDokOperLink16.ReadWskPrzychCz(row16);
						tableAMDokOperLink16.ReadWskRozchCa(row16);
						tableAMDokOperLink16.ReadWskRozchCz(row16);
						tableAMDokOperLink16.ReadWskPrzerzutu(row16);
						tableAMDokOperLink16.ReadWskLaczenia(row16);
						tableAMDokOperLink16.ReadWskPodzialu(row16);
						tableAMDokOperLink16.ReadWskZmianKRST(row16);
						tableAMDokOperLink16.ReadWskUzywania(row16);
						tableAMDokOperLink16.ReadWskUlepszania(row16);
						tableAMDokOperLink16.ReadWskWNP(row16);
						tableAMDokOperLink16.ReadWskModOdpisu(row16);
						tableAMDokOperLink16.ReadRokProd(row16);
						tableAMDokOperLink16.ReadMiesProd(row16);
						tableAMDokOperLink16.ReadNrFabr(row16);
						tableAMDokOperLink16.ReadTresc1(row16);
						tableAMDokOperLink16.ReadTresc2(row16);
						tableAMDokOperLink16.ReadLpDz(row16);
						tableAMDokOperLink16.ReadPartKRST(row16);
						tableAMDokOperLink16.ReadPartDSP(row16);
						tableAMDokOperLink16.ReadPartNrInw(row16);
						tableAMDokOperLink16.ReadPartSyZak(row16);
						tableAMDokOperLink16.ReadPartSyStan(row16);
						tableAMDokOperLink16.ReadPartSyMod(row16);
						tableAMDokOperLink16.ReadIloCzSklad(row16);
						tableAMDokOperLink16.ReadPrzeTran(row16);
						tableAMDokOperLink16.ReadKoment(row16);
						tableAMDokOperLink16.ReadRokDot(row16);
						tableAMDokOperLink16.ReadMcDot(row16);
						tableAMDokOperLink16.ReadAmPodRozch(row16);
						tableAMDokOperLink16.ReadAmPodNarast(row16);
					} else {
						tableAMDokOperLink16.ResetIdentity();
						
						tableAMDokOperLink16.RokS = 0;
						
						tableAMDokOperLink16.GrpNum = "";
						
						tableAMDokOperLink16.NR_dokumentu = 0;
						
						tableAMDokOperLink16.KRST = 0;
						
						tableAMDokOperLink16.NrInw = "";
						
						tableAMDokOperLink16.Rok = 0;
						
						tableAMDokOperLink16.Mies = 0;
						
						tableAMDokOperLink16.SyDok = "";
						
						tableAMDokOperLink16.GrDok = "";
						
						tableAMDokOperLink16.SyOper = "";
						
						tableAMDokOperLink16.DzSyst = Dates.InitialDate;
						
						tableAMDokOperLink16.DzWyst = Dates.InitialDate;
						
						tableAMDokOperLink16.DzReal = Dates.InitialDate;
						
						tableAMDokOperLink16.DzEksl = Dates.InitialDate;
						
						tableAMDokOperLink16.DzZakup = Dates.InitialDate;
						
						tableAMDokOperLink16.DSP = "";
						
						tableAMDokOperLink16.Nazwa = "";
						
						tableAMDokOperLink16.SyZak = 0;
						
						tableAMDokOperLink16.SyStan = 0;
						
						tableAMDokOperLink16.SyMod = 0;
						
						tableAMDokOperLink16.LiczUmAm = "";
						
						tableAMDokOperLink16.RachBilPod = "";
						
						tableAMDokOperLink16.MetodaBil = "";
						
						tableAMDokOperLink16.MetodaPod = "";
						
						tableAMDokOperLink16.StopaUstBil = false;
						
						tableAMDokOperLink16.StopaUstPod = false;
						
						tableAMDokOperLink16.StopaBil = 0.0M;
						
						tableAMDokOperLink16.StopaPod = 0.0M;
						
						tableAMDokOperLink16.WspPodwBil = 0.0M;
						
						tableAMDokOperLink16.WspPodwPod = 0.0M;
						
						tableAMDokOperLink16.WspSkupNkup = 0.0M;
						
						tableAMDokOperLink16.OdpisBmcBil = false;
						
						tableAMDokOperLink16.OdpisBpcPod = false;
						
						tableAMDokOperLink16.BlokadaBil = false;
						
						tableAMDokOperLink16.BlokadaPod = false;
						
						tableAMDokOperLink16.Sezon = false;
						
						tableAMDokOperLink16.MiesSezon = "";
						
						tableAMDokOperLink16.OdpisBil = 0.0M;
						
						tableAMDokOperLink16.OdpisPod = 0.0M;
						
						tableAMDokOperLink16.WPBrutto = 0.0M;
						
						tableAMDokOperLink16.UmPrzych = 0.0M;
						
						tableAMDokOperLink16.UmRozch = 0.0M;
						
						tableAMDokOperLink16.UmBiez = 0.0M;
						
						tableAMDokOperLink16.UmKor = 0.0M;
						
						tableAMDokOperLink16.UmNarast = 0.0M;
						
						tableAMDokOperLink16.AmBilBiez = 0.0M;
						
						tableAMDokOperLink16.AmBilKor = 0.0M;
						
						tableAMDokOperLink16.AmPodBiez = 0.0M;
						
						tableAMDokOperLink16.AmPodKor = 0.0M;
						
						tableAMDokOperLink16.AmNKUP = 0.0M;
						
						tableAMDokOperLink16.DotacjaNKUP = 0.0M;
						
						tableAMDokOperLink16.UlgaInw = 0.0M;
						
						tableAMDokOperLink16.WarUlepsz = 0.0M;
						
						tableAMDokOperLink16.SyRoMaj = "";
						
						tableAMDokOperLink16.SyGrRoMaj = "";
						
						tableAMDokOperLink16.SyGoWy = "";
						
						tableAMDokOperLink16.SyDotac = "";
						
						tableAMDokOperLink16.SyRodzDz = "";
						
						tableAMDokOperLink16.SyRodzWNP = "";
						
						tableAMDokOperLink16.SyGrWNP = "";
						
						tableAMDokOperLink16.SyTyp = "";
						
						tableAMDokOperLink16.SyDostaw = 0;
						
						tableAMDokOperLink16.WskPrzychCa = false;
						
						tableAMDokOperLink16.WskPrzychCz = false;
						
						tableAMDokOperLink16.WskRozchCa = false;
						
						tableAMDokOperLink16.WskRozchCz = false;
						
						tableAMDokOperLink16.WskPrzerzutu = false;
						
						tableAMDokOperLink16.WskLaczenia = false;
						
						tableAMDokOperLink16.WskPodzialu = false;
						
						tableAMDokOperLink16.WskZmianKRST = false;
						
						tableAMDokOperLink16.WskUzywania = false;
						
						tableAMDokOperLink16.WskUlepszania = false;
						
						tableAMDokOperLink16.WskWNP = false;
						
						tableAMDokOperLink16.WskModOdpisu = false;
						
						tableAMDokOperLink16.RokProd = 0;
						
						tableAMDokOperLink16.MiesProd = 0;
						
						tableAMDokOperLink16.NrFabr = "";
						
						tableAMDokOperLink16.Tresc1 = "";
						
						tableAMDokOperLink16.Tresc2 = "";
						
						tableAMDokOperLink16.LpDz = 0;
						
						tableAMDokOperLink16.PartKRST = 0;
						
						tableAMDokOperLink16.PartDSP = "";
						
						tableAMDokOperLink16.PartNrInw = "";
						
						tableAMDokOperLink16.PartSyZak = 0;
						
						tableAMDokOperLink16.PartSyStan = 0;
						
						tableAMDokOperLink16.PartSyMod = 0;
						
						tableAMDokOperLink16.IloCzSklad = 0;
						
						tableAMDokOperLink16.PrzeTran = false;
						
						tableAMDokOperLink16.Koment = "";
						
						tableAMDokOperLink16.RokDot = 0;
						
						tableAMDokOperLink16.McDot = 0;
						
						tableAMDokOperLink16.AmPodRozch = 0.0M;
						
						tableAMDokOperLink16.AmPodNarast = 0.0M;
						
					}
				}
			}
			// Handlers are reattached only after both rows are complete, so later edits refresh
			// the display once per change.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key from the shared keyboard buffer, handles it, then calls itself to drain
		/// the rest. It returns true only when a next-field key moved focus and sendKeyBack is
		/// false; ProcessCmdKey uses that to stop default handling.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try {
				// Child programs get the keys first, in a fixed order, each only when it exists.
				if (TaskLink_Create_Raport != null ) {
					TaskLink_Create_Raport.ProcessKeys(sendKeyBack);
				}
				if (TaskKolejnosc != null ) {
					TaskKolejnosc.ProcessKeys(sendKeyBack);
				}
				if (TaskPrzekazywanie != null ) {
					TaskPrzekazywanie.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if (ProgDaj_parametry_Wpisz_domyslne != null) {
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				}
				if (ProgSolraNix_dokumentow_PR_MILARO != null) {
					ProgSolraNix_dokumentow_PR_MILARO.ProcessKeys(sendKeyBack);
				}
				// When this form cannot take keys, the buffer is cleared so stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays on while one key is handled. The finally block turns it off
				// again on every path, including the early return on an empty buffer.
				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) {
					return false;
				}
                // Peek only checks the buffer; this call removes the key, so each key is handled
                // once.
                key = Keyboard.PoolKeyBuffer();
				// The main program has first claim on the key. If it uses the key, the key becomes
				// null and the event checks below receive null.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
					key = null;
				}
				// Close and exit both end the run through Terminate and consume the key.
				if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
					Terminate();
					key = null;
				}
				// Cancel rebuilds the queries and reloads from row 0. If no row remains, the run
				// is terminated instead of showing an empty form.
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
				// Refresh does the same as cancel: it rebuilds the queries and reloads row 0, or
				// terminates when nothing matches.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				
				// Moves focus back with Shift+Tab unless the active control accepts the key
				// itself. The key is consumed in both cases.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(key, ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// Moves focus forward unless the active control accepts the key. A successful move
				// with sendKeyBack false returns true right away, which skips the drain call at
				// the end.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(key, ActiveControl)) {
						if (SelectNextControl(ActiveControl, true, true, true, true) &&
						!sendKeyBack) {
							return true;
						}
					}
					key = null;
				}

				// Any key not handled above goes to the global event handler, which may consume it
				// (null) or return a key to pass on.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				
				// A key still left over is sent back into the keyboard only when the caller asked
				// for that.
				if (sendKeyBack && key != null) {
					Keyboard.SendKeys(key);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Drains the remaining keys. Example: with one exit key buffered, the first pass
			// terminates the run, and this call then finds the buffer empty, or keys no longer
			// accepted, and returns false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The window's init callback and the main driver. It registers the form, initializes the
		/// task, builds the queries, and processes each row until RowLoadData returns false.
		/// </summary>
		private void InitializeForm()
		{
			// The executionControl is added to FormStack here and removed after Terminate, so it
			// is listed only while the loop runs.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// Rows are visited in order from 0. Example: two matching rows are processed at i = 0
			// and 1, and loading at i = 2 fails and ends the loop.
			for (int i = 0; RowLoadData(i); i++) {
				// Przejrzyj wszystkie wiersze ściągnięte zapytaniem.
				RowInitialize();
				RowContent();
				RowFinalize();


                // The execution mode chooses the write for the main row: insert, update or delete.
                if (executionControl.IsCreateMode)
                {
					tablePrzekazywanie.Insert();
					// In each of the three modes, the linked row is written with Update.
					tableAMDokOperLink16.Update();
				}
				if (executionControl.IsUpdateMode) {
				
					tablePrzekazywanie.Update();
					tableAMDokOperLink16.Update();
				}
				
				if (executionControl.IsDeleteMode) {
				
					tablePrzekazywanie.Delete();
					tableAMDokOperLink16.Update();
				}
				
				// Called once per processed row, after the writes.
				executionControl.ApplicationEvents();
			}
			// After the last row the run terminates itself, leaves the form stack and closes the
			// window if it is still visible.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible) {
				Close();
			}
		}
		
		
			private void PlusPrzekazywanie_PR_MILARO_Shown(object sender, System.EventArgs e)
		{
			
		}


		/// <summary>
		/// Flow callback. When the given index equals recordFinalizeControl's TabIndex, focus wraps
		/// to the first control in tab order. The inner call with index 0 does not match and just
		/// returns true. The method always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the pressed key and handles it without sending unused keys back. KeyPreview is
		/// on, so the form sees keys before its controls do.
		/// </summary>
		private void PlusPrzekazywanie_PR_MILARO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
	/// <summary>
	/// Adapter with the EventHandler signature, so the parameterless refresh can be attached to the
	/// update events.
	/// </summary>
	public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Does nothing before Run and while binding is switched off, which is how loading and
		/// TaskInitialize avoid repainting after every assignment.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls) {
				return ;
			}
			ControlBox = false;
			
			// Converts the value from Runtime.IterCount to decimal for the number editor. The
			// editor's value is written only when it differs.
			decimal val = (decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(val);

			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the control that gained focus. The status message is cleared only when focus has
		/// moved to a different control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// After the field is validated, the previous and current controls are recorded and
		/// executionControl runs the flow from this field to the control that now has focus.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender,
			 ActiveControl);
		}

		/// <summary>
		/// The flow runs only when this control was not already the recorded previous control, so
		/// repeated validations do not repeat it. The source is passed as null.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
	
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
	
		}
		
		/// <summary>
		/// Keys the Keyboard helper says to ignore go straight to default handling. Any other key
		/// is recorded and processed, and default handling is skipped only when ProcessKeys returns
		/// true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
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
		/// Standard Form cleanup. The component container is disposed only when disposing is true
		/// and a container exists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a label, a read-only number editor and two cursor-park controls. The
		/// cursor-park controls sit at -500,-500, outside the visible area; recordFinalizeControl
		/// has the TabIndex that PerformGUI checks. KeyPreview is on so the form's key handlers see
		/// keys first.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelPrzekazywanie = new WideLabel();
			this.EditEmpty_Name = new NumberEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelPrzekazywanie
			// 
			this.LabelPrzekazywanie.AllowBreak = true;
			this.LabelPrzekazywanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzekazywanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelPrzekazywanie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzekazywanie.Location = new System.Drawing.Point(25, 13);
			this.LabelPrzekazywanie.Name = "LabelPrzekazywanie";
			this.LabelPrzekazywanie.Size = new System.Drawing.Size(76, 13);
			this.LabelPrzekazywanie.TabIndex = 0;
			this.LabelPrzekazywanie.TabStop = false;
			this.LabelPrzekazywanie.Text = "Przekazywanie";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(110, 13);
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
			this.recordFinalizeControl.TabIndex = 119;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// PlusPrzekazywanie_PR_MILARO
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(218, 41);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelPrzekazywanie);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(141, 166);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "PlusPrzekazywanie_PR_MILARO";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przekazywanie";
			this.Click += new System.EventHandler(this.PlusPrzekazywanie_PR_MILARO_Click);
			this.Shown += new System.EventHandler(this.PlusPrzekazywanie_PR_MILARO_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
