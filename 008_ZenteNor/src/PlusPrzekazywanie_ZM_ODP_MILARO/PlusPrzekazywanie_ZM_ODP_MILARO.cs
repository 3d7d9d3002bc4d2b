/*
 * Runs a modal dialog that walks main-table rows whose WskZmianyOdpisu is set and that pass a
 * Komentarz filter tied to the current user. For each row it loads the matching rows of three
 * linked tables by year, group and document number. Run hands InitializeForm and Terminate to an
 * ExecutionControl and shows the form. InitializeForm fills v_plik_Zm_Klucza from one sub-program
 * and builds the queries, then loops RowLoadData, RowInitialize, RowContent and RowFinalize and
 * writes each row back by mode. Field change events feed BindControls, and ProcessKeys drains key
 * input after forwarding it to each child program started here.
 */
using System;
using System.Collections.Generic ;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using System.ComponentModel ;
using System.Drawing;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
	/// <summary>
	/// The form is both the window and the program object. Child programs receive it as their
	/// parent through Provide(this) and ClassRepository.Repository.Provide&lt;T&gt;(this).
	/// Everything they read or change here goes through the public table objects, the v_* flags or
	/// the FieldStack in reflect.
	/// </summary>
	public class PlusPrzekazywanie_ZM_ODP_MILARO : Form, IPlusPrzekazywanie_ZM_ODP_MILARO
	{
		#region Form Fields
		/// <summary>
		/// Static caption placed at the top left by InitializeComponent. No code here changes it
		/// after that.
		/// </summary>
		public WideLabel LabelPrzekazywanie;
		/// <summary>
		/// Read-only, disabled numeric box with no tab stop. BindControls refills it from
		/// Runtime.IterCount(this) every time bindings are refreshed, so it only ever displays a
		/// value and never takes input.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		/// <summary>
		/// Off-screen control at TabIndex 0 where focus can rest at the start of a record.
		/// ProcessKeys passes it to CanAcceptKeys, RowInitialize hides it, and its Validated
		/// handler starts ExecutionControl.ExecuteFlow.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control at TabIndex 196 that marks the end of the tab order. PerformGUI
		/// compares the incoming tab index with its TabIndex to decide when to wrap focus back to
		/// the start of the form.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Tables, Parameters, Variables
		/// <summary>
		/// Created fresh in Run and null before that. BindControls checks for null before using it.
		/// Most other methods dereference it without a check, so they must not be called before
		/// Run. Its flags (BindControls, DisableKeys, FinalizeRecord, IsActive, IsTerminating,
		/// IsOnClosed) carry the state that the methods below coordinate through.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Main table whose rows InitializeForm walks. Its RokS.Rok, GrNum and NrDok.NR_dokumentu
		/// values are the keys that every lookup into the linked tables uses, so changing them
		/// triggers a reload of the linked rows.
		/// </summary>
		public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();
		/// <summary>
		/// Data source for the main table, built by InitDatabase and set to null by Terminate.
		/// DataInitialize returns false when it is null, which ends the row loop in InitializeForm
		/// before any row is processed.
		/// </summary>
		public DataEngine DataSourcetablePrzekazywanie = null;
		/// <summary>
		/// Linked table holding the single row found for the current main row's year, group and
		/// document number. When no row matches, every member is reset to a zero, an empty string,
		/// false or Dates.InitialDate.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink15 = new TableAMDokOper();
		/// <summary>
		/// Query source for tableAMDokOperLink15. InitDatabase assigns it, and the load code
		/// replaces its query parameters and re-runs it for each main row. It stays null until
		/// InitDatabase has run, and every user checks for null first.
		/// </summary>
		private DataEngine DataSource15tableAMDokOper = null;
		/// <summary>
		/// Second linked table, matched on the same three keys as tableAMDokOperLink15. Whether a
		/// row was found is mirrored into v_jest_infodok. Many of its members are composite values,
		/// for example RokS.Rok and StopaUstBil.Tak_Nie_P, rather than plain fields.
		/// </summary>
		public TableINFODOK tableINFODOKLink113 = new TableINFODOK();
		/// <summary>
		/// Query source for tableINFODOKLink113. It follows the same lifecycle and null checks as
		/// DataSource15tableAMDokOper.
		/// </summary>
		private DataEngine DataSource113tableINFODOK = null;
		/// <summary>
		/// Third linked table, matched only on the main row's year through Okres_obrot. For that
		/// reason only a change of year reloads it.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink184 = new TableAMParAmor();
		/// <summary>
		/// Query source for tableAMParAmorLink184. It is null until InitDatabase runs and null
		/// again after Terminate.
		/// </summary>
		private DataEngine DataSource184tableAMParAmor = null;
		/// <summary>
		/// Task objects started from RowInitialize through their static Provide. They stay null
		/// until first started. ProcessKeys, CloseForm and Terminate reach each one only when it is
		/// not null.
		/// </summary>
		public Link_Create_Raport TaskLink_Create_Raport = null;
		public Kolejnosc TaskKolejnosc = null;
		public Przekazywanie TaskPrzekazywanie = null;
		/// <summary>
		/// Sub-programs obtained from ClassRepository in TaskInitialize, TaskFinalize and
		/// RowInitialize. Each Provide call replaces the reference, so these fields hold the most
		/// recently provided instance, and that instance is the one ProcessKeys, CloseForm and
		/// Terminate reach.
		/// </summary>
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ISolraNix_dokumentow_PR_MILARO ProgSolraNix_dokumentow_PR_MILARO;
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when v_jest_infodok is turned to or
		/// from text.
		/// </summary>
		const string format_v_jest_infodok = "X";
		#pragma warning disable 1591
		/// <summary>
		/// Exposes the format constant through a virtual property so callers can read the format
		/// used by v_jest_infodok_String.
		/// </summary>
		public virtual string Formatv_jest_infodok{ get { return format_v_jest_infodok; } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Flag set by the INFODOK lookup: true when a row matched the current keys, false
		/// otherwise. The setter does nothing when the value is unchanged. Otherwise it stores the
		/// value, marks the flag dirty and raises eventUpdate_v_jest_infodok, which
		/// RegisterUpdateHandlers wires to BindControls. Example: two lookups in a row that both
		/// find a row raise the event once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_infodok{ get { return field_v_jest_infodok; } set { if (field_v_jest_infodok != value) { field_v_jest_infodok = value; isDirty_v_jest_infodok = true; if(eventUpdate_v_jest_infodok != null){eventUpdate_v_jest_infodok(this, null);} } } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Text form of the flag. Reading converts through Language.Str with the flag's format.
		/// Writing parses with Language.ValBool and then goes through the bool setter, so it also
		/// marks the flag dirty and raises the event when the value changes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_infodok_String{ get { return Language.Str(v_jest_infodok, format_v_jest_infodok); } set { v_jest_infodok = Language.ValBool(value, format_v_jest_infodok); } }
		#pragma warning restore 1591
		/// <summary>
		/// Backing store read by the property. The FieldStack registration writes to it directly,
		/// and that path bypasses both the dirty mark and the update event. isDirty_v_jest_infodok
		/// is set only by the property setter and cleared by ResetDirty.
		/// </summary>
		public bool field_v_jest_infodok;
		public bool isDirty_v_jest_infodok;
		
		/// <summary>
		/// Format used by the text conversions of v_zla_kolejnosc.
		/// </summary>
		const string format_v_zla_kolejnosc = "X";
		#pragma warning disable 1591
		/// <summary>
		/// Exposes the v_zla_kolejnosc format in the same way as Formatv_jest_infodok.
		/// </summary>
		public virtual string Formatv_zla_kolejnosc{ get { return format_v_zla_kolejnosc; } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Flag that RowInitialize checks after TaskKolejnosc.Run. When true, the report task is
		/// started, KontrolaOk is cleared and the document check is skipped. Inside this class its
		/// value changes only through this setter or the FieldStack delegates. As with
		/// v_jest_infodok, a real change marks it dirty and raises its update event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_zla_kolejnosc{ get { return field_v_zla_kolejnosc; } set { if (field_v_zla_kolejnosc != value) { field_v_zla_kolejnosc = value; isDirty_v_zla_kolejnosc = true; if(eventUpdate_v_zla_kolejnosc != null){eventUpdate_v_zla_kolejnosc(this, null);} } } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// String form of v_zla_kolejnosc, converted with its format through Language.Str and
		/// Language.ValBool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_zla_kolejnosc_String{ get { return Language.Str(v_zla_kolejnosc, format_v_zla_kolejnosc); } set { v_zla_kolejnosc = Language.ValBool(value, format_v_zla_kolejnosc); } }
		#pragma warning restore 1591
		/// <summary>
		/// Raw value and dirty mark behind v_zla_kolejnosc. ResetDirty clears the mark after each
		/// row load.
		/// </summary>
		public bool field_v_zla_kolejnosc;
		public bool isDirty_v_zla_kolejnosc;
		
		#pragma warning disable 1591
		/// <summary>
		/// Exposes the DataPelny_plik object without a setter. Callers can change the object's
		/// Pelny_plik but cannot swap the object itself. TaskInitialize and TaskFinalize write the
		/// results of their sub-programs into Pelny_plik.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataPelny_plik v_plik_Zm_Klucza { get { return data_v_plik_Zm_Klucza; } }
		#pragma warning restore 1591
		/// <summary>
		/// One instance created with the form and kept for its lifetime. Its Pelny_plik update
		/// event is wired to BindControls, and it registers itself in reflect under the name
		/// "v-plik Zm.Klucza".
		/// </summary>
		DataPelny_plik data_v_plik_Zm_Klucza = new DataPelny_plik();
		
		/// <summary>
		/// Format used by the text conversions of v_obsluga_mpk.
		/// </summary>
		const string format_v_obsluga_mpk = "X";
		#pragma warning disable 1591
		/// <summary>
		/// Exposes the v_obsluga_mpk format.
		/// </summary>
		public virtual string Formatv_obsluga_mpk{ get { return format_v_obsluga_mpk; } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Flag filled in RowInitialize from the first IDaj_parametry_Wpisz_domyslne call, which
		/// receives the current value and returns the new one in RET_LOG.Tak_Nie_P. A change marks
		/// it dirty and raises eventUpdate_v_obsluga_mpk, which triggers BindControls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_obsluga_mpk{ get { return field_v_obsluga_mpk; } set { if (field_v_obsluga_mpk != value) { field_v_obsluga_mpk = value; isDirty_v_obsluga_mpk = true; if(eventUpdate_v_obsluga_mpk != null){eventUpdate_v_obsluga_mpk(this, null);} } } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// String view of v_obsluga_mpk, converted with its format in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_obsluga_mpk_String{ get { return Language.Str(v_obsluga_mpk, format_v_obsluga_mpk); } set { v_obsluga_mpk = Language.ValBool(value, format_v_obsluga_mpk); } }
		#pragma warning restore 1591
		/// <summary>
		/// Raw value and dirty mark behind v_obsluga_mpk. The FieldStack raw setter writes the
		/// value without touching the dirty mark.
		/// </summary>
		public bool field_v_obsluga_mpk;
		public bool isDirty_v_obsluga_mpk;
		
		/// <summary>
		/// Format used by the text conversions of v_wiele_kont.
		/// </summary>
		const string format_v_wiele_kont = "X";
		#pragma warning disable 1591
		/// <summary>
		/// Exposes the v_wiele_kont format.
		/// </summary>
		public virtual string Formatv_wiele_kont{ get { return format_v_wiele_kont; } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Flag filled in RowInitialize from the second IDaj_parametry_Wpisz_domyslne call, which
		/// uses a different parameter name from the one behind v_obsluga_mpk. It follows the same
		/// change, dirty and event rules as the other flags.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wiele_kont{ get { return field_v_wiele_kont; } set { if (field_v_wiele_kont != value) { field_v_wiele_kont = value; isDirty_v_wiele_kont = true; if(eventUpdate_v_wiele_kont != null){eventUpdate_v_wiele_kont(this, null);} } } }
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// String view of v_wiele_kont, converted with its format in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wiele_kont_String{ get { return Language.Str(v_wiele_kont, format_v_wiele_kont); } set { v_wiele_kont = Language.ValBool(value, format_v_wiele_kont); } }
		#pragma warning restore 1591
		/// <summary>
		/// Raw value and dirty mark behind v_wiele_kont. ResetDirty clears the mark.
		/// </summary>
		public bool field_v_wiele_kont;
		public bool isDirty_v_wiele_kont;
		
		/// <summary>
		/// Object passed to the second constructor and kept for the runtime. The ParentProgram
		/// attribute marks it for that runtime; nothing in this class reads it.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		#pragma warning disable 1591
		/// <summary>
		/// Raised only by the v_jest_infodok setter, and only when the value actually changes.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_infodok;
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Raised only by the v_zla_kolejnosc setter, and only on a real change.
		/// </summary>
		public event EventHandler eventUpdate_v_zla_kolejnosc;
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Raised only by the v_obsluga_mpk setter, and only on a real change.
		/// </summary>
		public event EventHandler eventUpdate_v_obsluga_mpk;
		#pragma warning restore 1591
		#pragma warning disable 1591
		/// <summary>
		/// Raised only by the v_wiele_kont setter, and only on a real change.
		/// </summary>
		public event EventHandler eventUpdate_v_wiele_kont;
		#pragma warning restore 1591
		#endregion
		/// <summary>
		/// Builds the controls first and then registers fields. RegisterFields reads the table
		/// objects, which field initialisers have already created by the time this body runs.
		/// parent stays null with this constructor.
		/// </summary>
		public PlusPrzekazywanie_ZM_ODP_MILARO()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// Same setup as the default constructor, but it stores the parent before registering
		/// fields. This is the constructor that Provide uses.
		/// </summary>
		public PlusPrzekazywanie_ZM_ODP_MILARO(Object parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		#region Fields Updating
		/// <summary>
		/// Handler for a change of the main row's year. All three linked tables are keyed on the
		/// year, so all three are requeried before the controls are refreshed. Example: RokS.Rok
		/// changes from 2020 to 2021, and the AMDokOper, INFODOK and AMParAmor rows are all looked
		/// up again for 2021.
		/// </summary>
		private void Update_RokSTablePrzekazywanie(Object sender, EventArgs e)
		{
			LoadTableRow15tableAMDokOper();
			LoadTableRow113tableINFODOK();
			LoadTableRow184tableAMParAmor();
			BindControls();
		}
		/// <summary>
		/// Handler for a change of GrNum. Only the two tables keyed on group are requeried.
		/// tableAMParAmorLink184 depends on the year alone and keeps its row.
		/// </summary>
		private void Update_GrNumTablePrzekazywanie(Object sender, EventArgs e)
		{
			LoadTableRow15tableAMDokOper();
			LoadTableRow113tableINFODOK();
			BindControls();
		}
		/// <summary>
		/// Handler for a change of the document number. Like the group handler, it reloads the two
		/// tables keyed on the document and leaves the year-only table alone.
		/// </summary>
		private void Update_NrDokTablePrzekazywanie(Object sender, EventArgs e)
		{
			LoadTableRow15tableAMDokOper();
			LoadTableRow113tableINFODOK();
			BindControls();
		}
		/// <summary>
		/// Reloads the AMDokOper row for the current main row. It writes the three key values into
		/// the query parameters, re-runs the source, then either copies row 0 into
		/// tableAMDokOperLink15 or blanks every member. With no source yet (before InitDatabase or
		/// after Terminate) it does nothing. DataInitialize repeats the same steps inline.
		/// </summary>
		private void LoadTableRow15tableAMDokOper()
		{
			// The parameter names here must match those in the filter set by InitDatabase:
			// RokSMin, GrpNumMin and NR_dokumentuMin. Min and Max get the same prepared value, so
			// the lookup matches one exact key triple. Renaming either side breaks the lookup.
			if (DataSource15tableAMDokOper != null)
			{
				DataSource15tableAMDokOper.AddQuery("RokSMin", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
				DataSource15tableAMDokOper.AddQuery("RokSMax", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
				DataSource15tableAMDokOper.AddQuery("GrpNumMin", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
				DataSource15tableAMDokOper.AddQuery("GrpNumMax", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
				DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
				// Re-runs the query with the new parameter values. Without this call, HasRow and
				// ReadRow below would still see the rows from the previous keys.
				DataSource15tableAMDokOper.ReinitSource();
			}
			if (DataSource15tableAMDokOper != null)
			{
				// Only the first row is taken, in the order InitDatabase set with GetKey(4, true).
				// Any further matches are ignored.
				if (DataSource15tableAMDokOper.HasRow(0))
				{
					// Each Read call copies one column into the matching member. The list mirrors
					// the SetFields column list in InitDatabase, so a column added there needs a
					// Read call here and in DataInitialize.
					System.Data.DataRowView row = DataSource15tableAMDokOper.ReadRow(0);
					this.tableAMDokOperLink15.ReadIdentity(row);
					this.tableAMDokOperLink15.ReadRokS(row);
					this.tableAMDokOperLink15.ReadGrpNum(row);
					this.tableAMDokOperLink15.ReadNR_dokumentu(row);
					this.tableAMDokOperLink15.ReadKRST(row);
					this.tableAMDokOperLink15.ReadNrInw(row);
					this.tableAMDokOperLink15.ReadRok(row);
					this.tableAMDokOperLink15.ReadMies(row);
					this.tableAMDokOperLink15.ReadSyDok(row);
					this.tableAMDokOperLink15.ReadGrDok(row);
					this.tableAMDokOperLink15.ReadSyOper(row);
					this.tableAMDokOperLink15.ReadDzSyst(row);
					this.tableAMDokOperLink15.ReadDzWyst(row);
					this.tableAMDokOperLink15.ReadDzReal(row);
					this.tableAMDokOperLink15.ReadDzEksl(row);
					this.tableAMDokOperLink15.ReadDzZakup(row);
					this.tableAMDokOperLink15.ReadDSP(row);
					this.tableAMDokOperLink15.ReadNazwa(row);
					this.tableAMDokOperLink15.ReadSyZak(row);
					this.tableAMDokOperLink15.ReadSyStan(row);
					this.tableAMDokOperLink15.ReadSyMod(row);
					this.tableAMDokOperLink15.ReadLiczUmAm(row);
					this.tableAMDokOperLink15.ReadRachBilPod(row);
					this.tableAMDokOperLink15.ReadMetodaBil(row);
					this.tableAMDokOperLink15.ReadMetodaPod(row);
					this.tableAMDokOperLink15.ReadStopaUstBil(row);
					this.tableAMDokOperLink15.ReadStopaUstPod(row);
					this.tableAMDokOperLink15.ReadStopaBil(row);
					this.tableAMDokOperLink15.ReadStopaPod(row);
					this.tableAMDokOperLink15.ReadWspPodwBil(row);
					this.tableAMDokOperLink15.ReadWspPodwPod(row);
					this.tableAMDokOperLink15.ReadWspSkupNkup(row);
					this.tableAMDokOperLink15.ReadOdpisBmcBil(row);
					this.tableAMDokOperLink15.ReadOdpisBpcPod(row);
					this.tableAMDokOperLink15.ReadBlokadaBil(row);
					this.tableAMDokOperLink15.ReadBlokadaPod(row);
					this.tableAMDokOperLink15.ReadSezon(row);
					this.tableAMDokOperLink15.ReadMiesSezon(row);
					this.tableAMDokOperLink15.ReadOdpisBil(row);
					this.tableAMDokOperLink15.ReadOdpisPod(row);
					this.tableAMDokOperLink15.ReadWPBrutto(row);
					this.tableAMDokOperLink15.ReadUmPrzych(row);
					this.tableAMDokOperLink15.ReadUmRozch(row);
					this.tableAMDokOperLink15.ReadUmBiez(row);
					this.tableAMDokOperLink15.ReadUmKor(row);
					this.tableAMDokOperLink15.ReadUmNarast(row);
					this.tableAMDokOperLink15.ReadAmBilBiez(row);
					this.tableAMDokOperLink15.ReadAmBilKor(row);
					this.tableAMDokOperLink15.ReadAmPodBiez(row);
					this.tableAMDokOperLink15.ReadAmPodKor(row);
					this.tableAMDokOperLink15.ReadAmNKUP(row);
					this.tableAMDokOperLink15.ReadDotacjaNKUP(row);
					this.tableAMDokOperLink15.ReadUlgaInw(row);
					this.tableAMDokOperLink15.ReadWarUlepsz(row);
					this.tableAMDokOperLink15.ReadSyRoMaj(row);
					this.tableAMDokOperLink15.ReadSyGrRoMaj(row);
					this.tableAMDokOperLink15.ReadSyGoWy(row);
					this.tableAMDokOperLink15.ReadSyDotac(row);
					this.tableAMDokOperLink15.ReadSyRodzDz(row);
					this.tableAMDokOperLink15.ReadSyRodzWNP(row);
					this.tableAMDokOperLink15.ReadSyGrWNP(row);
					this.tableAMDokOperLink15.ReadSyTyp(row);
					this.tableAMDokOperLink15.ReadSyDostaw(row);
					this.tableAMDokOperLink15.ReadWskPrzychCa(row);
					this.tableAMDokOperLink15.ReadWskPrzychCz(row);
					this.tableAMDokOperLink15.ReadWskRozchCa(row);
					this.tableAMDokOperLink15.ReadWskRozchCz(row);
					this.tableAMDokOperLink15.ReadWskPrzerzutu(row);
					this.tableAMDokOperLink15.ReadWskLaczenia(row);
					this.tableAMDokOperLink15.ReadWskPodzialu(row);
					this.tableAMDokOperLink15.ReadWskZmianKRST(row);
					this.tableAMDokOperLink15.ReadWskUzywania(row);
					this.tableAMDokOperLink15.ReadWskUlepszania(row);
					this.tableAMDokOperLink15.ReadWskWNP(row);
					this.tableAMDokOperLink15.ReadWskModOdpisu(row);
					this.tableAMDokOperLink15.ReadRokProd(row);
					this.tableAMDokOperLink15.ReadMiesProd(row);
					this.tableAMDokOperLink15.ReadNrFabr(row);
					this.tableAMDokOperLink15.ReadTresc1(row);
					this.tableAMDokOperLink15.ReadTresc2(row);
					this.tableAMDokOperLink15.ReadLpDz(row);
					this.tableAMDokOperLink15.ReadPartKRST(row);
					this.tableAMDokOperLink15.ReadPartDSP(row);
					this.tableAMDokOperLink15.ReadPartNrInw(row);
					this.tableAMDokOperLink15.ReadPartSyZak(row);
					this.tableAMDokOperLink15.ReadPartSyStan(row);
					this.tableAMDokOperLink15.ReadPartSyMod(row);
					this.tableAMDokOperLink15.ReadIloCzSklad(row);
					this.tableAMDokOperLink15.ReadPrzeTran(row);
					this.tableAMDokOperLink15.ReadKoment(row);
					this.tableAMDokOperLink15.ReadRokDot(row);
					this.tableAMDokOperLink15.ReadMcDot(row);
					this.tableAMDokOperLink15.ReadAmPodRozch(row);
					this.tableAMDokOperLink15.ReadAmPodNarast(row);
				}
				else
				{
					// No matching row. Members are cleared to zero, empty string, false or
					// Dates.InitialDate so that values from the previous document do not stay
					// visible or get written back by the Update calls in InitializeForm.
					this.tableAMDokOperLink15.ResetIdentity();
					this.tableAMDokOperLink15.RokS = 0;
					this.tableAMDokOperLink15.GrpNum = "";
					this.tableAMDokOperLink15.NR_dokumentu = 0;
					this.tableAMDokOperLink15.KRST = 0;
					this.tableAMDokOperLink15.NrInw = "";
					this.tableAMDokOperLink15.Rok = 0;
					this.tableAMDokOperLink15.Mies = 0;
					this.tableAMDokOperLink15.SyDok = "";
					this.tableAMDokOperLink15.GrDok = "";
					this.tableAMDokOperLink15.SyOper = "";
					this.tableAMDokOperLink15.DzSyst = Dates.InitialDate;
					this.tableAMDokOperLink15.DzWyst = Dates.InitialDate;
					this.tableAMDokOperLink15.DzReal = Dates.InitialDate;
					this.tableAMDokOperLink15.DzEksl = Dates.InitialDate;
					this.tableAMDokOperLink15.DzZakup = Dates.InitialDate;
					this.tableAMDokOperLink15.DSP = "";
					this.tableAMDokOperLink15.Nazwa = "";
					this.tableAMDokOperLink15.SyZak = 0;
					this.tableAMDokOperLink15.SyStan = 0;
					this.tableAMDokOperLink15.SyMod = 0;
					this.tableAMDokOperLink15.LiczUmAm = "";
					this.tableAMDokOperLink15.RachBilPod = "";
					this.tableAMDokOperLink15.MetodaBil = "";
					this.tableAMDokOperLink15.MetodaPod = "";
					this.tableAMDokOperLink15.StopaUstBil = false;
					this.tableAMDokOperLink15.StopaUstPod = false;
					this.tableAMDokOperLink15.StopaBil = 0;
					this.tableAMDokOperLink15.StopaPod = 0;
					this.tableAMDokOperLink15.WspPodwBil = 0;
					this.tableAMDokOperLink15.WspPodwPod = 0;
					this.tableAMDokOperLink15.WspSkupNkup = 0;
					this.tableAMDokOperLink15.OdpisBmcBil = false;
					this.tableAMDokOperLink15.OdpisBpcPod = false;
					this.tableAMDokOperLink15.BlokadaBil = false;
					this.tableAMDokOperLink15.BlokadaPod = false;
					this.tableAMDokOperLink15.Sezon = false;
					this.tableAMDokOperLink15.MiesSezon = "";
					this.tableAMDokOperLink15.OdpisBil = 0;
					this.tableAMDokOperLink15.OdpisPod = 0;
					this.tableAMDokOperLink15.WPBrutto = 0;
					this.tableAMDokOperLink15.UmPrzych = 0;
					this.tableAMDokOperLink15.UmRozch = 0;
					this.tableAMDokOperLink15.UmBiez = 0;
					this.tableAMDokOperLink15.UmKor = 0;
					this.tableAMDokOperLink15.UmNarast = 0;
					this.tableAMDokOperLink15.AmBilBiez = 0;
					this.tableAMDokOperLink15.AmBilKor = 0;
					this.tableAMDokOperLink15.AmPodBiez = 0;
					this.tableAMDokOperLink15.AmPodKor = 0;
					this.tableAMDokOperLink15.AmNKUP = 0;
					this.tableAMDokOperLink15.DotacjaNKUP = 0;
					this.tableAMDokOperLink15.UlgaInw = 0;
					this.tableAMDokOperLink15.WarUlepsz = 0;
					this.tableAMDokOperLink15.SyRoMaj = "";
					this.tableAMDokOperLink15.SyGrRoMaj = "";
					this.tableAMDokOperLink15.SyGoWy = "";
					this.tableAMDokOperLink15.SyDotac = "";
					this.tableAMDokOperLink15.SyRodzDz = "";
					this.tableAMDokOperLink15.SyRodzWNP = "";
					this.tableAMDokOperLink15.SyGrWNP = "";
					this.tableAMDokOperLink15.SyTyp = "";
					this.tableAMDokOperLink15.SyDostaw = 0;
					this.tableAMDokOperLink15.WskPrzychCa = false;
					this.tableAMDokOperLink15.WskPrzychCz = false;
					this.tableAMDokOperLink15.WskRozchCa = false;
					this.tableAMDokOperLink15.WskRozchCz = false;
					this.tableAMDokOperLink15.WskPrzerzutu = false;
					this.tableAMDokOperLink15.WskLaczenia = false;
					this.tableAMDokOperLink15.WskPodzialu = false;
					this.tableAMDokOperLink15.WskZmianKRST = false;
					this.tableAMDokOperLink15.WskUzywania = false;
					this.tableAMDokOperLink15.WskUlepszania = false;
					this.tableAMDokOperLink15.WskWNP = false;
					this.tableAMDokOperLink15.WskModOdpisu = false;
					this.tableAMDokOperLink15.RokProd = 0;
					this.tableAMDokOperLink15.MiesProd = 0;
					this.tableAMDokOperLink15.NrFabr = "";
					this.tableAMDokOperLink15.Tresc1 = "";
					this.tableAMDokOperLink15.Tresc2 = "";
					this.tableAMDokOperLink15.LpDz = 0;
					this.tableAMDokOperLink15.PartKRST = 0;
					this.tableAMDokOperLink15.PartDSP = "";
					this.tableAMDokOperLink15.PartNrInw = "";
					this.tableAMDokOperLink15.PartSyZak = 0;
					this.tableAMDokOperLink15.PartSyStan = 0;
					this.tableAMDokOperLink15.PartSyMod = 0;
					this.tableAMDokOperLink15.IloCzSklad = 0;
					this.tableAMDokOperLink15.PrzeTran = false;
					this.tableAMDokOperLink15.Koment = "";
					this.tableAMDokOperLink15.RokDot = 0;
					this.tableAMDokOperLink15.McDot = 0;
					this.tableAMDokOperLink15.AmPodRozch = 0;
					this.tableAMDokOperLink15.AmPodNarast = 0;
				}
			}
		}
		/// <summary>
		/// Same lookup pattern as LoadTableRow15tableAMDokOper, but against INFODOK, whose
		/// document-number parameter is named NrDokumentuMin. It also records in v_jest_infodok
		/// whether a matching row exists, so other code can branch on that flag instead of
		/// inspecting the table.
		/// </summary>
		private void LoadTableRow113tableINFODOK()
		{
			// Parameter names must match the INFODOK filter in InitDatabase. That filter uses
			// NrDokumentu, not NR_dokumentu as the AMDokOper filter does.
			if (DataSource113tableINFODOK != null)
			{
				DataSource113tableINFODOK.AddQuery("RokSMin", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
				DataSource113tableINFODOK.AddQuery("RokSMax", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
				DataSource113tableINFODOK.AddQuery("GrpNumMin", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
				DataSource113tableINFODOK.AddQuery("GrpNumMax", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
				DataSource113tableINFODOK.AddQuery("NrDokumentuMin", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource113tableINFODOK.AddQuery("NrDokumentuMax", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
				DataSource113tableINFODOK.ReinitSource();
			}
			if (DataSource113tableINFODOK != null)
			{
				// A match sets v_jest_infodok to true after all members are read. Because the
				// setter fires only on change, BindControls runs for the flag only when the
				// previous row had no match.
				if (DataSource113tableINFODOK.HasRow(0))
				{
					System.Data.DataRowView row = DataSource113tableINFODOK.ReadRow(0);
					this.tableINFODOKLink113.ReadIdentity(row);
					this.tableINFODOKLink113.ReadRokS(row);
					this.tableINFODOKLink113.ReadGrpNum(row);
					this.tableINFODOKLink113.ReadNrDokumentu(row);
					this.tableINFODOKLink113.ReadKRST(row);
					this.tableINFODOKLink113.ReadDSP(row);
					this.tableINFODOKLink113.ReadNrInw(row);
					this.tableINFODOKLink113.ReadLiczUmAm(row);
					this.tableINFODOKLink113.ReadRachBilPod(row);
					this.tableINFODOKLink113.ReadMetodaBil(row);
					this.tableINFODOKLink113.ReadMetodaPod(row);
					this.tableINFODOKLink113.ReadStopaUstBil(row);
					this.tableINFODOKLink113.ReadStopaUstPod(row);
					this.tableINFODOKLink113.ReadStopaBil(row);
					this.tableINFODOKLink113.ReadStopaPod(row);
					this.tableINFODOKLink113.ReadWspPodwBil(row);
					this.tableINFODOKLink113.ReadWspPodwPod(row);
					this.tableINFODOKLink113.ReadWspSkupNkup(row);
					this.tableINFODOKLink113.ReadOdpisBmcBil(row);
					this.tableINFODOKLink113.ReadOdpisBpcPod(row);
					this.tableINFODOKLink113.ReadBlokadaBil(row);
					this.tableINFODOKLink113.ReadBlokadaPod(row);
					this.tableINFODOKLink113.ReadSezon(row);
					this.tableINFODOKLink113.ReadMiesSezon(row);
					this.tableINFODOKLink113.ReadOdpisBil(row);
					this.tableINFODOKLink113.ReadOdpisPod(row);
					this.tableINFODOKLink113.ReadUmBiezRR1(row);
					this.tableINFODOKLink113.ReadUmBiezRR2(row);
					this.tableINFODOKLink113.ReadUmBiezMM1(row);
					this.tableINFODOKLink113.ReadUmBiezMM2(row);
					this.tableINFODOKLink113.ReadUmKorRR1(row);
					this.tableINFODOKLink113.ReadUmKorRR2(row);
					this.tableINFODOKLink113.ReadUmKorMM1(row);
					this.tableINFODOKLink113.ReadUmKorMM2(row);
					this.tableINFODOKLink113.ReadUmNarast1(row);
					this.tableINFODOKLink113.ReadUmNarast2(row);
					this.tableINFODOKLink113.ReadAmBilBiezRR1(row);
					this.tableINFODOKLink113.ReadAmBilBiezRR2(row);
					this.tableINFODOKLink113.ReadAmBilBiezMM1(row);
					this.tableINFODOKLink113.ReadAmBilBiezMM2(row);
					this.tableINFODOKLink113.ReadAmBilKorRR1(row);
					this.tableINFODOKLink113.ReadAmBilKorRR2(row);
					this.tableINFODOKLink113.ReadAmBilKorMM1(row);
					this.tableINFODOKLink113.ReadAmBilKorMM2(row);
					this.tableINFODOKLink113.ReadAmPodBiezRR1(row);
					this.tableINFODOKLink113.ReadAmPodBiezRR2(row);
					this.tableINFODOKLink113.ReadAmPodBiezMM1(row);
					this.tableINFODOKLink113.ReadAmPodBiezMM2(row);
					this.tableINFODOKLink113.ReadAmPodKorRR1(row);
					this.tableINFODOKLink113.ReadAmPodKorRR2(row);
					this.tableINFODOKLink113.ReadAmPodKorMM1(row);
					this.tableINFODOKLink113.ReadAmPodKorMM2(row);
					this.tableINFODOKLink113.ReadAmNKUPRR1(row);
					this.tableINFODOKLink113.ReadAmNKUPRR2(row);
					this.tableINFODOKLink113.ReadAmNKUPMM1(row);
					this.tableINFODOKLink113.ReadAmNKUPMM2(row);
					this.tableINFODOKLink113.ReadWskZmianKRST(row);
					this.tableINFODOKLink113.ReadWskModOdpisu(row);
					this.tableINFODOKLink113.ReadPrzeTran(row);
					this.tableINFODOKLink113.ReadAmPodNarast1(row);
					this.tableINFODOKLink113.ReadAmPodNarast2(row);
					this.tableINFODOKLink113.ReadAmBilNarast1(row);
					this.tableINFODOKLink113.ReadAmBilNarast2(row);
					this.tableINFODOKLink113.ReadRok(row);
					this.tableINFODOKLink113.ReadMies(row);
					this.tableINFODOKLink113.ReadSyDok(row);
					// Set last, so handlers of eventUpdate_v_jest_infodok see a fully populated
					// tableINFODOKLink113.
					this.v_jest_infodok = true;
				}
				else
				{
					// The reset follows the table's member shapes. Composite members are cleared
					// through their inner value (RokS.Rok, NrDokumentu.NR_dokumentu,
					// StopaUstBil.Tak_Nie_P and others) rather than assigned directly.
					this.tableINFODOKLink113.ResetIdentity();
					this.tableINFODOKLink113.RokS.Rok = 0;
					this.tableINFODOKLink113.GrpNum = "";
					this.tableINFODOKLink113.NrDokumentu.NR_dokumentu = 0;
					this.tableINFODOKLink113.KRST = 0;
					this.tableINFODOKLink113.DSP = "";
					this.tableINFODOKLink113.NrInw = "";
					this.tableINFODOKLink113.LiczUmAm = "";
					this.tableINFODOKLink113.RachBilPod = "";
					this.tableINFODOKLink113.MetodaBil = "";
					this.tableINFODOKLink113.MetodaPod = "";
					this.tableINFODOKLink113.StopaUstBil.Tak_Nie_P = false;
					this.tableINFODOKLink113.StopaUstPod.Tak_Nie_P = false;
					this.tableINFODOKLink113.StopaBil = 0;
					this.tableINFODOKLink113.StopaPod = 0;
					this.tableINFODOKLink113.WspPodwBil = 0;
					this.tableINFODOKLink113.WspPodwPod = 0;
					this.tableINFODOKLink113.WspSkupNkup = 0;
					this.tableINFODOKLink113.OdpisBmcBil.Tak_Nie_P = false;
					this.tableINFODOKLink113.OdpisBpcPod.Tak_Nie_P = false;
					this.tableINFODOKLink113.BlokadaBil.Tak_Nie_P = false;
					this.tableINFODOKLink113.BlokadaPod.Tak_Nie_P = false;
					this.tableINFODOKLink113.Sezon.Tak_Nie_P = false;
					this.tableINFODOKLink113.MiesSezon = "";
					this.tableINFODOKLink113.OdpisBil = 0;
					this.tableINFODOKLink113.OdpisPod = 0;
					this.tableINFODOKLink113.UmBiezRR1 = 0;
					this.tableINFODOKLink113.UmBiezRR2 = 0;
					this.tableINFODOKLink113.UmBiezMM1 = 0;
					this.tableINFODOKLink113.UmBiezMM2 = 0;
					this.tableINFODOKLink113.UmKorRR1 = 0;
					this.tableINFODOKLink113.UmKorRR2 = 0;
					this.tableINFODOKLink113.UmKorMM1 = 0;
					this.tableINFODOKLink113.UmKorMM2 = 0;
					this.tableINFODOKLink113.UmNarast1 = 0;
					this.tableINFODOKLink113.UmNarast2 = 0;
					this.tableINFODOKLink113.AmBilBiezRR1 = 0;
					this.tableINFODOKLink113.AmBilBiezRR2 = 0;
					this.tableINFODOKLink113.AmBilBiezMM1 = 0;
					this.tableINFODOKLink113.AmBilBiezMM2 = 0;
					this.tableINFODOKLink113.AmBilKorRR1 = 0;
					this.tableINFODOKLink113.AmBilKorRR2 = 0;
					this.tableINFODOKLink113.AmBilKorMM1 = 0;
					this.tableINFODOKLink113.AmBilKorMM2 = 0;
					this.tableINFODOKLink113.AmPodBiezRR1 = 0;
					this.tableINFODOKLink113.AmPodBiezRR2 = 0;
					this.tableINFODOKLink113.AmPodBiezMM1 = 0;
					this.tableINFODOKLink113.AmPodBiezMM2 = 0;
					this.tableINFODOKLink113.AmPodKorRR1 = 0;
					this.tableINFODOKLink113.AmPodKorRR2 = 0;
					this.tableINFODOKLink113.AmPodKorMM1 = 0;
					this.tableINFODOKLink113.AmPodKorMM2 = 0;
					this.tableINFODOKLink113.AmNKUPRR1 = 0;
					this.tableINFODOKLink113.AmNKUPRR2 = 0;
					this.tableINFODOKLink113.AmNKUPMM1 = 0;
					this.tableINFODOKLink113.AmNKUPMM2 = 0;
					this.tableINFODOKLink113.WskZmianKRST.Tak_Nie_P = false;
					this.tableINFODOKLink113.WskModOdpisu.Tak_Nie_P = false;
					this.tableINFODOKLink113.PrzeTran.Tak_Nie_P = false;
					this.tableINFODOKLink113.AmPodNarast1 = 0;
					this.tableINFODOKLink113.AmPodNarast2 = 0;
					this.tableINFODOKLink113.AmBilNarast1 = 0;
					this.tableINFODOKLink113.AmBilNarast2 = 0;
					this.tableINFODOKLink113.Rok.Rok = 0;
					this.tableINFODOKLink113.Mies.Miesiac = 0;
					this.tableINFODOKLink113.SyDok.SY_dokumentu_Z = "";
					// No match leaves the table blank and the flag false. For example, a document
					// with no INFODOK row shows empty values, with v_jest_infodok false.
					this.v_jest_infodok = false;
				}
			}
		}
		/// <summary>
		/// Reloads the AMParAmor row for the main row's year. Only the Okres_obrot bound is set,
		/// because the table is matched on the period alone. A missing row leaves the period at
		/// zero and both dates at Dates.InitialDate.
		/// </summary>
		private void LoadTableRow184tableAMParAmor()
		{
			if (DataSource184tableAMParAmor != null)
			{
				// The main row's year is prepared as the Okres_obrot value. The filter in
				// InitDatabase compares the bracketed column [Okres_obrot.] with @Okres_obrotMin.
				DataSource184tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
				DataSource184tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
				DataSource184tableAMParAmor.ReinitSource();
			}
			if (DataSource184tableAMParAmor != null)
			{
				if (DataSource184tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView row = DataSource184tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink184.ReadIdentity(row);
					this.tableAMParAmorLink184.ReadOkres_obrot(row);
					this.tableAMParAmorLink184.ReadData_BO(row);
					this.tableAMParAmorLink184.ReadData_BZ(row);
				}
				else
				{
					// Blanks the three loaded members so that a year without a matching row shows
					// no stale dates.
					this.tableAMParAmorLink184.ResetIdentity();
					this.tableAMParAmorLink184.Okres_obrot = 0;
					this.tableAMParAmorLink184.Data_BO = Dates.InitialDate;
					this.tableAMParAmorLink184.Data_BZ = Dates.InitialDate;
				}
			}
		}
		/// <summary>
		/// Wires change events to the form. The three key events of the main table go to the
		/// Update_* reload handlers, and every other field event, including those of the four v_*
		/// values, goes straight to BindControls. DataInitialize removes and re-adds all of them
		/// around each row load. Run adds them once before the dialog opens.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Key-field events trigger a requery of the linked tables, not just a redraw. These
			// are the only handlers here that cause database reads.
			tablePrzekazywanie.RokS.eventUpdate_Rok += new EventHandler(Update_RokSTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_GrNum += new EventHandler(Update_GrNumTablePrzekazywanie);
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu += new EventHandler(Update_NrDokTablePrzekazywanie);
			// Non-key main-table fields only need the display refreshed. BindControls itself
			// returns early while executionControl.BindControls is false.
			tablePrzekazywanie.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCz += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskZmianyOdpisu += new EventHandler(BindControls);
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_KontrolaOk += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_PrzeTran += new EventHandler(BindControls);
			// Every loaded AMDokOper member triggers a refresh, so a requery that changes many
			// values can call BindControls many times in one load.
			tableAMDokOperLink15.eventUpdate_RokS += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_GrpNum += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Mies += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDok += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_GrDok += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyOper += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzSyst += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzWyst += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzReal += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzEksl += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzZakup += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DSP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Nazwa += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyMod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaUstBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaUstPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBmcBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBpcPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_BlokadaBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_BlokadaPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Sezon += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MiesSezon += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WPBrutto += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmPrzych += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmRozch += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmBiez += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmKor += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmNarast += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmBilBiez += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmBilKor += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodBiez += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodKor += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmNKUP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DotacjaNKUP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UlgaInw += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WarUlepsz += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDotac += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDostaw += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskRozchCz += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzerzutu += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskLaczenia += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPodzialu += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskZmianKRST += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskUzywania += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskUlepszania += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskWNP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskModOdpisu += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RokProd += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MiesProd += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NrFabr += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Tresc1 += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Tresc2 += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_LpDz += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartKRST += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartDSP += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartNrInw += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyZak += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyStan += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyMod += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_IloCzSklad += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PrzeTran += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Koment += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RokDot += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_McDot += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodRozch += new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodNarast += new EventHandler(BindControls);
			// The form's own flag events are wired here too, so setting v_jest_infodok during a
			// lookup refreshes the controls.
			eventUpdate_v_jest_infodok += new EventHandler(BindControls);
			// INFODOK composite members expose their events on the inner object, for example
			// RokS.eventUpdate_Rok, so subscriptions go through the same path the reset code uses.
			tableINFODOKLink113.RokS.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_GrpNum += new EventHandler(BindControls);
			tableINFODOKLink113.NrDokumentu.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_KRST += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_DSP += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_NrInw += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableINFODOKLink113.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
			tableINFODOKLink113.OdpisBmcBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.OdpisBpcPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MiesSezon += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmNarast1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmNarast2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPRR1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPRR2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPMM1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPMM2 += new EventHandler(BindControls);
			tableINFODOKLink113.WskZmianKRST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.WskModOdpisu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodNarast1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodNarast2 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilNarast1 += new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilNarast2 += new EventHandler(BindControls);
			tableINFODOKLink113.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOKLink113.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableINFODOKLink113.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			// The AMParAmor fields and the remaining form-level values (v_zla_kolejnosc, the file
			// value, v_obsluga_mpk, v_wiele_kont) also refresh the display.
			tableAMParAmorLink184.eventUpdate_Okres_obrot += new EventHandler(BindControls);
			tableAMParAmorLink184.eventUpdate_Data_BO += new EventHandler(BindControls);
			tableAMParAmorLink184.eventUpdate_Data_BZ += new EventHandler(BindControls);
			eventUpdate_v_zla_kolejnosc += new EventHandler(BindControls);
			v_plik_Zm_Klucza.eventUpdate_Pelny_plik += new EventHandler(BindControls);
			eventUpdate_v_obsluga_mpk += new EventHandler(BindControls);
			eventUpdate_v_wiele_kont += new EventHandler(BindControls);
		}
		/// <summary>
		/// Mirror of RegisterUpdateHandlers, in the same order. Removing a freshly created delegate
		/// works because delegates compare equal when target and method match. Each line here must
		/// stay paired with its line in RegisterUpdateHandlers, or a handler is left attached and
		/// runs twice after the next registration.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// The three reload handlers are removed as well, so row loading in DataInitialize
			// cannot trigger nested requeries.
			tablePrzekazywanie.RokS.eventUpdate_Rok -= new EventHandler(Update_RokSTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_GrNum -= new EventHandler(Update_GrNumTablePrzekazywanie);
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(Update_NrDokTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskZmianyOdpisu -= new EventHandler(BindControls);
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_KontrolaOk -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_PrzeTran -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RokS -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_GrpNum -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Mies -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDok -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_GrDok -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyOper -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzSyst -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzWyst -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzReal -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzEksl -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DzZakup -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DSP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyMod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaUstBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaUstPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBmcBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBpcPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Sezon -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MiesSezon -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmPrzych -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmRozch -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmBiez -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmKor -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UmNarast -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmBilBiez -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmBilKor -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodBiez -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodKor -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmNKUP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_DotacjaNKUP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_UlgaInw -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDotac -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_SyDostaw -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPrzerzutu -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskLaczenia -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskPodzialu -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskZmianKRST -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskUzywania -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskUlepszania -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskWNP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_WskModOdpisu -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RokProd -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_MiesProd -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_NrFabr -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Tresc1 -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Tresc2 -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_LpDz -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartKRST -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartDSP -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartNrInw -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyZak -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyStan -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PartSyMod -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_IloCzSklad -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_PrzeTran -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_Koment -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_RokDot -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_McDot -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodRozch -= new EventHandler(BindControls);
			tableAMDokOperLink15.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
			eventUpdate_v_jest_infodok -= new EventHandler(BindControls);
			tableINFODOKLink113.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_GrpNum -= new EventHandler(BindControls);
			tableINFODOKLink113.NrDokumentu.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_KRST -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_DSP -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableINFODOKLink113.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
			tableINFODOKLink113.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_MiesSezon -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmBiezMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmKorMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmNarast1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_UmNarast2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilBiezMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilKorMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodBiezMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodKorMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPRR1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPRR2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPMM1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmNKUPMM2 -= new EventHandler(BindControls);
			tableINFODOKLink113.WskZmianKRST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.WskModOdpisu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodNarast1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmPodNarast2 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilNarast1 -= new EventHandler(BindControls);
			tableINFODOKLink113.eventUpdate_AmBilNarast2 -= new EventHandler(BindControls);
			tableINFODOKLink113.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOKLink113.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableINFODOKLink113.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			tableAMParAmorLink184.eventUpdate_Okres_obrot -= new EventHandler(BindControls);
			tableAMParAmorLink184.eventUpdate_Data_BO -= new EventHandler(BindControls);
			tableAMParAmorLink184.eventUpdate_Data_BZ -= new EventHandler(BindControls);
			eventUpdate_v_zla_kolejnosc -= new EventHandler(BindControls);
			v_plik_Zm_Klucza.eventUpdate_Pelny_plik -= new EventHandler(BindControls);
			eventUpdate_v_obsluga_mpk -= new EventHandler(BindControls);
			eventUpdate_v_wiele_kont -= new EventHandler(BindControls);
		}
		#endregion
		#region Field Registering
		/// <summary>
		/// Registry built by RegisterFields that exposes the form's fields and the table columns by
		/// name. Each entry carries a getter, a setter, a raw setter and a dirty check.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Rebuilds reflect from scratch and registers main-table fields first, then AMDokOper,
		/// v_jest_infodok, INFODOK, AMParAmor and the remaining form values. Both constructors call
		/// it after InitializeComponent. Each table registers its own columns through its Register*
		/// methods.
		/// </summary>
		private void RegisterFields()
		{
			// Creates a new FieldStack bound to this form. Any registry built before is dropped.
			reflect = new FieldStack(this, true);
			tablePrzekazywanie.RegisterRokS(reflect);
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
			tableAMDokOperLink15.RegisterAmPodRozch(reflect);
			tableAMDokOperLink15.RegisterAmPodNarast(reflect);
			// Four delegates per value: read through the property; write through the property,
			// which marks the value dirty and raises its event on change; write the raw field
			// without either; and report the dirty mark. The first setter is the one to use when
			// listeners must react.
			reflect.Register("v-jest infodok", null, typeof(bool),
				delegate() { return v_jest_infodok; },
				delegate(object val) { v_jest_infodok = (bool) val; },
				delegate(object val) { field_v_jest_infodok = (bool) val; },
				delegate() { return isDirty_v_jest_infodok; });
			tableINFODOKLink113.RegisterRokS(reflect);
			tableINFODOKLink113.RegisterGrpNum(reflect);
			tableINFODOKLink113.RegisterNrDokumentu(reflect);
			tableINFODOKLink113.RegisterKRST(reflect);
			tableINFODOKLink113.RegisterDSP(reflect);
			tableINFODOKLink113.RegisterNrInw(reflect);
			tableINFODOKLink113.RegisterLiczUmAm(reflect);
			tableINFODOKLink113.RegisterRachBilPod(reflect);
			tableINFODOKLink113.RegisterMetodaBil(reflect);
			tableINFODOKLink113.RegisterMetodaPod(reflect);
			tableINFODOKLink113.RegisterStopaUstBil(reflect);
			tableINFODOKLink113.RegisterStopaUstPod(reflect);
			tableINFODOKLink113.RegisterStopaBil(reflect);
			tableINFODOKLink113.RegisterStopaPod(reflect);
			tableINFODOKLink113.RegisterWspPodwBil(reflect);
			tableINFODOKLink113.RegisterWspPodwPod(reflect);
			tableINFODOKLink113.RegisterWspSkupNkup(reflect);
			tableINFODOKLink113.RegisterOdpisBmcBil(reflect);
			tableINFODOKLink113.RegisterOdpisBpcPod(reflect);
			tableINFODOKLink113.RegisterBlokadaBil(reflect);
			tableINFODOKLink113.RegisterBlokadaPod(reflect);
			tableINFODOKLink113.RegisterSezon(reflect);
			tableINFODOKLink113.RegisterMiesSezon(reflect);
			tableINFODOKLink113.RegisterOdpisBil(reflect);
			tableINFODOKLink113.RegisterOdpisPod(reflect);
			tableINFODOKLink113.RegisterUmBiezRR1(reflect);
			tableINFODOKLink113.RegisterUmBiezRR2(reflect);
			tableINFODOKLink113.RegisterUmBiezMM1(reflect);
			tableINFODOKLink113.RegisterUmBiezMM2(reflect);
			tableINFODOKLink113.RegisterUmKorRR1(reflect);
			tableINFODOKLink113.RegisterUmKorRR2(reflect);
			tableINFODOKLink113.RegisterUmKorMM1(reflect);
			tableINFODOKLink113.RegisterUmKorMM2(reflect);
			tableINFODOKLink113.RegisterUmNarast1(reflect);
			tableINFODOKLink113.RegisterUmNarast2(reflect);
			tableINFODOKLink113.RegisterAmBilBiezRR1(reflect);
			tableINFODOKLink113.RegisterAmBilBiezRR2(reflect);
			tableINFODOKLink113.RegisterAmBilBiezMM1(reflect);
			tableINFODOKLink113.RegisterAmBilBiezMM2(reflect);
			tableINFODOKLink113.RegisterAmBilKorRR1(reflect);
			tableINFODOKLink113.RegisterAmBilKorRR2(reflect);
			tableINFODOKLink113.RegisterAmBilKorMM1(reflect);
			tableINFODOKLink113.RegisterAmBilKorMM2(reflect);
			tableINFODOKLink113.RegisterAmPodBiezRR1(reflect);
			tableINFODOKLink113.RegisterAmPodBiezRR2(reflect);
			tableINFODOKLink113.RegisterAmPodBiezMM1(reflect);
			tableINFODOKLink113.RegisterAmPodBiezMM2(reflect);
			tableINFODOKLink113.RegisterAmPodKorRR1(reflect);
			tableINFODOKLink113.RegisterAmPodKorRR2(reflect);
			tableINFODOKLink113.RegisterAmPodKorMM1(reflect);
			tableINFODOKLink113.RegisterAmPodKorMM2(reflect);
			tableINFODOKLink113.RegisterAmNKUPRR1(reflect);
			tableINFODOKLink113.RegisterAmNKUPRR2(reflect);
			tableINFODOKLink113.RegisterAmNKUPMM1(reflect);
			tableINFODOKLink113.RegisterAmNKUPMM2(reflect);
			tableINFODOKLink113.RegisterWskZmianKRST(reflect);
			tableINFODOKLink113.RegisterWskModOdpisu(reflect);
			tableINFODOKLink113.RegisterPrzeTran(reflect);
			tableINFODOKLink113.RegisterAmPodNarast1(reflect);
			tableINFODOKLink113.RegisterAmPodNarast2(reflect);
			tableINFODOKLink113.RegisterAmBilNarast1(reflect);
			tableINFODOKLink113.RegisterAmBilNarast2(reflect);
			tableINFODOKLink113.RegisterRok(reflect);
			tableINFODOKLink113.RegisterMies(reflect);
			tableINFODOKLink113.RegisterSyDok(reflect);
			tableAMParAmorLink184.RegisterOkres_obrot(reflect);
			tableAMParAmorLink184.RegisterData_BO(reflect);
			tableAMParAmorLink184.RegisterData_BZ(reflect);
			// Same four-delegate registration as v_jest_infodok, for the flag that RowInitialize
			// checks after TaskKolejnosc.
			reflect.Register("v-zla kolejnosc", null, typeof(bool),
				delegate() { return v_zla_kolejnosc; },
				delegate(object val) { v_zla_kolejnosc = (bool) val; },
				delegate(object val) { field_v_zla_kolejnosc = (bool) val; },
				delegate() { return isDirty_v_zla_kolejnosc; });
			// The file value registers itself through its own Register method, under the name
			// given here.
			data_v_plik_Zm_Klucza.Register(reflect, "v-plik Zm.Klucza");
			// Registration for v_obsluga_mpk. Writes through the second delegate mark it dirty.
			// Writes through the third do not.
			reflect.Register("v-obsluga mpk", null, typeof(bool),
				delegate() { return v_obsluga_mpk; },
				delegate(object val) { v_obsluga_mpk = (bool) val; },
				delegate(object val) { field_v_obsluga_mpk = (bool) val; },
				delegate() { return isDirty_v_obsluga_mpk; });
			// Registration for v_wiele_kont, with the same delegate roles as the entries above.
			reflect.Register("v-wiele kont", null, typeof(bool),
				delegate() { return v_wiele_kont; },
				delegate(object val) { v_wiele_kont = (bool) val; },
				delegate(object val) { field_v_wiele_kont = (bool) val; },
				delegate() { return isDirty_v_wiele_kont; });
		}
		#endregion
		#region Dirty Marking and Controls Binding
		/// <summary>
		/// Clears every dirty mark, both the form's own flags and the file value and through each
		/// table's ResetDirty. RowLoadData calls it after a row is loaded, so the values just read
		/// count as the baseline and not as user changes.
		/// </summary>
		void ResetDirty()
		{
			isDirty_v_jest_infodok = false;
			isDirty_v_zla_kolejnosc = false;
			v_plik_Zm_Klucza.isDirty_Pelny_plik = false;
			isDirty_v_obsluga_mpk = false;
			isDirty_v_wiele_kont = false;
			tablePrzekazywanie.ResetDirty();
			tableAMDokOperLink15.ResetDirty();
			tableINFODOKLink113.ResetDirty();
			tableAMParAmorLink184.ResetDirty();
		}
		#endregion
		/// <summary>
		/// Factory used by callers to create the form. It always uses the parent-taking constructor
		/// and returns a new instance on each call.
		/// </summary>
		public static PlusPrzekazywanie_ZM_ODP_MILARO Provide(Object parentControl)
		{
			return new PlusPrzekazywanie_ZM_ODP_MILARO(parentControl);
		}
		/// <summary>
		/// Runs once per dialog, from InitializeForm before InitDatabase. It turns off binding,
		/// passes the current Pelny_plik to IPlusiNazwa_ROB_losowy, stores the sub-program's
		/// RET_Plik_roboczy.Pelny_plik back into v_plik_Zm_Klucza, then turns binding back on.
		/// </summary>
		private void TaskInitialize()
		{
			// With binding off, the Pelny_plik update event reaches BindControls but returns at
			// once, so the screen is not refreshed halfway through the call.
			this.executionControl.BindControls = false;
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run ((this.v_plik_Zm_Klucza.Pelny_plik));
			// Writing Pelny_plik raises its update event. That event is registered in Run before
			// the dialog opens, so it fires here but is held back by the binding flag.
			this.v_plik_Zm_Klucza.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			ProcessKeys(true);
			this.executionControl.BindControls = true;
		}
		/// <summary>
		/// Counterpart of TaskInitialize, reached from Terminate. It passes the current Pelny_plik
		/// to IPlusiKasuj_ROB and stores P_Plik_roboczy back. It then clears IsActive, so a second
		/// call returns at the guard without running the sub-program again.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Skips all work when the execution control is no longer active.
			if (!this.executionControl.IsActive) return;
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run ((this.v_plik_Zm_Klucza.Pelny_plik));
			this.v_plik_Zm_Klucza.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
			ProcessKeys(true);
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Per-row processing run by InitializeForm after each successful RowLoadData. It fetches
		/// two parameters into v_obsluga_mpk and v_wiele_kont, runs TaskKolejnosc, then either
		/// starts the report task or runs the document check. When the check passes it starts
		/// Przekazywanie. ProcessKeys after each step handles keys queued while the sub-program
		/// ran.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clears the finalize mark so the RowFinalize that follows this row does its work
			// once.
			this.executionControl.FinalizeRecord = false;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Sends the program name, the current row's year, a parameter name and the current
			// flag value. The answer comes back in RET_LOG.Tak_Nie_P and replaces v_obsluga_mpk.
			ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", tablePrzekazywanie.RokS.Rok, "A_ROZKOSZ", v_obsluga_mpk);
			this.v_obsluga_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			// A second instance is provided for the second parameter. The field keeps this
			// instance, which is the one later terminated and closed.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run ("AMOR", tablePrzekazywanie.RokS.Rok, "A_DODZDMPK", v_wiele_kont);
			this.v_wiele_kont = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			// The ordering check runs before anything reads v_zla_kolejnosc. Both conditions below
			// depend on the value it has once TaskKolejnosc.Run returns.
			TaskKolejnosc = Kolejnosc.Provide(this);
			TaskKolejnosc.Run();
			ProcessKeys(true);
			// On a failed ordering check the report task runs first. The next condition then
			// forces KontrolaOk to false, so the row is written back as not passing.
			if (v_zla_kolejnosc) {
				TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
				TaskLink_Create_Raport.Run();
				ProcessKeys(true);
			}
			if (v_zla_kolejnosc) {
				tablePrzekazywanie.KontrolaOk = false;
			}
			// Hides the start-of-record parking control once per row. The control stays hidden for
			// the rest of the dialog.
			recordInitControl.Visible = false;
			// The document check runs only when the ordering check passed. It receives the row's
			// year, group, document number, the current KontrolaOk and the letter "Z", and its
			// PAR_Kontrola_ok result overwrites KontrolaOk.
			if (!v_zla_kolejnosc) {
				ProgSolraNix_dokumentow_PR_MILARO = ClassRepository.Repository.Provide<ISolraNix_dokumentow_PR_MILARO>(this);
				ProgSolraNix_dokumentow_PR_MILARO.Run (tablePrzekazywanie.RokS.Rok, tablePrzekazywanie.GrNum, tablePrzekazywanie.NrDok.NR_dokumentu, tablePrzekazywanie.KontrolaOk, "Z");
				tablePrzekazywanie.KontrolaOk = ProgSolraNix_dokumentow_PR_MILARO.PAR_Kontrola_ok;
				ProcessKeys(true);
				// A passing check starts a new Przekazywanie task. Any task left from an earlier
				// row is terminated first, so at most one such task is tracked at a time. Example:
				// rows 0 and 2 pass and row 1 fails; row 2 terminates the task started for row 0
				// and then starts its own.
				if (tablePrzekazywanie.KontrolaOk) {
					if (TaskPrzekazywanie != null) TaskPrzekazywanie.Terminate();
					TaskPrzekazywanie = Przekazywanie.Provide(this);
					TaskPrzekazywanie.Run();
					ProcessKeys(true);
				}
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// No per-row content step besides handling pending keys. The call is kept so the
		/// InitializeForm loop runs the same three phases for every row.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs its body at most once per row. The first call sets FinalizeRecord, so the later
		/// call from Terminate after the last row returns at once.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		/// <summary>
		/// Builds the query sources for all four tables. The main table gets a fixed filter and
		/// order and is opened with InitSource. The three linked tables get their filters and
		/// orders only, since the per-row parameter values are supplied later by the load code.
		/// InitializeForm calls it once, and ProcessKeys calls it again on cancel or refresh.
		/// </summary>
		void InitDatabase()
		{
			// Puts the execution control back into its saved mode before the queries are rebuilt,
			// so IsCreateMode and the related checks in DataInitialize and InitializeForm see that
			// mode.
			executionControl.RestoreCurrentMode();
			// Column list for the main table. DataInitialize reads exactly these columns, and the
			// create-mode branch clears the same set.
			tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianyOdpisu,SyDok,SyZak,SyStan,Komentarz,KontrolaOk,PrzeTran");
			tablePrzekazywanie.CreateTable();
			// A row passes when WskZmianyOdpisu equals the prepared true value and either
			// @KomentarzMinOption is 1 or Komentarz equals the Komentarz bound. Example: if
			// Users.User(0) is "abc", the bound is prepared from "ABC".
			tablePrzekazywanie.SetWhereFilter("(WskZmianyOdpisu = @WskZmianyOdpisuMin) AND ((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin)))");
			// A custom sort on the execution control overrides the default key order. Row numbers
			// passed to RowLoadData follow whichever order is chosen here.
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(2, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			if (DataSourcetablePrzekazywanie != null)
			{
				// Both bounds of WskZmianyOdpisu are prepared from true. The filter compares
				// against the Min value.
				DataSourcetablePrzekazywanie.AddQuery("WskZmianyOdpisuMin", this.tablePrzekazywanie.PrepareWskZmianyOdpisu(true));
				DataSourcetablePrzekazywanie.AddQuery("WskZmianyOdpisuMax", this.tablePrzekazywanie.PrepareWskZmianyOdpisu(true));
				// The Komentarz bounds are added with AddOption, not AddQuery. The filter pairs
				// this name with @KomentarzMinOption, and the user name is upper-cased before it
				// is prepared.
				DataSourcetablePrzekazywanie.AddOption("KomentarzMin", this.tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
				DataSourcetablePrzekazywanie.AddOption("KomentarzMax", this.tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
				// The main source is opened once here. The linked sources are opened later by
				// ReinitSource in the load code, once their key parameters are known.
				DataSourcetablePrzekazywanie.InitSource();
			}
			// Column list for AMDokOper. The Read and reset sequences in
			// LoadTableRow15tableAMDokOper and DataInitialize follow the same order.
			tableAMDokOperLink15.SetFields("RokS,GrpNum,NR_dokumentu,KRST,NrInw,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,RokDot,McDot,AmPodRozch,AmPodNarast");
			tableAMDokOperLink15.CreateTable();
			// Exact match on the three keys. The @ names are the ones filled by the AddQuery calls
			// with the same names.
			tableAMDokOperLink15.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink15.SetOrder(tableAMDokOperLink15.GetKey(4, true));
			// Only stored here. It is queried on each row load once the key parameters are set.
			DataSource15tableAMDokOper = tableAMDokOperLink15.GetSource();
			// Column list for INFODOK, matching the Read sequence in LoadTableRow113tableINFODOK.
			tableINFODOKLink113.SetFields("RokS,GrpNum,NrDokumentu,KRST,DSP,NrInw,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,UmBiezRR1,UmBiezRR2,UmBiezMM1,UmBiezMM2,UmKorRR1,UmKorRR2,UmKorMM1,UmKorMM2,UmNarast1,UmNarast2,AmBilBiezRR1,AmBilBiezRR2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorRR1,AmBilKorRR2,AmBilKorMM1,AmBilKorMM2,AmPodBiezRR1,AmPodBiezRR2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorRR1,AmPodKorRR2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,WskZmianKRST,WskModOdpisu,PrzeTran,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Rok,Mies,SyDok");
			tableINFODOKLink113.CreateTable();
			// INFODOK matches on the same three keys, but its document column and parameter are
			// called NrDokumentu.
			tableINFODOKLink113.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
			tableINFODOKLink113.SetOrder(tableINFODOKLink113.GetKey(4, true));
			DataSource113tableINFODOK = tableINFODOKLink113.GetSource();
			// The period column is written in brackets because its name ends in a dot. Without the
			// brackets the column name would not parse in the field list or the filter.
			tableAMParAmorLink184.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
			tableAMParAmorLink184.CreateTable();
			tableAMParAmorLink184.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink184.SetOrder(tableAMParAmorLink184.GetKey(1, true));
			DataSource184tableAMParAmor = tableAMParAmorLink184.GetSource();
		}

		/// <summary>
		/// Entry point. It creates a new execution control and gives it the GUI flow callback, the
		/// form-init callback and the termination callback. It wires change handlers, then shows
		/// the form modally. The row processing runs inside InitializeForm, which the execution
		/// control invokes; nothing in this class calls InitializeForm directly.
		/// </summary>
		public virtual void Run()
		{
			// A new control is created on every Run, so state such as IsTerminating or
			// FinalizeRecord from an earlier run does not carry over.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Handlers are registered before the dialog shows, so field changes made by
			// TaskInitialize already reach BindControls.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// Shuts the form down once. The order is: finish the current row, run TaskFinalize,
		/// terminate every child task and sub-program that exists, clear IsActive, detach handlers,
		/// close child forms and this form, and finally drop the data sources and reset the table
		/// identities.
		/// </summary>
		public virtual void Terminate()
		{
			// The flag is set before any work. When CloseForm leads to Close and then OnClosed,
			// the nested Terminate call returns here instead of repeating the shutdown.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// RowFinalize and TaskFinalize run before the children are terminated, so any
			// sub-program they start still has a live parent.
			RowFinalize();
			TaskFinalize();
			if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.Terminate ();
			if (TaskKolejnosc != null) TaskKolejnosc.Terminate ();
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.Terminate ();
			if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
			if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (ProgSolraNix_dokumentow_PR_MILARO != null) ProgSolraNix_dokumentow_PR_MILARO.Terminate();
			executionControl.IsActive = false;
			// Handlers are removed before the data sources are cleared and the identities reset,
			// so those resets cannot trigger BindControls or a requery on a closing form.
			UnregisterUpdateHandlers();
			CloseForm();
			// After this the load methods do nothing, because each checks its source for null.
			DataSourcetablePrzekazywanie = null;
			tablePrzekazywanie.ResetIdentity();
			DataSource15tableAMDokOper = null;
			tableAMDokOperLink15.ResetIdentity();
			DataSource113tableINFODOK = null;
			tableINFODOKLink113.ResetIdentity();
			DataSource184tableAMParAmor = null;
			tableAMParAmorLink184.ResetIdentity();
		}
		/// <summary>
		/// Handles closing from outside, for example when the user closes the window. IsOnClosed is
		/// set first, so the Terminate that follows does not call Close a second time from
		/// CloseForm.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			// Returns focus to the parent program before the base class finishes closing.
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Closes the forms of every child task and sub-program that exists, then this form. Close
		/// is skipped when the form is hidden or already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.CloseForm();
			if (TaskKolejnosc != null) TaskKolejnosc.CloseForm();
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.CloseForm();
			if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
			if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (ProgSolraNix_dokumentow_PR_MILARO != null) ProgSolraNix_dokumentow_PR_MILARO.CloseForm();
			// Example: Terminate called from InitializeForm while the form is visible calls Close
			// here. That raises OnClosed, which sets IsOnClosed and calls Terminate, and that call
			// returns at the IsTerminating guard.
			if (this.Visible && !executionControl.IsOnClosed) Close();
		}
		/// <summary>
		/// A click anywhere on the form sends focus back to the control the execution control
		/// treats as current, as long as the form is active.
		/// </summary>
		void PlusPrzekazywanie_ZM_ODP_MILARO_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		/// <summary>
		/// Loads row RowNumber into the tables and reports whether there was one. Keys and binding
		/// are switched off during the load. On success the controls are bound, dirty marks are
		/// cleared and keys are re-enabled. On failure only the dirty marks are cleared and keys
		/// are re-enabled. The InitializeForm loop stops at the first false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys stays on while DataInitialize runs, so key handling cannot act on a
			// half-loaded row.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool success = DataInitialize (RowNumber);
			// The row number is recorded even when the load failed, so the execution control
			// always holds the last row that was attempted.
			executionControl.CurrentDataRow = RowNumber;
			bool eof = false;
			executionControl.BindControls = true;
			// On success, BindControls runs once before the dirty reset and once after keys are
			// re-enabled.
			if (success && !eof) {
				BindControls ();
				// Clearing dirty marks after the load makes the values just read the baseline, so
				// only later edits count as changes.
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls ();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Fills the tables for RowNumber. Outside create mode it reads the main row and then runs
		/// the three linked lookups inline. In create mode it blanks the main table and looks the
		/// linked rows up with those blank keys. Handlers are detached for the whole operation and
		/// re-attached on every exit path. It returns false only when there is no source or no row
		/// at that number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Detaching first means key fields rewritten during the read cannot fire
			// Update_RokSTablePrzekazywanie and its siblings, which would requery the linked
			// tables in mid-load.
			this.UnregisterUpdateHandlers();
			// Existing rows are read only outside create mode. In create mode there is no main row
			// to read.
			if (!executionControl.IsCreateMode)
			{
				tablePrzekazywanie.ResetIdentity();
				tableAMDokOperLink15.ResetIdentity();
				tableINFODOKLink113.ResetIdentity();
				tableAMParAmorLink184.ResetIdentity();
				// Each early exit re-registers the handlers before returning. Without that, a
				// failed load would leave the form deaf to field changes from then on.
				if (DataSourcetablePrzekazywanie == null) {
					this.RegisterUpdateHandlers();
					return false;
				}
				// Example: the source holds 3 rows. Rows 0 to 2 load; RowNumber 3 fails this check
				// and returns false, which ends the loop in InitializeForm.
				if (!DataSourcetablePrzekazywanie.HasRow(RowNumber)) {
					this.RegisterUpdateHandlers();
					return false;
				}
				// Reads every main-table column listed in SetFields. The linked lookups below use
				// the key values just read.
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
				// The linked lookups run inline with the same steps as
				// LoadTableRow15tableAMDokOper, LoadTableRow113tableINFODOK and
				// LoadTableRow184tableAMParAmor. A change to one of those methods has to be
				// repeated here and in the create-mode branch.
				if (DataSource15tableAMDokOper != null)
				{
					DataSource15tableAMDokOper.AddQuery("RokSMin", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("RokSMax", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("GrpNumMin", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("GrpNumMax", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.ReinitSource();
				}
				if (DataSource15tableAMDokOper != null)
				{
					if (DataSource15tableAMDokOper.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource15tableAMDokOper.ReadRow(0);
						this.tableAMDokOperLink15.ReadIdentity(DataRow);
						this.tableAMDokOperLink15.ReadRokS(DataRow);
						this.tableAMDokOperLink15.ReadGrpNum(DataRow);
						this.tableAMDokOperLink15.ReadNR_dokumentu(DataRow);
						this.tableAMDokOperLink15.ReadKRST(DataRow);
						this.tableAMDokOperLink15.ReadNrInw(DataRow);
						this.tableAMDokOperLink15.ReadRok(DataRow);
						this.tableAMDokOperLink15.ReadMies(DataRow);
						this.tableAMDokOperLink15.ReadSyDok(DataRow);
						this.tableAMDokOperLink15.ReadGrDok(DataRow);
						this.tableAMDokOperLink15.ReadSyOper(DataRow);
						this.tableAMDokOperLink15.ReadDzSyst(DataRow);
						this.tableAMDokOperLink15.ReadDzWyst(DataRow);
						this.tableAMDokOperLink15.ReadDzReal(DataRow);
						this.tableAMDokOperLink15.ReadDzEksl(DataRow);
						this.tableAMDokOperLink15.ReadDzZakup(DataRow);
						this.tableAMDokOperLink15.ReadDSP(DataRow);
						this.tableAMDokOperLink15.ReadNazwa(DataRow);
						this.tableAMDokOperLink15.ReadSyZak(DataRow);
						this.tableAMDokOperLink15.ReadSyStan(DataRow);
						this.tableAMDokOperLink15.ReadSyMod(DataRow);
						this.tableAMDokOperLink15.ReadLiczUmAm(DataRow);
						this.tableAMDokOperLink15.ReadRachBilPod(DataRow);
						this.tableAMDokOperLink15.ReadMetodaBil(DataRow);
						this.tableAMDokOperLink15.ReadMetodaPod(DataRow);
						this.tableAMDokOperLink15.ReadStopaUstBil(DataRow);
						this.tableAMDokOperLink15.ReadStopaUstPod(DataRow);
						this.tableAMDokOperLink15.ReadStopaBil(DataRow);
						this.tableAMDokOperLink15.ReadStopaPod(DataRow);
						this.tableAMDokOperLink15.ReadWspPodwBil(DataRow);
						this.tableAMDokOperLink15.ReadWspPodwPod(DataRow);
						this.tableAMDokOperLink15.ReadWspSkupNkup(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBmcBil(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBpcPod(DataRow);
						this.tableAMDokOperLink15.ReadBlokadaBil(DataRow);
						this.tableAMDokOperLink15.ReadBlokadaPod(DataRow);
						this.tableAMDokOperLink15.ReadSezon(DataRow);
						this.tableAMDokOperLink15.ReadMiesSezon(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBil(DataRow);
						this.tableAMDokOperLink15.ReadOdpisPod(DataRow);
						this.tableAMDokOperLink15.ReadWPBrutto(DataRow);
						this.tableAMDokOperLink15.ReadUmPrzych(DataRow);
						this.tableAMDokOperLink15.ReadUmRozch(DataRow);
						this.tableAMDokOperLink15.ReadUmBiez(DataRow);
						this.tableAMDokOperLink15.ReadUmKor(DataRow);
						this.tableAMDokOperLink15.ReadUmNarast(DataRow);
						this.tableAMDokOperLink15.ReadAmBilBiez(DataRow);
						this.tableAMDokOperLink15.ReadAmBilKor(DataRow);
						this.tableAMDokOperLink15.ReadAmPodBiez(DataRow);
						this.tableAMDokOperLink15.ReadAmPodKor(DataRow);
						this.tableAMDokOperLink15.ReadAmNKUP(DataRow);
						this.tableAMDokOperLink15.ReadDotacjaNKUP(DataRow);
						this.tableAMDokOperLink15.ReadUlgaInw(DataRow);
						this.tableAMDokOperLink15.ReadWarUlepsz(DataRow);
						this.tableAMDokOperLink15.ReadSyRoMaj(DataRow);
						this.tableAMDokOperLink15.ReadSyGrRoMaj(DataRow);
						this.tableAMDokOperLink15.ReadSyGoWy(DataRow);
						this.tableAMDokOperLink15.ReadSyDotac(DataRow);
						this.tableAMDokOperLink15.ReadSyRodzDz(DataRow);
						this.tableAMDokOperLink15.ReadSyRodzWNP(DataRow);
						this.tableAMDokOperLink15.ReadSyGrWNP(DataRow);
						this.tableAMDokOperLink15.ReadSyTyp(DataRow);
						this.tableAMDokOperLink15.ReadSyDostaw(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzychCa(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzychCz(DataRow);
						this.tableAMDokOperLink15.ReadWskRozchCa(DataRow);
						this.tableAMDokOperLink15.ReadWskRozchCz(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzerzutu(DataRow);
						this.tableAMDokOperLink15.ReadWskLaczenia(DataRow);
						this.tableAMDokOperLink15.ReadWskPodzialu(DataRow);
						this.tableAMDokOperLink15.ReadWskZmianKRST(DataRow);
						this.tableAMDokOperLink15.ReadWskUzywania(DataRow);
						this.tableAMDokOperLink15.ReadWskUlepszania(DataRow);
						this.tableAMDokOperLink15.ReadWskWNP(DataRow);
						this.tableAMDokOperLink15.ReadWskModOdpisu(DataRow);
						this.tableAMDokOperLink15.ReadRokProd(DataRow);
						this.tableAMDokOperLink15.ReadMiesProd(DataRow);
						this.tableAMDokOperLink15.ReadNrFabr(DataRow);
						this.tableAMDokOperLink15.ReadTresc1(DataRow);
						this.tableAMDokOperLink15.ReadTresc2(DataRow);
						this.tableAMDokOperLink15.ReadLpDz(DataRow);
						this.tableAMDokOperLink15.ReadPartKRST(DataRow);
						this.tableAMDokOperLink15.ReadPartDSP(DataRow);
						this.tableAMDokOperLink15.ReadPartNrInw(DataRow);
						this.tableAMDokOperLink15.ReadPartSyZak(DataRow);
						this.tableAMDokOperLink15.ReadPartSyStan(DataRow);
						this.tableAMDokOperLink15.ReadPartSyMod(DataRow);
						this.tableAMDokOperLink15.ReadIloCzSklad(DataRow);
						this.tableAMDokOperLink15.ReadPrzeTran(DataRow);
						this.tableAMDokOperLink15.ReadKoment(DataRow);
						this.tableAMDokOperLink15.ReadRokDot(DataRow);
						this.tableAMDokOperLink15.ReadMcDot(DataRow);
						this.tableAMDokOperLink15.ReadAmPodRozch(DataRow);
						this.tableAMDokOperLink15.ReadAmPodNarast(DataRow);
					} else {
						this.tableAMDokOperLink15.ResetIdentity();
						this.tableAMDokOperLink15.RokS = 0;
						this.tableAMDokOperLink15.GrpNum = "";
						this.tableAMDokOperLink15.NR_dokumentu = 0;
						this.tableAMDokOperLink15.KRST = 0;
						this.tableAMDokOperLink15.NrInw = "";
						this.tableAMDokOperLink15.Rok = 0;
						this.tableAMDokOperLink15.Mies = 0;
						this.tableAMDokOperLink15.SyDok = "";
						this.tableAMDokOperLink15.GrDok = "";
						this.tableAMDokOperLink15.SyOper = "";
						this.tableAMDokOperLink15.DzSyst = Dates.InitialDate;
						this.tableAMDokOperLink15.DzWyst = Dates.InitialDate;
						this.tableAMDokOperLink15.DzReal = Dates.InitialDate;
						this.tableAMDokOperLink15.DzEksl = Dates.InitialDate;
						this.tableAMDokOperLink15.DzZakup = Dates.InitialDate;
						this.tableAMDokOperLink15.DSP = "";
						this.tableAMDokOperLink15.Nazwa = "";
						this.tableAMDokOperLink15.SyZak = 0;
						this.tableAMDokOperLink15.SyStan = 0;
						this.tableAMDokOperLink15.SyMod = 0;
						this.tableAMDokOperLink15.LiczUmAm = "";
						this.tableAMDokOperLink15.RachBilPod = "";
						this.tableAMDokOperLink15.MetodaBil = "";
						this.tableAMDokOperLink15.MetodaPod = "";
						this.tableAMDokOperLink15.StopaUstBil = false;
						this.tableAMDokOperLink15.StopaUstPod = false;
						this.tableAMDokOperLink15.StopaBil = 0;
						this.tableAMDokOperLink15.StopaPod = 0;
						this.tableAMDokOperLink15.WspPodwBil = 0;
						this.tableAMDokOperLink15.WspPodwPod = 0;
						this.tableAMDokOperLink15.WspSkupNkup = 0;
						this.tableAMDokOperLink15.OdpisBmcBil = false;
						this.tableAMDokOperLink15.OdpisBpcPod = false;
						this.tableAMDokOperLink15.BlokadaBil = false;
						this.tableAMDokOperLink15.BlokadaPod = false;
						this.tableAMDokOperLink15.Sezon = false;
						this.tableAMDokOperLink15.MiesSezon = "";
						this.tableAMDokOperLink15.OdpisBil = 0;
						this.tableAMDokOperLink15.OdpisPod = 0;
						this.tableAMDokOperLink15.WPBrutto = 0;
						this.tableAMDokOperLink15.UmPrzych = 0;
						this.tableAMDokOperLink15.UmRozch = 0;
						this.tableAMDokOperLink15.UmBiez = 0;
						this.tableAMDokOperLink15.UmKor = 0;
						this.tableAMDokOperLink15.UmNarast = 0;
						this.tableAMDokOperLink15.AmBilBiez = 0;
						this.tableAMDokOperLink15.AmBilKor = 0;
						this.tableAMDokOperLink15.AmPodBiez = 0;
						this.tableAMDokOperLink15.AmPodKor = 0;
						this.tableAMDokOperLink15.AmNKUP = 0;
						this.tableAMDokOperLink15.DotacjaNKUP = 0;
						this.tableAMDokOperLink15.UlgaInw = 0;
						this.tableAMDokOperLink15.WarUlepsz = 0;
						this.tableAMDokOperLink15.SyRoMaj = "";
						this.tableAMDokOperLink15.SyGrRoMaj = "";
						this.tableAMDokOperLink15.SyGoWy = "";
						this.tableAMDokOperLink15.SyDotac = "";
						this.tableAMDokOperLink15.SyRodzDz = "";
						this.tableAMDokOperLink15.SyRodzWNP = "";
						this.tableAMDokOperLink15.SyGrWNP = "";
						this.tableAMDokOperLink15.SyTyp = "";
						this.tableAMDokOperLink15.SyDostaw = 0;
						this.tableAMDokOperLink15.WskPrzychCa = false;
						this.tableAMDokOperLink15.WskPrzychCz = false;
						this.tableAMDokOperLink15.WskRozchCa = false;
						this.tableAMDokOperLink15.WskRozchCz = false;
						this.tableAMDokOperLink15.WskPrzerzutu = false;
						this.tableAMDokOperLink15.WskLaczenia = false;
						this.tableAMDokOperLink15.WskPodzialu = false;
						this.tableAMDokOperLink15.WskZmianKRST = false;
						this.tableAMDokOperLink15.WskUzywania = false;
						this.tableAMDokOperLink15.WskUlepszania = false;
						this.tableAMDokOperLink15.WskWNP = false;
						this.tableAMDokOperLink15.WskModOdpisu = false;
						this.tableAMDokOperLink15.RokProd = 0;
						this.tableAMDokOperLink15.MiesProd = 0;
						this.tableAMDokOperLink15.NrFabr = "";
						this.tableAMDokOperLink15.Tresc1 = "";
						this.tableAMDokOperLink15.Tresc2 = "";
						this.tableAMDokOperLink15.LpDz = 0;
						this.tableAMDokOperLink15.PartKRST = 0;
						this.tableAMDokOperLink15.PartDSP = "";
						this.tableAMDokOperLink15.PartNrInw = "";
						this.tableAMDokOperLink15.PartSyZak = 0;
						this.tableAMDokOperLink15.PartSyStan = 0;
						this.tableAMDokOperLink15.PartSyMod = 0;
						this.tableAMDokOperLink15.IloCzSklad = 0;
						this.tableAMDokOperLink15.PrzeTran = false;
						this.tableAMDokOperLink15.Koment = "";
						this.tableAMDokOperLink15.RokDot = 0;
						this.tableAMDokOperLink15.McDot = 0;
						this.tableAMDokOperLink15.AmPodRozch = 0;
						this.tableAMDokOperLink15.AmPodNarast = 0;
					}
				}
				// Same INFODOK lookup as LoadTableRow113tableINFODOK. v_jest_infodok is set here
				// while handlers are detached, so its event does not trigger BindControls at this
				// point.
				if (DataSource113tableINFODOK != null)
				{
					DataSource113tableINFODOK.AddQuery("RokSMin", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource113tableINFODOK.AddQuery("RokSMax", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource113tableINFODOK.AddQuery("GrpNumMin", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource113tableINFODOK.AddQuery("GrpNumMax", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource113tableINFODOK.AddQuery("NrDokumentuMin", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource113tableINFODOK.AddQuery("NrDokumentuMax", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource113tableINFODOK.ReinitSource();
				}
				if (DataSource113tableINFODOK != null)
				{
					if (DataSource113tableINFODOK.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource113tableINFODOK.ReadRow(0);
						this.tableINFODOKLink113.ReadIdentity(DataRow);
						this.tableINFODOKLink113.ReadRokS(DataRow);
						this.tableINFODOKLink113.ReadGrpNum(DataRow);
						this.tableINFODOKLink113.ReadNrDokumentu(DataRow);
						this.tableINFODOKLink113.ReadKRST(DataRow);
						this.tableINFODOKLink113.ReadDSP(DataRow);
						this.tableINFODOKLink113.ReadNrInw(DataRow);
						this.tableINFODOKLink113.ReadLiczUmAm(DataRow);
						this.tableINFODOKLink113.ReadRachBilPod(DataRow);
						this.tableINFODOKLink113.ReadMetodaBil(DataRow);
						this.tableINFODOKLink113.ReadMetodaPod(DataRow);
						this.tableINFODOKLink113.ReadStopaUstBil(DataRow);
						this.tableINFODOKLink113.ReadStopaUstPod(DataRow);
						this.tableINFODOKLink113.ReadStopaBil(DataRow);
						this.tableINFODOKLink113.ReadStopaPod(DataRow);
						this.tableINFODOKLink113.ReadWspPodwBil(DataRow);
						this.tableINFODOKLink113.ReadWspPodwPod(DataRow);
						this.tableINFODOKLink113.ReadWspSkupNkup(DataRow);
						this.tableINFODOKLink113.ReadOdpisBmcBil(DataRow);
						this.tableINFODOKLink113.ReadOdpisBpcPod(DataRow);
						this.tableINFODOKLink113.ReadBlokadaBil(DataRow);
						this.tableINFODOKLink113.ReadBlokadaPod(DataRow);
						this.tableINFODOKLink113.ReadSezon(DataRow);
						this.tableINFODOKLink113.ReadMiesSezon(DataRow);
						this.tableINFODOKLink113.ReadOdpisBil(DataRow);
						this.tableINFODOKLink113.ReadOdpisPod(DataRow);
						this.tableINFODOKLink113.ReadUmBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadUmBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadUmBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadUmBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadUmKorRR1(DataRow);
						this.tableINFODOKLink113.ReadUmKorRR2(DataRow);
						this.tableINFODOKLink113.ReadUmKorMM1(DataRow);
						this.tableINFODOKLink113.ReadUmKorMM2(DataRow);
						this.tableINFODOKLink113.ReadUmNarast1(DataRow);
						this.tableINFODOKLink113.ReadUmNarast2(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorRR1(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorRR2(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorMM1(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorMM2(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorRR1(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorRR2(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorMM1(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorMM2(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPRR1(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPRR2(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPMM1(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPMM2(DataRow);
						this.tableINFODOKLink113.ReadWskZmianKRST(DataRow);
						this.tableINFODOKLink113.ReadWskModOdpisu(DataRow);
						this.tableINFODOKLink113.ReadPrzeTran(DataRow);
						this.tableINFODOKLink113.ReadAmPodNarast1(DataRow);
						this.tableINFODOKLink113.ReadAmPodNarast2(DataRow);
						this.tableINFODOKLink113.ReadAmBilNarast1(DataRow);
						this.tableINFODOKLink113.ReadAmBilNarast2(DataRow);
						this.tableINFODOKLink113.ReadRok(DataRow);
						this.tableINFODOKLink113.ReadMies(DataRow);
						this.tableINFODOKLink113.ReadSyDok(DataRow);
						this.v_jest_infodok = true;
					} else {
						this.tableINFODOKLink113.ResetIdentity();
						this.tableINFODOKLink113.RokS.Rok = 0;
						this.tableINFODOKLink113.GrpNum = "";
						this.tableINFODOKLink113.NrDokumentu.NR_dokumentu = 0;
						this.tableINFODOKLink113.KRST = 0;
						this.tableINFODOKLink113.DSP = "";
						this.tableINFODOKLink113.NrInw = "";
						this.tableINFODOKLink113.LiczUmAm = "";
						this.tableINFODOKLink113.RachBilPod = "";
						this.tableINFODOKLink113.MetodaBil = "";
						this.tableINFODOKLink113.MetodaPod = "";
						this.tableINFODOKLink113.StopaUstBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.StopaUstPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.StopaBil = 0;
						this.tableINFODOKLink113.StopaPod = 0;
						this.tableINFODOKLink113.WspPodwBil = 0;
						this.tableINFODOKLink113.WspPodwPod = 0;
						this.tableINFODOKLink113.WspSkupNkup = 0;
						this.tableINFODOKLink113.OdpisBmcBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.OdpisBpcPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.BlokadaBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.BlokadaPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.Sezon.Tak_Nie_P = false;
						this.tableINFODOKLink113.MiesSezon = "";
						this.tableINFODOKLink113.OdpisBil = 0;
						this.tableINFODOKLink113.OdpisPod = 0;
						this.tableINFODOKLink113.UmBiezRR1 = 0;
						this.tableINFODOKLink113.UmBiezRR2 = 0;
						this.tableINFODOKLink113.UmBiezMM1 = 0;
						this.tableINFODOKLink113.UmBiezMM2 = 0;
						this.tableINFODOKLink113.UmKorRR1 = 0;
						this.tableINFODOKLink113.UmKorRR2 = 0;
						this.tableINFODOKLink113.UmKorMM1 = 0;
						this.tableINFODOKLink113.UmKorMM2 = 0;
						this.tableINFODOKLink113.UmNarast1 = 0;
						this.tableINFODOKLink113.UmNarast2 = 0;
						this.tableINFODOKLink113.AmBilBiezRR1 = 0;
						this.tableINFODOKLink113.AmBilBiezRR2 = 0;
						this.tableINFODOKLink113.AmBilBiezMM1 = 0;
						this.tableINFODOKLink113.AmBilBiezMM2 = 0;
						this.tableINFODOKLink113.AmBilKorRR1 = 0;
						this.tableINFODOKLink113.AmBilKorRR2 = 0;
						this.tableINFODOKLink113.AmBilKorMM1 = 0;
						this.tableINFODOKLink113.AmBilKorMM2 = 0;
						this.tableINFODOKLink113.AmPodBiezRR1 = 0;
						this.tableINFODOKLink113.AmPodBiezRR2 = 0;
						this.tableINFODOKLink113.AmPodBiezMM1 = 0;
						this.tableINFODOKLink113.AmPodBiezMM2 = 0;
						this.tableINFODOKLink113.AmPodKorRR1 = 0;
						this.tableINFODOKLink113.AmPodKorRR2 = 0;
						this.tableINFODOKLink113.AmPodKorMM1 = 0;
						this.tableINFODOKLink113.AmPodKorMM2 = 0;
						this.tableINFODOKLink113.AmNKUPRR1 = 0;
						this.tableINFODOKLink113.AmNKUPRR2 = 0;
						this.tableINFODOKLink113.AmNKUPMM1 = 0;
						this.tableINFODOKLink113.AmNKUPMM2 = 0;
						this.tableINFODOKLink113.WskZmianKRST.Tak_Nie_P = false;
						this.tableINFODOKLink113.WskModOdpisu.Tak_Nie_P = false;
						this.tableINFODOKLink113.PrzeTran.Tak_Nie_P = false;
						this.tableINFODOKLink113.AmPodNarast1 = 0;
						this.tableINFODOKLink113.AmPodNarast2 = 0;
						this.tableINFODOKLink113.AmBilNarast1 = 0;
						this.tableINFODOKLink113.AmBilNarast2 = 0;
						this.tableINFODOKLink113.Rok.Rok = 0;
						this.tableINFODOKLink113.Mies.Miesiac = 0;
						this.tableINFODOKLink113.SyDok.SY_dokumentu_Z = "";
						this.v_jest_infodok = false;
					}
				}
				// Year-only lookup of the AMParAmor row, as in LoadTableRow184tableAMParAmor.
				if (DataSource184tableAMParAmor != null)
				{
					DataSource184tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
					DataSource184tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
					DataSource184tableAMParAmor.ReinitSource();
				}
				if (DataSource184tableAMParAmor != null)
				{
					if (DataSource184tableAMParAmor.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource184tableAMParAmor.ReadRow(0);
						this.tableAMParAmorLink184.ReadIdentity(DataRow);
						this.tableAMParAmorLink184.ReadOkres_obrot(DataRow);
						this.tableAMParAmorLink184.ReadData_BO(DataRow);
						this.tableAMParAmorLink184.ReadData_BZ(DataRow);
					} else {
						this.tableAMParAmorLink184.ResetIdentity();
						this.tableAMParAmorLink184.Okres_obrot = 0;
						this.tableAMParAmorLink184.Data_BO = Dates.InitialDate;
						this.tableAMParAmorLink184.Data_BZ = Dates.InitialDate;
					}
				}
			}
			else
			{
				// Create mode: each main-table field is set to its empty value, then the linked
				// tables are looked up with those blank keys. In that case the linked tables come
				// out blank unless a linked row happens to match those empty keys.
				tablePrzekazywanie.ResetIdentity();
				tableAMDokOperLink15.ResetIdentity();
				tableINFODOKLink113.ResetIdentity();
				tableAMParAmorLink184.ResetIdentity();
				// The blank values are written through their properties and composite members, in
				// the order of the SetFields list.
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
				// The linked lookups from here on repeat the existing-row branch exactly, keyed on
				// the blank values just set.
				if (DataSource15tableAMDokOper != null)
				{
					DataSource15tableAMDokOper.AddQuery("RokSMin", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("RokSMax", this.tableAMDokOperLink15.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource15tableAMDokOper.AddQuery("GrpNumMin", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("GrpNumMax", this.tableAMDokOperLink15.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMin", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.AddQuery("NR_dokumentuMax", this.tableAMDokOperLink15.PrepareNR_dokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource15tableAMDokOper.ReinitSource();
				}
				if (DataSource15tableAMDokOper != null)
				{
					if (DataSource15tableAMDokOper.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource15tableAMDokOper.ReadRow(0);
						this.tableAMDokOperLink15.ReadIdentity(DataRow);
						this.tableAMDokOperLink15.ReadRokS(DataRow);
						this.tableAMDokOperLink15.ReadGrpNum(DataRow);
						this.tableAMDokOperLink15.ReadNR_dokumentu(DataRow);
						this.tableAMDokOperLink15.ReadKRST(DataRow);
						this.tableAMDokOperLink15.ReadNrInw(DataRow);
						this.tableAMDokOperLink15.ReadRok(DataRow);
						this.tableAMDokOperLink15.ReadMies(DataRow);
						this.tableAMDokOperLink15.ReadSyDok(DataRow);
						this.tableAMDokOperLink15.ReadGrDok(DataRow);
						this.tableAMDokOperLink15.ReadSyOper(DataRow);
						this.tableAMDokOperLink15.ReadDzSyst(DataRow);
						this.tableAMDokOperLink15.ReadDzWyst(DataRow);
						this.tableAMDokOperLink15.ReadDzReal(DataRow);
						this.tableAMDokOperLink15.ReadDzEksl(DataRow);
						this.tableAMDokOperLink15.ReadDzZakup(DataRow);
						this.tableAMDokOperLink15.ReadDSP(DataRow);
						this.tableAMDokOperLink15.ReadNazwa(DataRow);
						this.tableAMDokOperLink15.ReadSyZak(DataRow);
						this.tableAMDokOperLink15.ReadSyStan(DataRow);
						this.tableAMDokOperLink15.ReadSyMod(DataRow);
						this.tableAMDokOperLink15.ReadLiczUmAm(DataRow);
						this.tableAMDokOperLink15.ReadRachBilPod(DataRow);
						this.tableAMDokOperLink15.ReadMetodaBil(DataRow);
						this.tableAMDokOperLink15.ReadMetodaPod(DataRow);
						this.tableAMDokOperLink15.ReadStopaUstBil(DataRow);
						this.tableAMDokOperLink15.ReadStopaUstPod(DataRow);
						this.tableAMDokOperLink15.ReadStopaBil(DataRow);
						this.tableAMDokOperLink15.ReadStopaPod(DataRow);
						this.tableAMDokOperLink15.ReadWspPodwBil(DataRow);
						this.tableAMDokOperLink15.ReadWspPodwPod(DataRow);
						this.tableAMDokOperLink15.ReadWspSkupNkup(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBmcBil(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBpcPod(DataRow);
						this.tableAMDokOperLink15.ReadBlokadaBil(DataRow);
						this.tableAMDokOperLink15.ReadBlokadaPod(DataRow);
						this.tableAMDokOperLink15.ReadSezon(DataRow);
						this.tableAMDokOperLink15.ReadMiesSezon(DataRow);
						this.tableAMDokOperLink15.ReadOdpisBil(DataRow);
						this.tableAMDokOperLink15.ReadOdpisPod(DataRow);
						this.tableAMDokOperLink15.ReadWPBrutto(DataRow);
						this.tableAMDokOperLink15.ReadUmPrzych(DataRow);
						this.tableAMDokOperLink15.ReadUmRozch(DataRow);
						this.tableAMDokOperLink15.ReadUmBiez(DataRow);
						this.tableAMDokOperLink15.ReadUmKor(DataRow);
						this.tableAMDokOperLink15.ReadUmNarast(DataRow);
						this.tableAMDokOperLink15.ReadAmBilBiez(DataRow);
						this.tableAMDokOperLink15.ReadAmBilKor(DataRow);
						this.tableAMDokOperLink15.ReadAmPodBiez(DataRow);
						this.tableAMDokOperLink15.ReadAmPodKor(DataRow);
						this.tableAMDokOperLink15.ReadAmNKUP(DataRow);
						this.tableAMDokOperLink15.ReadDotacjaNKUP(DataRow);
						this.tableAMDokOperLink15.ReadUlgaInw(DataRow);
						this.tableAMDokOperLink15.ReadWarUlepsz(DataRow);
						this.tableAMDokOperLink15.ReadSyRoMaj(DataRow);
						this.tableAMDokOperLink15.ReadSyGrRoMaj(DataRow);
						this.tableAMDokOperLink15.ReadSyGoWy(DataRow);
						this.tableAMDokOperLink15.ReadSyDotac(DataRow);
						this.tableAMDokOperLink15.ReadSyRodzDz(DataRow);
						this.tableAMDokOperLink15.ReadSyRodzWNP(DataRow);
						this.tableAMDokOperLink15.ReadSyGrWNP(DataRow);
						this.tableAMDokOperLink15.ReadSyTyp(DataRow);
						this.tableAMDokOperLink15.ReadSyDostaw(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzychCa(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzychCz(DataRow);
						this.tableAMDokOperLink15.ReadWskRozchCa(DataRow);
						this.tableAMDokOperLink15.ReadWskRozchCz(DataRow);
						this.tableAMDokOperLink15.ReadWskPrzerzutu(DataRow);
						this.tableAMDokOperLink15.ReadWskLaczenia(DataRow);
						this.tableAMDokOperLink15.ReadWskPodzialu(DataRow);
						this.tableAMDokOperLink15.ReadWskZmianKRST(DataRow);
						this.tableAMDokOperLink15.ReadWskUzywania(DataRow);
						this.tableAMDokOperLink15.ReadWskUlepszania(DataRow);
						this.tableAMDokOperLink15.ReadWskWNP(DataRow);
						this.tableAMDokOperLink15.ReadWskModOdpisu(DataRow);
						this.tableAMDokOperLink15.ReadRokProd(DataRow);
						this.tableAMDokOperLink15.ReadMiesProd(DataRow);
						this.tableAMDokOperLink15.ReadNrFabr(DataRow);
						this.tableAMDokOperLink15.ReadTresc1(DataRow);
						this.tableAMDokOperLink15.ReadTresc2(DataRow);
						this.tableAMDokOperLink15.ReadLpDz(DataRow);
						this.tableAMDokOperLink15.ReadPartKRST(DataRow);
						this.tableAMDokOperLink15.ReadPartDSP(DataRow);
						this.tableAMDokOperLink15.ReadPartNrInw(DataRow);
						this.tableAMDokOperLink15.ReadPartSyZak(DataRow);
						this.tableAMDokOperLink15.ReadPartSyStan(DataRow);
						this.tableAMDokOperLink15.ReadPartSyMod(DataRow);
						this.tableAMDokOperLink15.ReadIloCzSklad(DataRow);
						this.tableAMDokOperLink15.ReadPrzeTran(DataRow);
						this.tableAMDokOperLink15.ReadKoment(DataRow);
						this.tableAMDokOperLink15.ReadRokDot(DataRow);
						this.tableAMDokOperLink15.ReadMcDot(DataRow);
						this.tableAMDokOperLink15.ReadAmPodRozch(DataRow);
						this.tableAMDokOperLink15.ReadAmPodNarast(DataRow);
					} else {
						this.tableAMDokOperLink15.ResetIdentity();
						this.tableAMDokOperLink15.RokS = 0;
						this.tableAMDokOperLink15.GrpNum = "";
						this.tableAMDokOperLink15.NR_dokumentu = 0;
						this.tableAMDokOperLink15.KRST = 0;
						this.tableAMDokOperLink15.NrInw = "";
						this.tableAMDokOperLink15.Rok = 0;
						this.tableAMDokOperLink15.Mies = 0;
						this.tableAMDokOperLink15.SyDok = "";
						this.tableAMDokOperLink15.GrDok = "";
						this.tableAMDokOperLink15.SyOper = "";
						this.tableAMDokOperLink15.DzSyst = Dates.InitialDate;
						this.tableAMDokOperLink15.DzWyst = Dates.InitialDate;
						this.tableAMDokOperLink15.DzReal = Dates.InitialDate;
						this.tableAMDokOperLink15.DzEksl = Dates.InitialDate;
						this.tableAMDokOperLink15.DzZakup = Dates.InitialDate;
						this.tableAMDokOperLink15.DSP = "";
						this.tableAMDokOperLink15.Nazwa = "";
						this.tableAMDokOperLink15.SyZak = 0;
						this.tableAMDokOperLink15.SyStan = 0;
						this.tableAMDokOperLink15.SyMod = 0;
						this.tableAMDokOperLink15.LiczUmAm = "";
						this.tableAMDokOperLink15.RachBilPod = "";
						this.tableAMDokOperLink15.MetodaBil = "";
						this.tableAMDokOperLink15.MetodaPod = "";
						this.tableAMDokOperLink15.StopaUstBil = false;
						this.tableAMDokOperLink15.StopaUstPod = false;
						this.tableAMDokOperLink15.StopaBil = 0;
						this.tableAMDokOperLink15.StopaPod = 0;
						this.tableAMDokOperLink15.WspPodwBil = 0;
						this.tableAMDokOperLink15.WspPodwPod = 0;
						this.tableAMDokOperLink15.WspSkupNkup = 0;
						this.tableAMDokOperLink15.OdpisBmcBil = false;
						this.tableAMDokOperLink15.OdpisBpcPod = false;
						this.tableAMDokOperLink15.BlokadaBil = false;
						this.tableAMDokOperLink15.BlokadaPod = false;
						this.tableAMDokOperLink15.Sezon = false;
						this.tableAMDokOperLink15.MiesSezon = "";
						this.tableAMDokOperLink15.OdpisBil = 0;
						this.tableAMDokOperLink15.OdpisPod = 0;
						this.tableAMDokOperLink15.WPBrutto = 0;
						this.tableAMDokOperLink15.UmPrzych = 0;
						this.tableAMDokOperLink15.UmRozch = 0;
						this.tableAMDokOperLink15.UmBiez = 0;
						this.tableAMDokOperLink15.UmKor = 0;
						this.tableAMDokOperLink15.UmNarast = 0;
						this.tableAMDokOperLink15.AmBilBiez = 0;
						this.tableAMDokOperLink15.AmBilKor = 0;
						this.tableAMDokOperLink15.AmPodBiez = 0;
						this.tableAMDokOperLink15.AmPodKor = 0;
						this.tableAMDokOperLink15.AmNKUP = 0;
						this.tableAMDokOperLink15.DotacjaNKUP = 0;
						this.tableAMDokOperLink15.UlgaInw = 0;
						this.tableAMDokOperLink15.WarUlepsz = 0;
						this.tableAMDokOperLink15.SyRoMaj = "";
						this.tableAMDokOperLink15.SyGrRoMaj = "";
						this.tableAMDokOperLink15.SyGoWy = "";
						this.tableAMDokOperLink15.SyDotac = "";
						this.tableAMDokOperLink15.SyRodzDz = "";
						this.tableAMDokOperLink15.SyRodzWNP = "";
						this.tableAMDokOperLink15.SyGrWNP = "";
						this.tableAMDokOperLink15.SyTyp = "";
						this.tableAMDokOperLink15.SyDostaw = 0;
						this.tableAMDokOperLink15.WskPrzychCa = false;
						this.tableAMDokOperLink15.WskPrzychCz = false;
						this.tableAMDokOperLink15.WskRozchCa = false;
						this.tableAMDokOperLink15.WskRozchCz = false;
						this.tableAMDokOperLink15.WskPrzerzutu = false;
						this.tableAMDokOperLink15.WskLaczenia = false;
						this.tableAMDokOperLink15.WskPodzialu = false;
						this.tableAMDokOperLink15.WskZmianKRST = false;
						this.tableAMDokOperLink15.WskUzywania = false;
						this.tableAMDokOperLink15.WskUlepszania = false;
						this.tableAMDokOperLink15.WskWNP = false;
						this.tableAMDokOperLink15.WskModOdpisu = false;
						this.tableAMDokOperLink15.RokProd = 0;
						this.tableAMDokOperLink15.MiesProd = 0;
						this.tableAMDokOperLink15.NrFabr = "";
						this.tableAMDokOperLink15.Tresc1 = "";
						this.tableAMDokOperLink15.Tresc2 = "";
						this.tableAMDokOperLink15.LpDz = 0;
						this.tableAMDokOperLink15.PartKRST = 0;
						this.tableAMDokOperLink15.PartDSP = "";
						this.tableAMDokOperLink15.PartNrInw = "";
						this.tableAMDokOperLink15.PartSyZak = 0;
						this.tableAMDokOperLink15.PartSyStan = 0;
						this.tableAMDokOperLink15.PartSyMod = 0;
						this.tableAMDokOperLink15.IloCzSklad = 0;
						this.tableAMDokOperLink15.PrzeTran = false;
						this.tableAMDokOperLink15.Koment = "";
						this.tableAMDokOperLink15.RokDot = 0;
						this.tableAMDokOperLink15.McDot = 0;
						this.tableAMDokOperLink15.AmPodRozch = 0;
						this.tableAMDokOperLink15.AmPodNarast = 0;
					}
				}
				if (DataSource113tableINFODOK != null)
				{
					DataSource113tableINFODOK.AddQuery("RokSMin", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource113tableINFODOK.AddQuery("RokSMax", this.tableINFODOKLink113.PrepareRokS(this.tablePrzekazywanie.RokS.Rok));
					DataSource113tableINFODOK.AddQuery("GrpNumMin", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource113tableINFODOK.AddQuery("GrpNumMax", this.tableINFODOKLink113.PrepareGrpNum(this.tablePrzekazywanie.GrNum));
					DataSource113tableINFODOK.AddQuery("NrDokumentuMin", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource113tableINFODOK.AddQuery("NrDokumentuMax", this.tableINFODOKLink113.PrepareNrDokumentu(this.tablePrzekazywanie.NrDok.NR_dokumentu));
					DataSource113tableINFODOK.ReinitSource();
				}
				if (DataSource113tableINFODOK != null)
				{
					if (DataSource113tableINFODOK.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource113tableINFODOK.ReadRow(0);
						this.tableINFODOKLink113.ReadIdentity(DataRow);
						this.tableINFODOKLink113.ReadRokS(DataRow);
						this.tableINFODOKLink113.ReadGrpNum(DataRow);
						this.tableINFODOKLink113.ReadNrDokumentu(DataRow);
						this.tableINFODOKLink113.ReadKRST(DataRow);
						this.tableINFODOKLink113.ReadDSP(DataRow);
						this.tableINFODOKLink113.ReadNrInw(DataRow);
						this.tableINFODOKLink113.ReadLiczUmAm(DataRow);
						this.tableINFODOKLink113.ReadRachBilPod(DataRow);
						this.tableINFODOKLink113.ReadMetodaBil(DataRow);
						this.tableINFODOKLink113.ReadMetodaPod(DataRow);
						this.tableINFODOKLink113.ReadStopaUstBil(DataRow);
						this.tableINFODOKLink113.ReadStopaUstPod(DataRow);
						this.tableINFODOKLink113.ReadStopaBil(DataRow);
						this.tableINFODOKLink113.ReadStopaPod(DataRow);
						this.tableINFODOKLink113.ReadWspPodwBil(DataRow);
						this.tableINFODOKLink113.ReadWspPodwPod(DataRow);
						this.tableINFODOKLink113.ReadWspSkupNkup(DataRow);
						this.tableINFODOKLink113.ReadOdpisBmcBil(DataRow);
						this.tableINFODOKLink113.ReadOdpisBpcPod(DataRow);
						this.tableINFODOKLink113.ReadBlokadaBil(DataRow);
						this.tableINFODOKLink113.ReadBlokadaPod(DataRow);
						this.tableINFODOKLink113.ReadSezon(DataRow);
						this.tableINFODOKLink113.ReadMiesSezon(DataRow);
						this.tableINFODOKLink113.ReadOdpisBil(DataRow);
						this.tableINFODOKLink113.ReadOdpisPod(DataRow);
						this.tableINFODOKLink113.ReadUmBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadUmBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadUmBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadUmBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadUmKorRR1(DataRow);
						this.tableINFODOKLink113.ReadUmKorRR2(DataRow);
						this.tableINFODOKLink113.ReadUmKorMM1(DataRow);
						this.tableINFODOKLink113.ReadUmKorMM2(DataRow);
						this.tableINFODOKLink113.ReadUmNarast1(DataRow);
						this.tableINFODOKLink113.ReadUmNarast2(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadAmBilBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorRR1(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorRR2(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorMM1(DataRow);
						this.tableINFODOKLink113.ReadAmBilKorMM2(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezRR1(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezRR2(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezMM1(DataRow);
						this.tableINFODOKLink113.ReadAmPodBiezMM2(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorRR1(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorRR2(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorMM1(DataRow);
						this.tableINFODOKLink113.ReadAmPodKorMM2(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPRR1(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPRR2(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPMM1(DataRow);
						this.tableINFODOKLink113.ReadAmNKUPMM2(DataRow);
						this.tableINFODOKLink113.ReadWskZmianKRST(DataRow);
						this.tableINFODOKLink113.ReadWskModOdpisu(DataRow);
						this.tableINFODOKLink113.ReadPrzeTran(DataRow);
						this.tableINFODOKLink113.ReadAmPodNarast1(DataRow);
						this.tableINFODOKLink113.ReadAmPodNarast2(DataRow);
						this.tableINFODOKLink113.ReadAmBilNarast1(DataRow);
						this.tableINFODOKLink113.ReadAmBilNarast2(DataRow);
						this.tableINFODOKLink113.ReadRok(DataRow);
						this.tableINFODOKLink113.ReadMies(DataRow);
						this.tableINFODOKLink113.ReadSyDok(DataRow);
						this.v_jest_infodok = true;
					} else {
						this.tableINFODOKLink113.ResetIdentity();
						this.tableINFODOKLink113.RokS.Rok = 0;
						this.tableINFODOKLink113.GrpNum = "";
						this.tableINFODOKLink113.NrDokumentu.NR_dokumentu = 0;
						this.tableINFODOKLink113.KRST = 0;
						this.tableINFODOKLink113.DSP = "";
						this.tableINFODOKLink113.NrInw = "";
						this.tableINFODOKLink113.LiczUmAm = "";
						this.tableINFODOKLink113.RachBilPod = "";
						this.tableINFODOKLink113.MetodaBil = "";
						this.tableINFODOKLink113.MetodaPod = "";
						this.tableINFODOKLink113.StopaUstBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.StopaUstPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.StopaBil = 0;
						this.tableINFODOKLink113.StopaPod = 0;
						this.tableINFODOKLink113.WspPodwBil = 0;
						this.tableINFODOKLink113.WspPodwPod = 0;
						this.tableINFODOKLink113.WspSkupNkup = 0;
						this.tableINFODOKLink113.OdpisBmcBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.OdpisBpcPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.BlokadaBil.Tak_Nie_P = false;
						this.tableINFODOKLink113.BlokadaPod.Tak_Nie_P = false;
						this.tableINFODOKLink113.Sezon.Tak_Nie_P = false;
						this.tableINFODOKLink113.MiesSezon = "";
						this.tableINFODOKLink113.OdpisBil = 0;
						this.tableINFODOKLink113.OdpisPod = 0;
						this.tableINFODOKLink113.UmBiezRR1 = 0;
						this.tableINFODOKLink113.UmBiezRR2 = 0;
						this.tableINFODOKLink113.UmBiezMM1 = 0;
						this.tableINFODOKLink113.UmBiezMM2 = 0;
						this.tableINFODOKLink113.UmKorRR1 = 0;
						this.tableINFODOKLink113.UmKorRR2 = 0;
						this.tableINFODOKLink113.UmKorMM1 = 0;
						this.tableINFODOKLink113.UmKorMM2 = 0;
						this.tableINFODOKLink113.UmNarast1 = 0;
						this.tableINFODOKLink113.UmNarast2 = 0;
						this.tableINFODOKLink113.AmBilBiezRR1 = 0;
						this.tableINFODOKLink113.AmBilBiezRR2 = 0;
						this.tableINFODOKLink113.AmBilBiezMM1 = 0;
						this.tableINFODOKLink113.AmBilBiezMM2 = 0;
						this.tableINFODOKLink113.AmBilKorRR1 = 0;
						this.tableINFODOKLink113.AmBilKorRR2 = 0;
						this.tableINFODOKLink113.AmBilKorMM1 = 0;
						this.tableINFODOKLink113.AmBilKorMM2 = 0;
						this.tableINFODOKLink113.AmPodBiezRR1 = 0;
						this.tableINFODOKLink113.AmPodBiezRR2 = 0;
						this.tableINFODOKLink113.AmPodBiezMM1 = 0;
						this.tableINFODOKLink113.AmPodBiezMM2 = 0;
						this.tableINFODOKLink113.AmPodKorRR1 = 0;
						this.tableINFODOKLink113.AmPodKorRR2 = 0;
						this.tableINFODOKLink113.AmPodKorMM1 = 0;
						this.tableINFODOKLink113.AmPodKorMM2 = 0;
						this.tableINFODOKLink113.AmNKUPRR1 = 0;
						this.tableINFODOKLink113.AmNKUPRR2 = 0;
						this.tableINFODOKLink113.AmNKUPMM1 = 0;
						this.tableINFODOKLink113.AmNKUPMM2 = 0;
						this.tableINFODOKLink113.WskZmianKRST.Tak_Nie_P = false;
						this.tableINFODOKLink113.WskModOdpisu.Tak_Nie_P = false;
						this.tableINFODOKLink113.PrzeTran.Tak_Nie_P = false;
						this.tableINFODOKLink113.AmPodNarast1 = 0;
						this.tableINFODOKLink113.AmPodNarast2 = 0;
						this.tableINFODOKLink113.AmBilNarast1 = 0;
						this.tableINFODOKLink113.AmBilNarast2 = 0;
						this.tableINFODOKLink113.Rok.Rok = 0;
						this.tableINFODOKLink113.Mies.Miesiac = 0;
						this.tableINFODOKLink113.SyDok.SY_dokumentu_Z = "";
						this.v_jest_infodok = false;
					}
				}
				if (DataSource184tableAMParAmor != null)
				{
					DataSource184tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
					DataSource184tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink184.PrepareOkres_obrot(this.tablePrzekazywanie.RokS.Rok));
					DataSource184tableAMParAmor.ReinitSource();
				}
				if (DataSource184tableAMParAmor != null)
				{
					if (DataSource184tableAMParAmor.HasRow(0))
					{
						System.Data.DataRowView DataRow = DataSource184tableAMParAmor.ReadRow(0);
						this.tableAMParAmorLink184.ReadIdentity(DataRow);
						this.tableAMParAmorLink184.ReadOkres_obrot(DataRow);
						this.tableAMParAmorLink184.ReadData_BO(DataRow);
						this.tableAMParAmorLink184.ReadData_BZ(DataRow);
					} else {
						this.tableAMParAmorLink184.ResetIdentity();
						this.tableAMParAmorLink184.Okres_obrot = 0;
						this.tableAMParAmorLink184.Data_BO = Dates.InitialDate;
						this.tableAMParAmorLink184.Data_BZ = Dates.InitialDate;
					}
				}
			}
			// Handlers are restored on the success path as well, so field changes after the load
			// trigger reloads and rebinding again.
			this.RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles buffered key input. Child programs get the keys first. If this form cannot
		/// accept keys, the buffer is cleared. Otherwise it takes one batch, lets the main program
		/// claim it, then checks close, cancel, exit, refresh and field-move events. Anything left
		/// goes to the global handler and is sent back when sendKeyBack is true. It then calls
		/// itself again until the buffer is empty.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try {
				// Every started child task and sub-program gets the keys before this form looks at
				// them.
				if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.ProcessKeys (sendKeyBack);
				if (TaskKolejnosc != null) TaskKolejnosc.ProcessKeys (sendKeyBack);
				if (TaskPrzekazywanie != null) TaskPrzekazywanie.ProcessKeys (sendKeyBack);
				if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
				if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
				if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				if (ProgSolraNix_dokumentow_PR_MILARO != null) ProgSolraNix_dokumentow_PR_MILARO.ProcessKeys(sendKeyBack);
				// When the execution control refuses keys for this form, judged relative to
				// recordInitControl, all pending keys are discarded rather than left for a later
				// call.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// Set inside the try so the finally block always clears it, including on the early
				// returns and if an exception is thrown.
				executionControl.DisableKeys = true;
				// Peeks first so an empty buffer returns without consuming anything. PoolKeyBuffer
				// then takes the keys out of the buffer.
				string keys = Keyboard.PeekKeyBuffer();
					if (string.IsNullOrEmpty(keys)) return false;
				keys = Keyboard.PoolKeyBuffer();
				// The main program sees the keys first. When it handles them, keys becomes null so
				// none of the checks below act on the same input.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keys, this)) {
					keys = null;
				}
				// A close or exit event ends the whole form through Terminate.
				if (Keyboard.IsEventKey(keys, EventDefs.EventClose)) {
					this.Terminate ();
					keys = null;
				}
				// Cancel rebuilds every query and reloads from row 0. When there is no row 0 the
				// form terminates instead. Refresh below does the same.
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel)) {
					InitDatabase();
					if (RowLoadData(0)) {
						this.BindControls();
					} else {
						this.Terminate();
					}
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit)) {
					this.Terminate ();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						this.BindControls();
					} else {
						this.Terminate();
					}
					keys = null;
				}
				// A previous-field event moves focus back with Shift+Tab, unless the active
				// control takes the key itself.
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl)) Keyboard.SendShiftTabKey();
					keys = null;
				}
				// A next-field event moves focus forward when the active control does not take the
				// key. If focus moved and keys are not being sent back, the method returns true,
				// which tells ProcessCmdKey the key was handled.
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl) && SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
						return true;
					}
					keys = null;
				}
				// Keys nobody has claimed go to the global event handler. Whatever it returns is
				// pushed back into the input stream only when sendKeyBack is true.
				keys = GlobalEventHandler.HandleGlobalEvents(keys);
					if (sendKeyBack && (keys != null)) Keyboard.SendKeys(keys);
			} finally {
					// Re-enables keys after the batch is handled, however the try block was left.
					executionControl.DisableKeys = false;
			}
			// Reached only when the batch above did not cause a return. The recursive call takes
			// the next batch and stops once the buffer is empty or keys are refused. With two
			// batches queued, this runs twice before the empty-buffer check returns false.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Callback the execution control runs once the dialog is up. It pushes the control onto
		/// FormStack, runs TaskInitialize and InitDatabase, then processes rows from 0 until
		/// RowLoadData fails. It then terminates, pops the stack and closes the form if it is still
		/// visible.
		/// </summary>
		private void InitializeForm()
		{
			// Pushed before any work so the form is on the stack while its sub-programs run. It is
			// removed only after Terminate at the end.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// Row counter loop: each successful load is followed by the three row phases and the
			// write-back. Example: with two rows in update mode, rows 0 and 1 are each updated in
			// all four tables, and the load of row 2 fails and ends the loop.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				// In create mode the main row is inserted, and the linked tables are updated in
				// every mode.
				if (executionControl.IsCreateMode) {
					tablePrzekazywanie.Insert();
					tableAMDokOperLink15.Update();
					tableINFODOKLink113.Update();
					tableAMParAmorLink184.Update();
				}
				if (executionControl.IsUpdateMode) {
					tablePrzekazywanie.Update();
					tableAMDokOperLink15.Update();
					tableINFODOKLink113.Update();
					tableAMParAmorLink184.Update();
				}
				// In delete mode only the main row is deleted. The linked tables still receive
				// Update.
				if (executionControl.IsDeleteMode) {
					tablePrzekazywanie.Delete();
					tableAMDokOperLink15.Update();
					tableINFODOKLink113.Update();
					tableAMParAmorLink184.Update();
				}
				// Lets the application handle pending events between rows, so the dialog stays
				// responsive during a long run.
				executionControl.ApplicationEvents();
			}
			// Terminate runs the shutdown sequence, then the control leaves FormStack and is
			// marked inactive. Close is called only if the form is still visible.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (this.Visible) Close();
		}
		void PlusPrzekazywanie_ZM_ODP_MILARO_Shown(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Flow callback the execution control calls on focus movement. It always returns true.
		/// When the tab index reaches recordFinalizeControl (196), it calls itself with 0, which
		/// does nothing further, and moves focus to the first control so navigation wraps. Any
		/// other index returns at once.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// Records the entered control as current and clears the status message when the current
		/// control differs from the previous one.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// After the number box validates, it becomes the previous control and the active control
		/// becomes current. ExecuteFlow then runs the flow step from one to the other.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Runs the flow step when focus leaves the start-of-record parking control, passing null
		/// as the source control.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Returns at once when this control is already recorded as previous, so the same exit
			// does not run the flow step twice.
			if (executionControl.PreviousControl == sender) return;
				executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
		/// <summary>
		/// With KeyPreview on, the form sees every key first. The key is queued and handled without
		/// sending it back.
		/// </summary>
		private void PlusPrzekazywanie_ZM_ODP_MILARO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// Event-handler form of BindControls, so the many update events can be wired to it. It
		/// ignores both arguments.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Refreshes the display. It returns at once until Run has created the execution control,
		/// and whenever binding is switched off, as during TaskInitialize and RowLoadData.
		/// </summary>
		private void BindControls()
		{
			if ((executionControl == null) || !executionControl.BindControls) return;
			// Hides the window's control box each time the display is refreshed.
			ControlBox = false;
			// Recomputes the number shown in the read-only box from Runtime.IterCount for this
			// form on every refresh.
			decimal EditEmpty_Name_Value = (decimal) Runtime.IterCount (this);
			this.EditEmpty_Name.SetValueIfDifferent(EditEmpty_Name_Value);
			Runtime.UpdateActiveControl (this);
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Routes command keys through the same buffered handling. A true result from ProcessKeys
		/// stops normal processing of the key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the keyboard layer marks to skip go straight to the base class, without being
			// queued.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
				Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Disposes the designer components container when disposing, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the four controls and the form's layout. Both parking controls sit at (-500,
		/// -500), so they can take focus without being seen. Their TabIndex values, 0 and 196,
		/// bracket the tab order that PerformGUI uses. The number box is read-only and disabled,
		/// with no tab stop, and KeyPreview routes key presses to the form's KeyDown handler first.
		/// </summary>
		private void InitializeComponent()
		{
			LabelPrzekazywanie=new WideLabel();
			EditEmpty_Name=new NumberEditor();
			recordFinalizeControl=new CursorParkControl();
			recordInitControl=new CursorParkControl();
			this.SuspendLayout();
			LabelPrzekazywanie.AllowBreak=true;
			LabelPrzekazywanie.BackColor=SystemColors.ButtonFace;
			LabelPrzekazywanie.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			LabelPrzekazywanie.ForeColor=SystemColors.WindowText;
			LabelPrzekazywanie.Location=new Point(15, 13);
			LabelPrzekazywanie.Name="LabelPrzekazywanie";
			LabelPrzekazywanie.Size=new Size(76, 13);
			LabelPrzekazywanie.TabIndex=0;
			LabelPrzekazywanie.TabStop=false;
			LabelPrzekazywanie.Text="Przekazywanie";
			EditEmpty_Name.BackColor=SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle=Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled=false;
			EditEmpty_Name.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EditEmpty_Name.ForeColor=SystemColors.WindowText;
			EditEmpty_Name.Location=new Point(95, 13);
			EditEmpty_Name.Maximum=new decimal(new int[]{1410065407, 2, 0, 0});
			EditEmpty_Name.Minimum=new decimal(new int[]{0, 0, 0, 0});
			EditEmpty_Name.Name="EditEmpty_Name";
			EditEmpty_Name.ReadOnly=true;
			EditEmpty_Name.Size=new Size(78, 15);
			EditEmpty_Name.TabStop=false;
			EditEmpty_Name.TextAlign=ContentAlignment.MiddleRight;
			EditEmpty_Name.Enter+=new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated+=new EventHandler(EditEmpty_Name_Validated);
			recordFinalizeControl.Location=new Point(-500, -500);
			recordFinalizeControl.Name="recordFinalizeControl";
			recordFinalizeControl.Size=new Size(10, 20);
			recordFinalizeControl.TabIndex=196;
			recordFinalizeControl.Enter+=new EventHandler(recordFinalizeControl_Enter);
			recordInitControl.Location=new Point(-500, -500);
			recordInitControl.Name="recordInitControl";
			recordInitControl.Size=new Size(10, 20);
			recordInitControl.TabIndex=0;
			AutoScroll=true;
			BackColor=SystemColors.ButtonFace;
			ClientSize=new Size(198, 37);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelPrzekazywanie);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor=SystemColors.WindowText;
			FormBorderStyle=FormBorderStyle.Sizable;
			KeyPreview=true;
			Location=new Point(256, 188);
			MaximizeBox=false;
			MinimizeBox=false;
			MinimumSize=new Size(1, 1);
			Name="PlusPrzekazywanie_ZM_ODP_MILARO";
			ShowInTaskbar=false;
			StartPosition=FormStartPosition.Manual;
			Text="Przekazywanie";
			Click+=new EventHandler(PlusPrzekazywanie_ZM_ODP_MILARO_Click);
			Shown+=new EventHandler(PlusPrzekazywanie_ZM_ODP_MILARO_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
