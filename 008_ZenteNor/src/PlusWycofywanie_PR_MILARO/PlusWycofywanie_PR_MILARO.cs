/*
 * Runs a row-by-row batch dialog over the transfer rows in tablePrzekazywanie, showing only a
 * running row counter. For each row it reads one matching tableAMDokOperLink14 row keyed by year,
 * group and document number. It loads three flag parameters through IDaj_parametry_Wpisz_domyslne
 * and runs the Kolejnosc task. It then either runs Link_Create_Raport or runs the
 * ISolraNix_dokumentow_PR_MILARO check and, when that passes, the Wycofywanie task, setting
 * PrzeTran from its result. Run wires the ExecutionControl and shows the dialog, and
 * InitializeForm drives the loop and writes each row back according to the current mode. Field
 * change events re-query the linked row and refresh the counter, so they are detached while rows
 * load.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusWycofywanie_PR_MILARO {

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	using KMPRuntime.Auth;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	using ZenteNor.AllPrograms;
	using ZenteNor.Main_Program;

	/// <summary>
	/// Dialog that owns the record buffers for both tables, the four working flags, the child tasks
	/// it starts and the keyboard loop that routes keys to them; the constructors build controls
	/// and field registrations, but nothing processes rows until Run is called.
	/// </summary>
	public class PlusWycofywanie_PR_MILARO : Form, IPlusWycofywanie_PR_MILARO {

		/// <summary>
		/// Format strings handed to Language.Str and Language.ValBool for the four flags' string
		/// properties; the same constant is used for both directions, so a value written through a
		/// _String setter parses with the format it is shown in.
		/// </summary>
		private const string format_v_zla_kolejnosc        = "X";
		private const string format_v_obsluga_mpk          = "X";
		private const string format_v_wiele_zdarzen        = "X";
		private const string format_v_wykazub              = "X";

		/// <summary>
		/// Created in Run; until then it is null, and most methods below dereference it without a
		/// check, so only BindControls is safe to call before Run.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based field registry built in RegisterFields; it exposes the table columns and the
		/// four flags by name together with raw setters and dirty getters.
		/// </summary>
		public KMPRuntime.Lang.FieldStack       reflect;

		/// <summary>
		/// Each flag has a value field and a dirty field; the property setter sets the dirty field
		/// only on a real change, and ResetDirty clears all four after each row load.
		/// </summary>
		public Boolean field_v_zla_kolejnosc;
		public Boolean isDirty_v_zla_kolejnosc;

		public Boolean field_v_obsluga_mpk;
		public Boolean isDirty_v_obsluga_mpk;

		public Boolean field_v_wiele_zdarzen;
		public Boolean isDirty_v_wiele_zdarzen;

		public Boolean field_v_wykazub;
		public Boolean isDirty_v_wykazub;

		/// <summary>
		/// Set only by the one-argument constructor; the parameterless constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public Object                parent;
		/// <summary>
		/// Row source for the outer table, built in InitDatabase with the Komentarz filter and
		/// cleared to null in Terminate; DataInitialize treats null as no more rows.
		/// </summary>
		public DataEngine            DataSourcetablePrzekazywanie;
		/// <summary>
		/// Lookup source for the linked operations table, re-queried for every outer row with the
		/// current year, group and document number; null means the linked buffer is left as it is.
		/// </summary>
		private DataEngine           DataSource14tableAMDokOper;
		/// <summary>
		/// Child tasks started by RowInitialize; each stays referenced after it runs so that
		/// ProcessKeys, CloseForm and Terminate can reach it, and each is checked for null before
		/// use.
		/// </summary>
		public Link_Create_Raport    TaskLink_Create_Raport;
		public Kolejnosc             TaskKolejnosc;
		public Wycofywanie           TaskWycofywanie;

		/// <summary>
		/// Child programs obtained from ClassRepository; RowInitialize replaces
		/// ProgDaj_parametry_Wpisz_domyslne three times per row, so only the last instance is held
		/// for ProcessKeys, CloseForm and Terminate.
		/// </summary>
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ISolraNix_dokumentow_PR_MILARO   ProgSolraNix_dokumentow_PR_MILARO;

		/// <summary>
		/// Backing delegates for the four eventUpdate_ events; the property setters invoke them
		/// directly with a null EventArgs.
		/// </summary>
		private System.EventHandler   updateHandler_v_zla_kolejnosc;
		private System.EventHandler   updateHandler_v_obsluga_mpk;
		private System.EventHandler   updateHandler_v_wiele_zdarzen;
		private System.EventHandler   updateHandler_v_wykazub;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The only visible controls are a caption and a read-only, disabled number editor that
		/// shows the row counter; the two CursorParkControl fields are parked off-screen and serve
		/// as tab anchors for record start and end.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelWycofywanie;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Row buffers filled by DataInitialize and written back by InitializeForm; they live as
		/// long as the form, and their field events are the main source of BindControls calls.
		/// </summary>
		public RalsaDex.TablePrzekazywanie        tablePrzekazywanie          = new RalsaDex.TablePrzekazywanie();
		public RalsaDex.TableAMDokOper            tableAMDokOperLink14        = new RalsaDex.TableAMDokOper();
		/// <summary>
		/// Holds the yes/no result from Wycofywanie for the current row; reached through the
		/// read-only vUstawPrzetran property and registered with reflect under the name
		/// vUstawPrzetran.
		/// </summary>
		private RalsaDex.DataTak_Nie_P            data_vUstawPrzetran         = new RalsaDex.DataTak_Nie_P();

		/// <summary>
		/// RegisterFields must run after InitializeComponent and before Run, because reflect and
		/// the field registrations are expected to exist when rows are processed.
		/// </summary>
		public PlusWycofywanie_PR_MILARO() : base() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Same set-up as the parameterless constructor, but parent is stored before RegisterFields
		/// runs, so the registry is built with parent already set.
		/// </summary>
		public PlusWycofywanie_PR_MILARO(Object parentControl) : base() {
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Exposes the format used for the zla_kolejnosc flag so callers can format or parse it the
		/// same way as v_zla_kolejnosc_String.
		/// </summary>
		public virtual string Formatv_zla_kolejnosc {
			get {
				return format_v_zla_kolejnosc;
			}
		}

		/// <summary>
		/// A setter call raises the event only when the value changes: setting true on a field that
		/// is already true neither marks it dirty nor calls BindControls, while false to true does
		/// both. Writing field_v_zla_kolejnosc directly, as the raw setter registered with reflect
		/// does, skips both.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean v_zla_kolejnosc {
			get {
				return field_v_zla_kolejnosc;
			}
			set {
				if (field_v_zla_kolejnosc != value) {
					field_v_zla_kolejnosc = value;
					isDirty_v_zla_kolejnosc = true;
					if (updateHandler_v_zla_kolejnosc != null) {
						updateHandler_v_zla_kolejnosc(this, null);
					}
				}
			}
		}

		/// <summary>
		/// String view of the flag: the getter formats it through Language.Str and the setter
		/// parses with Language.ValBool, then goes through the Boolean setter, so a parsed change
		/// also sets the dirty flag and raises the update event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_zla_kolejnosc_String {
			get {
				return Language.Str(v_zla_kolejnosc, format_v_zla_kolejnosc);
			}
			set {
				v_zla_kolejnosc = Language.ValBool(value, format_v_zla_kolejnosc);
			}
		}

		/// <summary>
		/// Exposes the format used for the obsluga_mpk flag, matching v_obsluga_mpk_String.
		/// </summary>
		public virtual string Formatv_obsluga_mpk {
			get {
				return format_v_obsluga_mpk;
			}
		}

		/// <summary>
		/// Filled in RowInitialize from the A_ROZKOSZ parameter; the same change-only rule applies,
		/// so a row that reads the same value as the previous row raises no update.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean v_obsluga_mpk {
			get {
				return field_v_obsluga_mpk;
			}
			set {
				if (field_v_obsluga_mpk != value) {
					field_v_obsluga_mpk = value;
					isDirty_v_obsluga_mpk = true;
					if (updateHandler_v_obsluga_mpk != null) {
						updateHandler_v_obsluga_mpk(this, null);
					}
				}
			}
		}

		/// <summary>
		/// String view of v_obsluga_mpk; parses with the same format constant and sets the value
		/// through the Boolean setter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_obsluga_mpk_String {
			get {
				return Language.Str(v_obsluga_mpk, format_v_obsluga_mpk);
			}
			set {
				v_obsluga_mpk = Language.ValBool(value, format_v_obsluga_mpk);
			}
		}

		/// <summary>
		/// Exposes the format used for the wiele_zdarzen flag, matching v_wiele_zdarzen_String.
		/// </summary>
		public virtual string Formatv_wiele_zdarzen {
			get {
				return format_v_wiele_zdarzen;
			}
		}

		/// <summary>
		/// Filled in RowInitialize from the A_DODZDMPK parameter; it is set, marked dirty and
		/// raised only on a change of value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean v_wiele_zdarzen {
			get {
				return field_v_wiele_zdarzen;
			}
			set {
				if (field_v_wiele_zdarzen != value) {
					field_v_wiele_zdarzen = value;
					isDirty_v_wiele_zdarzen = true;
					if (updateHandler_v_wiele_zdarzen != null) {
						updateHandler_v_wiele_zdarzen(this, null);
					}
				}
			}
		}

		/// <summary>
		/// String view of v_wiele_zdarzen; parsing goes through the Boolean setter, so dirty
		/// marking and the update event still apply.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wiele_zdarzen_String {
			get {
				return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen);
			}
			set {
				v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen);
			}
		}

		/// <summary>
		/// Exposes the format used for the wykazub flag, matching v_wykazub_String.
		/// </summary>
		public virtual string Formatv_wykazub {
			get {
				return format_v_wykazub;
			}
		}

		/// <summary>
		/// Filled in RowInitialize from the WYKAZUB parameter; same change-only update rule as the
		/// other three flags.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean v_wykazub {
			get {
				return field_v_wykazub;
			}
			set {
				if (field_v_wykazub != value) {
					field_v_wykazub = value;
					isDirty_v_wykazub = true;
					if (updateHandler_v_wykazub != null) {
						updateHandler_v_wykazub(this, null);
					}
				}
			}
		}

		/// <summary>
		/// String view of v_wykazub; parsing goes through the Boolean setter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wykazub_String {
			get {
				return Language.Str(v_wykazub, format_v_wykazub);
			}
			set {
				v_wykazub = Language.ValBool(value, format_v_wykazub);
			}
		}

		/// <summary>
		/// Read-only: the same data_vUstawPrzetran instance is returned for the life of the form,
		/// so handlers attached to its event stay valid; RowInitialize changes only its Tak_Nie_P
		/// value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vUstawPrzetran {
			get {
				return data_vUstawPrzetran;
			}
		}

		/// <summary>
		/// The add and remove accessors are marked Synchronized, so they lock on this form
		/// instance; register and unregister therefore cannot interleave on one delegate field.
		/// </summary>
		public event EventHandler eventUpdate_v_zla_kolejnosc {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_zla_kolejnosc = (EventHandler)Delegate.Combine(updateHandler_v_zla_kolejnosc, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_zla_kolejnosc = (EventHandler)Delegate.Remove(updateHandler_v_zla_kolejnosc, value);
			}
		}
		/// <summary>
		/// Same synchronized add and remove pattern for the obsluga_mpk update delegate.
		/// </summary>
		public event EventHandler eventUpdate_v_obsluga_mpk {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_obsluga_mpk = (EventHandler)Delegate.Combine(updateHandler_v_obsluga_mpk, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_obsluga_mpk = (EventHandler)Delegate.Remove(updateHandler_v_obsluga_mpk, value);
			}
		}
		/// <summary>
		/// Same synchronized add and remove pattern for the wiele_zdarzen update delegate.
		/// </summary>
		public event EventHandler eventUpdate_v_wiele_zdarzen {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_wiele_zdarzen = (EventHandler)Delegate.Combine(updateHandler_v_wiele_zdarzen, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_wiele_zdarzen = (EventHandler)Delegate.Remove(updateHandler_v_wiele_zdarzen, value);
			}
		}
		/// <summary>
		/// Same synchronized add and remove pattern for the wykazub update delegate.
		/// </summary>
		public event EventHandler eventUpdate_v_wykazub {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_wykazub = (EventHandler)Delegate.Combine(updateHandler_v_wykazub, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_wykazub = (EventHandler)Delegate.Remove(updateHandler_v_wykazub, value);
			}
		}

		/// <summary>
		/// Runs when one of the three key fields of the outer row changes: the linked row depends
		/// on year, group and document number, so it is re-read before the counter is refreshed.
		/// </summary>
		private void Update_RokSTablePrzekazywanie(object sender, System.EventArgs e) {
			LoadTableRow14tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// Group number change: re-reads the linked row with the new group, then refreshes the
		/// counter.
		/// </summary>
		private void Update_GrNumTablePrzekazywanie(object sender, System.EventArgs e) {
			LoadTableRow14tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// Document number change: re-reads the linked row with the new number, then refreshes the
		/// counter.
		/// </summary>
		private void Update_NrDokTablePrzekazywanie(object sender, System.EventArgs e) {
			LoadTableRow14tableAMDokOper();
			BindControls();
		}

		/// <summary>
		/// Re-reads the single linked operations row for the current outer row. The where filter
		/// compares RokS, GrpNum and NR_dokumentu with the Min parameters, so Min and Max are given
		/// the same value. For example, year 2023, group A and document 15 all go in as both Min
		/// and Max, and ReinitSource runs the query again.
		/// </summary>
		private void LoadTableRow14tableAMDokOper() {
			if (DataSource14tableAMDokOper != null) {
				DataSource14tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
				DataSource14tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
				DataSource14tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource14tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
				DataSource14tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
				DataSource14tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
				DataSource14tableAMDokOper.ReinitSource();
			}
			// The source is checked again because the read below is separate from the re-query
			// above; when it is null, neither runs and the linked buffer keeps the values it
			// already had.
			if (DataSource14tableAMDokOper != null) {
				// Only row 0 is read, so if several linked rows share the three keys, the first
				// one in the key-4 order chosen in InitDatabase is the one that is used.
				if (DataSource14tableAMDokOper.HasRow(0)) {
					// Each Read call copies one column into the buffer; the columns match the
					// SetFields list in InitDatabase, and a column added there needs a matching
					// Read here, in DataInitialize and in both of its branches.
					DataRowView currentEngineRow = DataSource14tableAMDokOper.ReadRow(0);
					tableAMDokOperLink14.ReadIdentity(currentEngineRow);
					tableAMDokOperLink14.ReadRokS(currentEngineRow);
					tableAMDokOperLink14.ReadGrpNum(currentEngineRow);
					tableAMDokOperLink14.ReadNR_dokumentu(currentEngineRow);
					tableAMDokOperLink14.ReadKRST(currentEngineRow);
					tableAMDokOperLink14.ReadNrInw(currentEngineRow);
					tableAMDokOperLink14.ReadRok(currentEngineRow);
					tableAMDokOperLink14.ReadMies(currentEngineRow);
					tableAMDokOperLink14.ReadSyDok(currentEngineRow);
					tableAMDokOperLink14.ReadGrDok(currentEngineRow);
					tableAMDokOperLink14.ReadSyOper(currentEngineRow);
					tableAMDokOperLink14.ReadDzSyst(currentEngineRow);
					tableAMDokOperLink14.ReadDzWyst(currentEngineRow);
					tableAMDokOperLink14.ReadDzReal(currentEngineRow);
					tableAMDokOperLink14.ReadDzEksl(currentEngineRow);
					tableAMDokOperLink14.ReadDzZakup(currentEngineRow);
					tableAMDokOperLink14.ReadDSP(currentEngineRow);
					tableAMDokOperLink14.ReadNazwa(currentEngineRow);
					tableAMDokOperLink14.ReadSyZak(currentEngineRow);
					tableAMDokOperLink14.ReadSyStan(currentEngineRow);
					tableAMDokOperLink14.ReadSyMod(currentEngineRow);
					tableAMDokOperLink14.ReadLiczUmAm(currentEngineRow);
					tableAMDokOperLink14.ReadRachBilPod(currentEngineRow);
					tableAMDokOperLink14.ReadMetodaBil(currentEngineRow);
					tableAMDokOperLink14.ReadMetodaPod(currentEngineRow);
					tableAMDokOperLink14.ReadStopaUstBil(currentEngineRow);
					tableAMDokOperLink14.ReadStopaUstPod(currentEngineRow);
					tableAMDokOperLink14.ReadStopaBil(currentEngineRow);
					tableAMDokOperLink14.ReadStopaPod(currentEngineRow);
					tableAMDokOperLink14.ReadWspPodwBil(currentEngineRow);
					tableAMDokOperLink14.ReadWspPodwPod(currentEngineRow);
					tableAMDokOperLink14.ReadWspSkupNkup(currentEngineRow);
					tableAMDokOperLink14.ReadOdpisBmcBil(currentEngineRow);
					tableAMDokOperLink14.ReadOdpisBpcPod(currentEngineRow);
					tableAMDokOperLink14.ReadBlokadaBil(currentEngineRow);
					tableAMDokOperLink14.ReadBlokadaPod(currentEngineRow);
					tableAMDokOperLink14.ReadSezon(currentEngineRow);
					tableAMDokOperLink14.ReadMiesSezon(currentEngineRow);
					tableAMDokOperLink14.ReadOdpisBil(currentEngineRow);
					tableAMDokOperLink14.ReadOdpisPod(currentEngineRow);
					tableAMDokOperLink14.ReadWPBrutto(currentEngineRow);
					tableAMDokOperLink14.ReadUmPrzych(currentEngineRow);
					tableAMDokOperLink14.ReadUmRozch(currentEngineRow);
					tableAMDokOperLink14.ReadUmBiez(currentEngineRow);
					tableAMDokOperLink14.ReadUmKor(currentEngineRow);
					tableAMDokOperLink14.ReadUmNarast(currentEngineRow);
					tableAMDokOperLink14.ReadAmBilBiez(currentEngineRow);
					tableAMDokOperLink14.ReadAmBilKor(currentEngineRow);
					tableAMDokOperLink14.ReadAmPodBiez(currentEngineRow);
					tableAMDokOperLink14.ReadAmPodKor(currentEngineRow);
					tableAMDokOperLink14.ReadAmNKUP(currentEngineRow);
					tableAMDokOperLink14.ReadDotacjaNKUP(currentEngineRow);
					tableAMDokOperLink14.ReadUlgaInw(currentEngineRow);
					tableAMDokOperLink14.ReadWarUlepsz(currentEngineRow);
					tableAMDokOperLink14.ReadSyRoMaj(currentEngineRow);
					tableAMDokOperLink14.ReadSyGrRoMaj(currentEngineRow);
					tableAMDokOperLink14.ReadSyGoWy(currentEngineRow);
					tableAMDokOperLink14.ReadSyDotac(currentEngineRow);
					tableAMDokOperLink14.ReadSyRodzDz(currentEngineRow);
					tableAMDokOperLink14.ReadSyRodzWNP(currentEngineRow);
					tableAMDokOperLink14.ReadSyGrWNP(currentEngineRow);
					tableAMDokOperLink14.ReadSyTyp(currentEngineRow);
					tableAMDokOperLink14.ReadSyDostaw(currentEngineRow);
					tableAMDokOperLink14.ReadWskPrzychCa(currentEngineRow);
					tableAMDokOperLink14.ReadWskPrzychCz(currentEngineRow);
					tableAMDokOperLink14.ReadWskRozchCa(currentEngineRow);
					tableAMDokOperLink14.ReadWskRozchCz(currentEngineRow);
					tableAMDokOperLink14.ReadWskPrzerzutu(currentEngineRow);
					tableAMDokOperLink14.ReadWskLaczenia(currentEngineRow);
					tableAMDokOperLink14.ReadWskPodzialu(currentEngineRow);
					tableAMDokOperLink14.ReadWskZmianKRST(currentEngineRow);
					tableAMDokOperLink14.ReadWskUzywania(currentEngineRow);
					tableAMDokOperLink14.ReadWskUlepszania(currentEngineRow);
					tableAMDokOperLink14.ReadWskWNP(currentEngineRow);
					tableAMDokOperLink14.ReadWskModOdpisu(currentEngineRow);
					tableAMDokOperLink14.ReadRokProd(currentEngineRow);
					tableAMDokOperLink14.ReadMiesProd(currentEngineRow);
					tableAMDokOperLink14.ReadNrFabr(currentEngineRow);
					tableAMDokOperLink14.ReadTresc1(currentEngineRow);
					tableAMDokOperLink14.ReadTresc2(currentEngineRow);
					tableAMDokOperLink14.ReadLpDz(currentEngineRow);
					tableAMDokOperLink14.ReadPartKRST(currentEngineRow);
					tableAMDokOperLink14.ReadPartDSP(currentEngineRow);
					tableAMDokOperLink14.ReadPartNrInw(currentEngineRow);
					tableAMDokOperLink14.ReadPartSyZak(currentEngineRow);
					tableAMDokOperLink14.ReadPartSyStan(currentEngineRow);
					tableAMDokOperLink14.ReadPartSyMod(currentEngineRow);
					tableAMDokOperLink14.ReadIloCzSklad(currentEngineRow);
					tableAMDokOperLink14.ReadKoment(currentEngineRow);
					tableAMDokOperLink14.ReadPrzeTran(currentEngineRow);
					tableAMDokOperLink14.ReadRokDot(currentEngineRow);
					tableAMDokOperLink14.ReadMcDot(currentEngineRow);
					tableAMDokOperLink14.ReadAmPodNarast(currentEngineRow);
					tableAMDokOperLink14.ReadAmPodRozch(currentEngineRow);
				} else {
					// With no linked row, every field is set to its empty value (0, empty string,
					// false or Dates.InitialDate) and the identity is reset, so no values from the
					// previous outer row remain.
					tableAMDokOperLink14.ResetIdentity();
					tableAMDokOperLink14.RokS = 0 /*Empty*/;
					tableAMDokOperLink14.GrpNum = "" /*Empty*/;
					tableAMDokOperLink14.NR_dokumentu = 0 /*Empty*/;
					tableAMDokOperLink14.KRST = 0 /*Empty*/;
					tableAMDokOperLink14.NrInw = "" /*Empty*/;
					tableAMDokOperLink14.Rok = 0 /*Empty*/;
					tableAMDokOperLink14.Mies = 0 /*Empty*/;
					tableAMDokOperLink14.SyDok = "" /*Empty*/;
					tableAMDokOperLink14.GrDok = "" /*Empty*/;
					tableAMDokOperLink14.SyOper = "" /*Empty*/;
					tableAMDokOperLink14.DzSyst = Dates.InitialDate;
					tableAMDokOperLink14.DzWyst = Dates.InitialDate;
					tableAMDokOperLink14.DzReal = Dates.InitialDate;
					tableAMDokOperLink14.DzEksl = Dates.InitialDate;
					tableAMDokOperLink14.DzZakup = Dates.InitialDate;
					tableAMDokOperLink14.DSP = "" /*Empty*/;
					tableAMDokOperLink14.Nazwa = "" /*Empty*/;
					tableAMDokOperLink14.SyZak = 0 /*Empty*/;
					tableAMDokOperLink14.SyStan = 0 /*Empty*/;
					tableAMDokOperLink14.SyMod = 0 /*Empty*/;
					tableAMDokOperLink14.LiczUmAm = "" /*Empty*/;
					tableAMDokOperLink14.RachBilPod = "" /*Empty*/;
					tableAMDokOperLink14.MetodaBil = "" /*Empty*/;
					tableAMDokOperLink14.MetodaPod = "" /*Empty*/;
					tableAMDokOperLink14.StopaUstBil = false /*Empty*/;
					tableAMDokOperLink14.StopaUstPod = false /*Empty*/;
					tableAMDokOperLink14.StopaBil = 0 /*Empty*/;
					tableAMDokOperLink14.StopaPod = 0 /*Empty*/;
					tableAMDokOperLink14.WspPodwBil = 0 /*Empty*/;
					tableAMDokOperLink14.WspPodwPod = 0 /*Empty*/;
					tableAMDokOperLink14.WspSkupNkup = 0 /*Empty*/;
					tableAMDokOperLink14.OdpisBmcBil = false /*Empty*/;
					tableAMDokOperLink14.OdpisBpcPod = false /*Empty*/;
					tableAMDokOperLink14.BlokadaBil = false /*Empty*/;
					tableAMDokOperLink14.BlokadaPod = false /*Empty*/;
					tableAMDokOperLink14.Sezon = false /*Empty*/;
					tableAMDokOperLink14.MiesSezon = "" /*Empty*/;
					tableAMDokOperLink14.OdpisBil = 0 /*Empty*/;
					tableAMDokOperLink14.OdpisPod = 0 /*Empty*/;
					tableAMDokOperLink14.WPBrutto = 0 /*Empty*/;
					tableAMDokOperLink14.UmPrzych = 0 /*Empty*/;
					tableAMDokOperLink14.UmRozch = 0 /*Empty*/;
					tableAMDokOperLink14.UmBiez = 0 /*Empty*/;
					tableAMDokOperLink14.UmKor = 0 /*Empty*/;
					tableAMDokOperLink14.UmNarast = 0 /*Empty*/;
					tableAMDokOperLink14.AmBilBiez = 0 /*Empty*/;
					tableAMDokOperLink14.AmBilKor = 0 /*Empty*/;
					tableAMDokOperLink14.AmPodBiez = 0 /*Empty*/;
					tableAMDokOperLink14.AmPodKor = 0 /*Empty*/;
					tableAMDokOperLink14.AmNKUP = 0 /*Empty*/;
					tableAMDokOperLink14.DotacjaNKUP = 0 /*Empty*/;
					tableAMDokOperLink14.UlgaInw = 0 /*Empty*/;
					tableAMDokOperLink14.WarUlepsz = 0 /*Empty*/;
					tableAMDokOperLink14.SyRoMaj = "" /*Empty*/;
					tableAMDokOperLink14.SyGrRoMaj = "" /*Empty*/;
					tableAMDokOperLink14.SyGoWy = "" /*Empty*/;
					tableAMDokOperLink14.SyDotac = "" /*Empty*/;
					tableAMDokOperLink14.SyRodzDz = "" /*Empty*/;
					tableAMDokOperLink14.SyRodzWNP = "" /*Empty*/;
					tableAMDokOperLink14.SyGrWNP = "" /*Empty*/;
					tableAMDokOperLink14.SyTyp = "" /*Empty*/;
					tableAMDokOperLink14.SyDostaw = 0 /*Empty*/;
					tableAMDokOperLink14.WskPrzychCa = false /*Empty*/;
					tableAMDokOperLink14.WskPrzychCz = false /*Empty*/;
					tableAMDokOperLink14.WskRozchCa = false /*Empty*/;
					tableAMDokOperLink14.WskRozchCz = false /*Empty*/;
					tableAMDokOperLink14.WskPrzerzutu = false /*Empty*/;
					tableAMDokOperLink14.WskLaczenia = false /*Empty*/;
					tableAMDokOperLink14.WskPodzialu = false /*Empty*/;
					tableAMDokOperLink14.WskZmianKRST = false /*Empty*/;
					tableAMDokOperLink14.WskUzywania = false /*Empty*/;
					tableAMDokOperLink14.WskUlepszania = false /*Empty*/;
					tableAMDokOperLink14.WskWNP = false /*Empty*/;
					tableAMDokOperLink14.WskModOdpisu = false /*Empty*/;
					tableAMDokOperLink14.RokProd = 0 /*Empty*/;
					tableAMDokOperLink14.MiesProd = 0 /*Empty*/;
					tableAMDokOperLink14.NrFabr = "" /*Empty*/;
					tableAMDokOperLink14.Tresc1 = "" /*Empty*/;
					tableAMDokOperLink14.Tresc2 = "" /*Empty*/;
					tableAMDokOperLink14.LpDz = 0 /*Empty*/;
					tableAMDokOperLink14.PartKRST = 0 /*Empty*/;
					tableAMDokOperLink14.PartDSP = "" /*Empty*/;
					tableAMDokOperLink14.PartNrInw = "" /*Empty*/;
					tableAMDokOperLink14.PartSyZak = 0 /*Empty*/;
					tableAMDokOperLink14.PartSyStan = 0 /*Empty*/;
					tableAMDokOperLink14.PartSyMod = 0 /*Empty*/;
					tableAMDokOperLink14.IloCzSklad = 0 /*Empty*/;
					tableAMDokOperLink14.Koment = "" /*Empty*/;
					tableAMDokOperLink14.PrzeTran = false /*Empty*/;
					tableAMDokOperLink14.RokDot = 0 /*Empty*/;
					tableAMDokOperLink14.McDot = 0 /*Empty*/;
					tableAMDokOperLink14.AmPodNarast = 0 /*Empty*/;
					tableAMDokOperLink14.AmPodRozch = 0 /*Empty*/;
				}
			}
		}

		/// <summary>
		/// Attaches field handlers in one place. The three key fields re-query the linked row, and
		/// every other registered field and flag just refreshes the counter. DataInitialize
		/// detaches and reattaches this whole set around each load, so edits here must be mirrored
		/// in UnregisterUpdateHandlers.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// Key field handlers are attached first; each triggers LoadTableRow14tableAMDokOper,
			// which may in turn raise many linked field events, each of which calls BindControls.
			tablePrzekazywanie.RokS.eventUpdate_Rok += new EventHandler(Update_RokSTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_GrNum += new EventHandler(Update_GrNumTablePrzekazywanie);
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu += new EventHandler(Update_NrDokTablePrzekazywanie);
			// The non-key outer fields only refresh the counter; changing them does not re-read
			// the linked row.
			tablePrzekazywanie.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCz += new EventHandler(BindControls);
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_KontrolaOk += new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_PrzeTran += new EventHandler(BindControls);
			// Every linked table field refreshes the counter when it changes, so reading a new
			// linked row can call BindControls once per changed column.
			tableAMDokOperLink14.eventUpdate_RokS += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_GrpNum += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Mies += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDok += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_GrDok += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyOper += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzSyst += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzWyst += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzReal += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzEksl += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzZakup += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DSP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Nazwa += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyMod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaUstBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaUstPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBmcBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBpcPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_BlokadaBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_BlokadaPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Sezon += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MiesSezon += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WPBrutto += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmPrzych += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmRozch += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmBiez += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmKor += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmNarast += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmBilBiez += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmBilKor += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodBiez += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodKor += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmNKUP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DotacjaNKUP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UlgaInw += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WarUlepsz += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDotac += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDostaw += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskRozchCz += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzerzutu += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskLaczenia += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPodzialu += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskZmianKRST += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskUzywania += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskUlepszania += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskWNP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskModOdpisu += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RokProd += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MiesProd += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NrFabr += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Tresc1 += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Tresc2 += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_LpDz += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartKRST += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartDSP += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartNrInw += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyZak += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyStan += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyMod += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_IloCzSklad += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Koment += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PrzeTran += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RokDot += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_McDot += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodNarast += new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodRozch += new EventHandler(BindControls);
			// The form's own flags and the Wycofywanie result also refresh the counter when they
			// change.
			eventUpdate_v_zla_kolejnosc += new EventHandler(BindControls);
			eventUpdate_v_obsluga_mpk += new EventHandler(BindControls);
			eventUpdate_v_wiele_zdarzen += new EventHandler(BindControls);
			eventUpdate_v_wykazub += new EventHandler(BindControls);
			vUstawPrzetran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removes the handlers added by RegisterUpdateHandlers. A new delegate over the same
		/// target and method compares equal, so each -= removes one matching subscription. The list
		/// must stay identical to the register list, or repeated load cycles will keep adding extra
		/// copies of a handler.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tablePrzekazywanie.RokS.eventUpdate_Rok -= new EventHandler(Update_RokSTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_GrNum -= new EventHandler(Update_GrNumTablePrzekazywanie);
			tablePrzekazywanie.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(Update_NrDokTablePrzekazywanie);
			tablePrzekazywanie.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
			tablePrzekazywanie.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			tablePrzekazywanie.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tablePrzekazywanie.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tablePrzekazywanie.Komentarz.eventUpdate_Komentarz -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_KontrolaOk -= new EventHandler(BindControls);
			tablePrzekazywanie.eventUpdate_PrzeTran -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RokS -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_GrpNum -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Mies -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDok -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_GrDok -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyOper -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzSyst -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzWyst -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzReal -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzEksl -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DzZakup -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DSP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyMod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaUstBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaUstPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBmcBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBpcPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Sezon -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MiesSezon -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmPrzych -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmRozch -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmBiez -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmKor -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UmNarast -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmBilBiez -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmBilKor -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodBiez -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodKor -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmNKUP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_DotacjaNKUP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_UlgaInw -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDotac -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_SyDostaw -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPrzerzutu -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskLaczenia -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskPodzialu -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskZmianKRST -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskUzywania -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskUlepszania -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskWNP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_WskModOdpisu -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RokProd -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_MiesProd -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_NrFabr -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Tresc1 -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Tresc2 -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_LpDz -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartKRST -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartDSP -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartNrInw -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyZak -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyStan -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PartSyMod -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_IloCzSklad -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_Koment -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_PrzeTran -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_RokDot -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_McDot -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
			tableAMDokOperLink14.eventUpdate_AmPodRozch -= new EventHandler(BindControls);
			eventUpdate_v_zla_kolejnosc -= new EventHandler(BindControls);
			eventUpdate_v_obsluga_mpk -= new EventHandler(BindControls);
			eventUpdate_v_wiele_zdarzen -= new EventHandler(BindControls);
			eventUpdate_v_wykazub -= new EventHandler(BindControls);
			vUstawPrzetran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		}

/// <summary>
/// Builds the name-based registry: first the outer table's columns, then the linked table's, then
/// the four flags and the Wycofywanie result. It runs once from each constructor, and reflect is
/// replaced, not extended, if it is called again.
/// </summary>
private void RegisterFields() {
			// The registry is tied to this form instance; the second argument is passed to
			// FieldStack as true.
			reflect = new FieldStack(this, true);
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
			tableAMDokOperLink14.RegisterRokS(reflect);
			tableAMDokOperLink14.RegisterGrpNum(reflect);
			tableAMDokOperLink14.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink14.RegisterKRST(reflect);
			tableAMDokOperLink14.RegisterNrInw(reflect);
			tableAMDokOperLink14.RegisterRok(reflect);
			tableAMDokOperLink14.RegisterMies(reflect);
			tableAMDokOperLink14.RegisterSyDok(reflect);
			tableAMDokOperLink14.RegisterGrDok(reflect);
			tableAMDokOperLink14.RegisterSyOper(reflect);
			tableAMDokOperLink14.RegisterDzSyst(reflect);
			tableAMDokOperLink14.RegisterDzWyst(reflect);
			tableAMDokOperLink14.RegisterDzReal(reflect);
			tableAMDokOperLink14.RegisterDzEksl(reflect);
			tableAMDokOperLink14.RegisterDzZakup(reflect);
			tableAMDokOperLink14.RegisterDSP(reflect);
			tableAMDokOperLink14.RegisterNazwa(reflect);
			tableAMDokOperLink14.RegisterSyZak(reflect);
			tableAMDokOperLink14.RegisterSyStan(reflect);
			tableAMDokOperLink14.RegisterSyMod(reflect);
			tableAMDokOperLink14.RegisterLiczUmAm(reflect);
			tableAMDokOperLink14.RegisterRachBilPod(reflect);
			tableAMDokOperLink14.RegisterMetodaBil(reflect);
			tableAMDokOperLink14.RegisterMetodaPod(reflect);
			tableAMDokOperLink14.RegisterStopaUstBil(reflect);
			tableAMDokOperLink14.RegisterStopaUstPod(reflect);
			tableAMDokOperLink14.RegisterStopaBil(reflect);
			tableAMDokOperLink14.RegisterStopaPod(reflect);
			tableAMDokOperLink14.RegisterWspPodwBil(reflect);
			tableAMDokOperLink14.RegisterWspPodwPod(reflect);
			tableAMDokOperLink14.RegisterWspSkupNkup(reflect);
			tableAMDokOperLink14.RegisterOdpisBmcBil(reflect);
			tableAMDokOperLink14.RegisterOdpisBpcPod(reflect);
			tableAMDokOperLink14.RegisterBlokadaBil(reflect);
			tableAMDokOperLink14.RegisterBlokadaPod(reflect);
			tableAMDokOperLink14.RegisterSezon(reflect);
			tableAMDokOperLink14.RegisterMiesSezon(reflect);
			tableAMDokOperLink14.RegisterOdpisBil(reflect);
			tableAMDokOperLink14.RegisterOdpisPod(reflect);
			tableAMDokOperLink14.RegisterWPBrutto(reflect);
			tableAMDokOperLink14.RegisterUmPrzych(reflect);
			tableAMDokOperLink14.RegisterUmRozch(reflect);
			tableAMDokOperLink14.RegisterUmBiez(reflect);
			tableAMDokOperLink14.RegisterUmKor(reflect);
			tableAMDokOperLink14.RegisterUmNarast(reflect);
			tableAMDokOperLink14.RegisterAmBilBiez(reflect);
			tableAMDokOperLink14.RegisterAmBilKor(reflect);
			tableAMDokOperLink14.RegisterAmPodBiez(reflect);
			tableAMDokOperLink14.RegisterAmPodKor(reflect);
			tableAMDokOperLink14.RegisterAmNKUP(reflect);
			tableAMDokOperLink14.RegisterDotacjaNKUP(reflect);
			tableAMDokOperLink14.RegisterUlgaInw(reflect);
			tableAMDokOperLink14.RegisterWarUlepsz(reflect);
			tableAMDokOperLink14.RegisterSyRoMaj(reflect);
			tableAMDokOperLink14.RegisterSyGrRoMaj(reflect);
			tableAMDokOperLink14.RegisterSyGoWy(reflect);
			tableAMDokOperLink14.RegisterSyDotac(reflect);
			tableAMDokOperLink14.RegisterSyRodzDz(reflect);
			tableAMDokOperLink14.RegisterSyRodzWNP(reflect);
			tableAMDokOperLink14.RegisterSyGrWNP(reflect);
			tableAMDokOperLink14.RegisterSyTyp(reflect);
			tableAMDokOperLink14.RegisterSyDostaw(reflect);
			tableAMDokOperLink14.RegisterWskPrzychCa(reflect);
			tableAMDokOperLink14.RegisterWskPrzychCz(reflect);
			tableAMDokOperLink14.RegisterWskRozchCa(reflect);
			tableAMDokOperLink14.RegisterWskRozchCz(reflect);
			tableAMDokOperLink14.RegisterWskPrzerzutu(reflect);
			tableAMDokOperLink14.RegisterWskLaczenia(reflect);
			tableAMDokOperLink14.RegisterWskPodzialu(reflect);
			tableAMDokOperLink14.RegisterWskZmianKRST(reflect);
			tableAMDokOperLink14.RegisterWskUzywania(reflect);
			tableAMDokOperLink14.RegisterWskUlepszania(reflect);
			tableAMDokOperLink14.RegisterWskWNP(reflect);
			tableAMDokOperLink14.RegisterWskModOdpisu(reflect);
			tableAMDokOperLink14.RegisterRokProd(reflect);
			tableAMDokOperLink14.RegisterMiesProd(reflect);
			tableAMDokOperLink14.RegisterNrFabr(reflect);
			tableAMDokOperLink14.RegisterTresc1(reflect);
			tableAMDokOperLink14.RegisterTresc2(reflect);
			tableAMDokOperLink14.RegisterLpDz(reflect);
			tableAMDokOperLink14.RegisterPartKRST(reflect);
			tableAMDokOperLink14.RegisterPartDSP(reflect);
			tableAMDokOperLink14.RegisterPartNrInw(reflect);
			tableAMDokOperLink14.RegisterPartSyZak(reflect);
			tableAMDokOperLink14.RegisterPartSyStan(reflect);
			tableAMDokOperLink14.RegisterPartSyMod(reflect);
			tableAMDokOperLink14.RegisterIloCzSklad(reflect);
			tableAMDokOperLink14.RegisterKoment(reflect);
			tableAMDokOperLink14.RegisterPrzeTran(reflect);
			tableAMDokOperLink14.RegisterRokDot(reflect);
			tableAMDokOperLink14.RegisterMcDot(reflect);
			tableAMDokOperLink14.RegisterAmPodNarast(reflect);
			tableAMDokOperLink14.RegisterAmPodRozch(reflect);
			// Each flag is registered with a display name, its type and four delegates: a getter,
			// a setter through the property (marks dirty and raises the event), a raw setter that
			// writes the field only, and a dirty-flag reader.
			reflect.Register("v-zla kolejnosc", null, typeof(Boolean), delegate() { return v_zla_kolejnosc; }, delegate(Object val) { v_zla_kolejnosc = ((Boolean)val); }, delegate(Object val) { field_v_zla_kolejnosc = ((Boolean)val); }, delegate() { return isDirty_v_zla_kolejnosc; });
			reflect.Register("v-obsluga mpk", null, typeof(Boolean), delegate() { return v_obsluga_mpk; }, delegate(Object val) { v_obsluga_mpk = ((Boolean)val); }, delegate(Object val) { field_v_obsluga_mpk = ((Boolean)val); }, delegate() { return isDirty_v_obsluga_mpk; });
			reflect.Register("v-wiele zdarzen", null, typeof(Boolean), delegate() { return v_wiele_zdarzen; }, delegate(Object val) { v_wiele_zdarzen = ((Boolean)val); }, delegate(Object val) { field_v_wiele_zdarzen = ((Boolean)val); }, delegate() { return isDirty_v_wiele_zdarzen; });
			reflect.Register("v-wykazub", null, typeof(Boolean), delegate() { return v_wykazub; }, delegate(Object val) { v_wykazub = ((Boolean)val); }, delegate(Object val) { field_v_wykazub = ((Boolean)val); }, delegate() { return isDirty_v_wykazub; });
			// The Wycofywanie result registers itself under the name vUstawPrzetran, using the
			// same registry.
			data_vUstawPrzetran.Register(reflect, "vUstawPrzetran");
		}

/// <summary>
/// Clears the change tracking after a row is loaded, so only edits made during the row's processing
/// count as dirty; both table buffers reset their own flags.
/// </summary>
private void ResetDirty() {
			isDirty_v_zla_kolejnosc = false;
			isDirty_v_obsluga_mpk = false;
			isDirty_v_wiele_zdarzen = false;
			isDirty_v_wykazub = false;
			vUstawPrzetran.isDirty_Tak_Nie_P = false;
			tablePrzekazywanie.ResetDirty();
			tableAMDokOperLink14.ResetDirty();
		}

		/// <summary>
		/// Factory used by callers that hold only a parent object; it returns a new form built with
		/// the one-argument constructor.
		/// </summary>
		public static PlusWycofywanie_PR_MILARO Provide(Object parentControl) {
			return new PlusWycofywanie_PR_MILARO(parentControl);
		}

		/// <summary>
		/// Marks the task inactive; the early return makes a repeated call a no-op, which matters
		/// because Terminate and InitializeForm can both reach it.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Per-row processing. It loads three flags from named parameters for the row's year, runs
		/// Kolejnosc, and then branches on v_zla_kolejnosc: when set, it runs the report and clears
		/// KontrolaOk; when clear, it runs the document check and, if that passes, Wycofywanie.
		/// ProcessKeys runs after each child so queued keys reach it.
		/// </summary>
		public virtual void RowInitialize() {
			// Cleared at the start of each row so RowFinalize knows the row has not been finalised
			// yet.
			executionControl.FinalizeRecord = false;
			// A fresh parameter program is provided for each parameter, and only the last one
			// stays in the field for later cleanup and key routing.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Asks for parameter A_ROZKOSZ in group AMOR for the row's year, passing the current
			// flag value; the result is read back from RET_LOG.Tak_Nie_P on the next line.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(tablePrzekazywanie.RokS.Rok), "A_ROZKOSZ", new Boolean?(v_obsluga_mpk));
			v_obsluga_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Same lookup for parameter A_DODZDMPK; the result replaces v_wiele_zdarzen.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(tablePrzekazywanie.RokS.Rok), "A_DODZDMPK", new Boolean?(v_wiele_zdarzen));
			v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Same lookup for parameter WYKAZUB; the result replaces v_wykazub.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(tablePrzekazywanie.RokS.Rok), "WYKAZUB", new Boolean?(v_wykazub));
			v_wykazub = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			// Kolejnosc is created with this form as its parent and run to completion;
			// v_zla_kolejnosc is not written in this method, so the tests below see whatever value
			// the flag holds once Kolejnosc returns.
			TaskKolejnosc = Kolejnosc.Provide(this);
			TaskKolejnosc.Run();
			ProcessKeys(true);
			// With the flag set, the report task runs and the check and withdrawal branch below is
			// skipped for this row.
			if (v_zla_kolejnosc) {
				TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
				TaskLink_Create_Raport.Run();
				ProcessKeys(true);
			}
			// KontrolaOk is forced to false so the row is not written back as checked.
			if (v_zla_kolejnosc) {
				tablePrzekazywanie.KontrolaOk = false /*Empty*/;
			}
			// The start-of-record anchor is hidden once per row; it stays hidden for later rows.
			recordInitControl.Visible = false;
			if (! (v_zla_kolejnosc)) {
				// Runs the document check for the row's year, group and document number with mode
				// W, passing the current KontrolaOk; the program's PAR_Kontrola_ok then replaces
				// KontrolaOk.
				ProgSolraNix_dokumentow_PR_MILARO = ClassRepository.Repository.Provide<ISolraNix_dokumentow_PR_MILARO>(this);
				ProgSolraNix_dokumentow_PR_MILARO.Run(new int?(tablePrzekazywanie.RokS.Rok), tablePrzekazywanie.GrNum, new int?(tablePrzekazywanie.NrDok.NR_dokumentu), new Boolean?(tablePrzekazywanie.KontrolaOk), "W");
				tablePrzekazywanie.KontrolaOk = ProgSolraNix_dokumentow_PR_MILARO.PAR_Kontrola_ok;
				ProcessKeys(true);
				// The result is cleared before Wycofywanie runs, so a result from the previous row
				// cannot mark this row when the check fails.
				vUstawPrzetran.Tak_Nie_P = false /*Empty*/;
				if (tablePrzekazywanie.KontrolaOk) {
					// Any Wycofywanie left from an earlier row is terminated before a new one is
					// provided, so only one instance is held at a time.
					if ((TaskWycofywanie)!=null) TaskWycofywanie.Terminate();
					TaskWycofywanie = Wycofywanie.Provide(this);
					// Wycofywanie receives the cleared result as input and returns its own yes/no
					// value through vUstawOK, which is copied into vUstawPrzetran.
					TaskWycofywanie.Run(new Boolean?(vUstawPrzetran.Tak_Nie_P));
					vUstawPrzetran.Tak_Nie_P = TaskWycofywanie.vUstawOK.Tak_Nie_P;
					ProcessKeys(true);
				}
				// On a yes result the linked operations row gets PrzeTran false and the outer row
				// gets PrzeTran true; both are then written back by InitializeForm according to
				// the mode.
				if (vUstawPrzetran.Tak_Nie_P) {
					tableAMDokOperLink14.PrzeTran = false /*Empty*/;
					tablePrzekazywanie.PrzeTran = true /*Fixed*/;
				}
			}
			// A final key pass runs after the whole row, whether or not any branch ran.
			ProcessKeys(true);
		}

		/// <summary>
		/// No per-row content of its own beyond letting pending keys through.
		/// </summary>
		public virtual void RowContent() {
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs its body once per row: the flag set here makes a second call, as from Terminate
		/// after the loop, skip the key pass.
		/// </summary>
		public virtual void RowFinalize() {
			if (!(executionControl.FinalizeRecord)) {
				executionControl.FinalizeRecord = true;
				ProcessKeys(true);
			}
		}

		/// <summary>
		/// Rebuilds both data sources. The outer table gets its column list, a where filter and
		/// either the custom sort or key 3, and its source is created and initialised. The linked
		/// table gets its column list, a three-key filter and key 4; its query runs later, once per
		/// outer row.
		/// </summary>
		void InitDatabase() {
			// Restores the execution mode before the tables are set up, so the mode checks in
			// DataInitialize and InitializeForm see the restored mode.
			executionControl.RestoreCurrentMode();
			tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,SyDok,SyZak,SyStan,Komentarz,KontrolaOk,PrzeTran");
			tablePrzekazywanie.CreateTable();
			// A row passes when @KomentarzMinOption is 1 or when its Komentarz equals
			// @KomentarzMin.
			tablePrzekazywanie.SetWhereFilter("((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin)))");
			// A custom sort from the execution control replaces the default key 3 ordering when
			// one is set.
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(3, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			if (DataSourcetablePrzekazywanie != null) {
				// The Komentarz bound is the value of Users.User(0) in upper case, prepared by the
				// table, and is used as both Min and Max.
				DataSourcetablePrzekazywanie.AddOption("KomentarzMin", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
				DataSourcetablePrzekazywanie.AddOption("KomentarzMax", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
				DataSourcetablePrzekazywanie.InitSource();
			}
			tableAMDokOperLink14.SetFields("RokS,GrpNum,NR_dokumentu,KRST,NrInw,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,Koment,PrzeTran,RokDot,McDot,AmPodNarast,AmPodRozch");
			tableAMDokOperLink14.CreateTable();
			// Only the Min parameters appear in the filter, so each re-query returns the linked
			// rows with exactly the outer row's year, group and document number.
			tableAMDokOperLink14.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			// The lookup is ordered by key 4, which decides which row comes first when several
			// match and so which one is read.
			tableAMDokOperLink14.SetOrder(tableAMDokOperLink14.GetKey(4, true));
			DataSource14tableAMDokOper = tableAMDokOperLink14.GetSource();
		}

		/// <summary>
		/// Entry point. It creates the execution control, hooks the flow, form-init and terminate
		/// callbacks, attaches field handlers and shows the form as a modal dialog. InitializeForm,
		/// called through FormInitMethod, then runs the whole row loop.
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
		/// Guarded by IsTerminating, so the second and later calls return at once. It finalises the
		/// current row and the task, terminates every child, detaches handlers, closes the form and
		/// drops both data sources and identities.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// Finalisation runs before child cleanup so its final key pass can still reach the
			// children.
			RowFinalize();
			TaskFinalize();
			if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.Terminate();
			if (TaskKolejnosc != null) TaskKolejnosc.Terminate();
			if (TaskWycofywanie != null) TaskWycofywanie.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (ProgSolraNix_dokumentow_PR_MILARO!=null) ProgSolraNix_dokumentow_PR_MILARO.Terminate();
			// Set to false directly, even if TaskFinalize returned early.
			executionControl.IsActive = false;
			// Handlers are detached before the buffers are reset below, so resetting identities
			// raises no refresh on a closing form.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetablePrzekazywanie = null;
			tablePrzekazywanie.ResetIdentity();
			DataSource14tableAMDokOper = null;
			tableAMDokOperLink14.ResetIdentity();
		}

		/// <summary>
		/// A close from the window itself sets IsOnClosed first, so the CloseForm call inside
		/// Terminate does not call Close again on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Asks each child to close its own form, then closes this form only when it is visible and
		/// not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.CloseForm();
			if (TaskKolejnosc != null) TaskKolejnosc.CloseForm();
			if (TaskWycofywanie != null) TaskWycofywanie.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (ProgSolraNix_dokumentow_PR_MILARO!=null) ProgSolraNix_dokumentow_PR_MILARO.CloseForm();
			if (this.Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		/// <summary>
		/// Clicking the form while the task is active returns focus to the control the execution
		/// control marks as current.
		/// </summary>
		private void PlusWycofywanie_PR_MILARO_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads one row and reports whether it exists. Keys are blocked and control binding is off
		/// while DataInitialize fills the buffers; binding is then turned back on. On success the
		/// counter is refreshed, dirty flags cleared and keys re-enabled before a second refresh. A
		/// false result is what ends the row loop in InitializeForm.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			Boolean hasRow = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean isExit = false;
			executionControl.BindControls = true;
			if (hasRow && !isExit) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			} else {
				// A missing row still clears dirty flags and re-enables keys, so the form is left
				// in a usable state before it terminates.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Fills the buffers for one row with all field handlers detached, so the many field writes
		/// raise no re-query or counter refresh. In create mode every outer field is set to empty
		/// and the linked row is looked up with those empty keys. Every return path reattaches the
		/// handlers.
		/// </summary>
		private Boolean DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				tablePrzekazywanie.ResetIdentity();
				tableAMDokOperLink14.ResetIdentity();
				DataRowView currentEngineRow;
				// No source (as after Terminate) or no row at this index both mean the end of
				// data; handlers are reattached before the early return.
				if (DataSourcetablePrzekazywanie == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!(DataSourcetablePrzekazywanie.HasRow(RowNumber))) {
					RegisterUpdateHandlers();
					return false;
				}
				// The outer row is read field by field into tablePrzekazywanie; its year, group
				// and document number then drive the linked query below.
				currentEngineRow = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
				tablePrzekazywanie.ReadIdentity(currentEngineRow);
				tablePrzekazywanie.ReadRokS(currentEngineRow);
				tablePrzekazywanie.ReadGrNum(currentEngineRow);
				tablePrzekazywanie.ReadNrDok(currentEngineRow);
				tablePrzekazywanie.ReadWskPrzychCa(currentEngineRow);
				tablePrzekazywanie.ReadWskPrzychCz(currentEngineRow);
				tablePrzekazywanie.ReadWskRozchCa(currentEngineRow);
				tablePrzekazywanie.ReadWskRozchCz(currentEngineRow);
				tablePrzekazywanie.ReadSyDok(currentEngineRow);
				tablePrzekazywanie.ReadSyZak(currentEngineRow);
				tablePrzekazywanie.ReadSyStan(currentEngineRow);
				tablePrzekazywanie.ReadKomentarz(currentEngineRow);
				tablePrzekazywanie.ReadKontrolaOk(currentEngineRow);
				tablePrzekazywanie.ReadPrzeTran(currentEngineRow);
				// Same re-query as LoadTableRow14tableAMDokOper, repeated inline because handlers
				// are detached and the key field change events will not trigger it.
				if (DataSource14tableAMDokOper != null) {
					DataSource14tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
					DataSource14tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
					DataSource14tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource14tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource14tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
					DataSource14tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
					DataSource14tableAMDokOper.ReinitSource();
				}
				if (DataSource14tableAMDokOper != null) {
					// When a row matches, row 0 is read; with no match, the else branch below
					// empties the linked buffer.
					if (DataSource14tableAMDokOper.HasRow(0)) {
						currentEngineRow = DataSource14tableAMDokOper.ReadRow(0);
						tableAMDokOperLink14.ReadIdentity(currentEngineRow);
						tableAMDokOperLink14.ReadRokS(currentEngineRow);
						tableAMDokOperLink14.ReadGrpNum(currentEngineRow);
						tableAMDokOperLink14.ReadNR_dokumentu(currentEngineRow);
						tableAMDokOperLink14.ReadKRST(currentEngineRow);
						tableAMDokOperLink14.ReadNrInw(currentEngineRow);
						tableAMDokOperLink14.ReadRok(currentEngineRow);
						tableAMDokOperLink14.ReadMies(currentEngineRow);
						tableAMDokOperLink14.ReadSyDok(currentEngineRow);
						tableAMDokOperLink14.ReadGrDok(currentEngineRow);
						tableAMDokOperLink14.ReadSyOper(currentEngineRow);
						tableAMDokOperLink14.ReadDzSyst(currentEngineRow);
						tableAMDokOperLink14.ReadDzWyst(currentEngineRow);
						tableAMDokOperLink14.ReadDzReal(currentEngineRow);
						tableAMDokOperLink14.ReadDzEksl(currentEngineRow);
						tableAMDokOperLink14.ReadDzZakup(currentEngineRow);
						tableAMDokOperLink14.ReadDSP(currentEngineRow);
						tableAMDokOperLink14.ReadNazwa(currentEngineRow);
						tableAMDokOperLink14.ReadSyZak(currentEngineRow);
						tableAMDokOperLink14.ReadSyStan(currentEngineRow);
						tableAMDokOperLink14.ReadSyMod(currentEngineRow);
						tableAMDokOperLink14.ReadLiczUmAm(currentEngineRow);
						tableAMDokOperLink14.ReadRachBilPod(currentEngineRow);
						tableAMDokOperLink14.ReadMetodaBil(currentEngineRow);
						tableAMDokOperLink14.ReadMetodaPod(currentEngineRow);
						tableAMDokOperLink14.ReadStopaUstBil(currentEngineRow);
						tableAMDokOperLink14.ReadStopaUstPod(currentEngineRow);
						tableAMDokOperLink14.ReadStopaBil(currentEngineRow);
						tableAMDokOperLink14.ReadStopaPod(currentEngineRow);
						tableAMDokOperLink14.ReadWspPodwBil(currentEngineRow);
						tableAMDokOperLink14.ReadWspPodwPod(currentEngineRow);
						tableAMDokOperLink14.ReadWspSkupNkup(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBmcBil(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBpcPod(currentEngineRow);
						tableAMDokOperLink14.ReadBlokadaBil(currentEngineRow);
						tableAMDokOperLink14.ReadBlokadaPod(currentEngineRow);
						tableAMDokOperLink14.ReadSezon(currentEngineRow);
						tableAMDokOperLink14.ReadMiesSezon(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBil(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisPod(currentEngineRow);
						tableAMDokOperLink14.ReadWPBrutto(currentEngineRow);
						tableAMDokOperLink14.ReadUmPrzych(currentEngineRow);
						tableAMDokOperLink14.ReadUmRozch(currentEngineRow);
						tableAMDokOperLink14.ReadUmBiez(currentEngineRow);
						tableAMDokOperLink14.ReadUmKor(currentEngineRow);
						tableAMDokOperLink14.ReadUmNarast(currentEngineRow);
						tableAMDokOperLink14.ReadAmBilBiez(currentEngineRow);
						tableAMDokOperLink14.ReadAmBilKor(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodBiez(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodKor(currentEngineRow);
						tableAMDokOperLink14.ReadAmNKUP(currentEngineRow);
						tableAMDokOperLink14.ReadDotacjaNKUP(currentEngineRow);
						tableAMDokOperLink14.ReadUlgaInw(currentEngineRow);
						tableAMDokOperLink14.ReadWarUlepsz(currentEngineRow);
						tableAMDokOperLink14.ReadSyRoMaj(currentEngineRow);
						tableAMDokOperLink14.ReadSyGrRoMaj(currentEngineRow);
						tableAMDokOperLink14.ReadSyGoWy(currentEngineRow);
						tableAMDokOperLink14.ReadSyDotac(currentEngineRow);
						tableAMDokOperLink14.ReadSyRodzDz(currentEngineRow);
						tableAMDokOperLink14.ReadSyRodzWNP(currentEngineRow);
						tableAMDokOperLink14.ReadSyGrWNP(currentEngineRow);
						tableAMDokOperLink14.ReadSyTyp(currentEngineRow);
						tableAMDokOperLink14.ReadSyDostaw(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzychCa(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzychCz(currentEngineRow);
						tableAMDokOperLink14.ReadWskRozchCa(currentEngineRow);
						tableAMDokOperLink14.ReadWskRozchCz(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzerzutu(currentEngineRow);
						tableAMDokOperLink14.ReadWskLaczenia(currentEngineRow);
						tableAMDokOperLink14.ReadWskPodzialu(currentEngineRow);
						tableAMDokOperLink14.ReadWskZmianKRST(currentEngineRow);
						tableAMDokOperLink14.ReadWskUzywania(currentEngineRow);
						tableAMDokOperLink14.ReadWskUlepszania(currentEngineRow);
						tableAMDokOperLink14.ReadWskWNP(currentEngineRow);
						tableAMDokOperLink14.ReadWskModOdpisu(currentEngineRow);
						tableAMDokOperLink14.ReadRokProd(currentEngineRow);
						tableAMDokOperLink14.ReadMiesProd(currentEngineRow);
						tableAMDokOperLink14.ReadNrFabr(currentEngineRow);
						tableAMDokOperLink14.ReadTresc1(currentEngineRow);
						tableAMDokOperLink14.ReadTresc2(currentEngineRow);
						tableAMDokOperLink14.ReadLpDz(currentEngineRow);
						tableAMDokOperLink14.ReadPartKRST(currentEngineRow);
						tableAMDokOperLink14.ReadPartDSP(currentEngineRow);
						tableAMDokOperLink14.ReadPartNrInw(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyZak(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyStan(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyMod(currentEngineRow);
						tableAMDokOperLink14.ReadIloCzSklad(currentEngineRow);
						tableAMDokOperLink14.ReadKoment(currentEngineRow);
						tableAMDokOperLink14.ReadPrzeTran(currentEngineRow);
						tableAMDokOperLink14.ReadRokDot(currentEngineRow);
						tableAMDokOperLink14.ReadMcDot(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodNarast(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodRozch(currentEngineRow);
					} else {
						// The linked buffer is emptied so it does not keep the previous outer
						// row's values.
						tableAMDokOperLink14.ResetIdentity();
						tableAMDokOperLink14.RokS = 0 /*Empty*/;
						tableAMDokOperLink14.GrpNum = "" /*Empty*/;
						tableAMDokOperLink14.NR_dokumentu = 0 /*Empty*/;
						tableAMDokOperLink14.KRST = 0 /*Empty*/;
						tableAMDokOperLink14.NrInw = "" /*Empty*/;
						tableAMDokOperLink14.Rok = 0 /*Empty*/;
						tableAMDokOperLink14.Mies = 0 /*Empty*/;
						tableAMDokOperLink14.SyDok = "" /*Empty*/;
						tableAMDokOperLink14.GrDok = "" /*Empty*/;
						tableAMDokOperLink14.SyOper = "" /*Empty*/;
						tableAMDokOperLink14.DzSyst = Dates.InitialDate;
						tableAMDokOperLink14.DzWyst = Dates.InitialDate;
						tableAMDokOperLink14.DzReal = Dates.InitialDate;
						tableAMDokOperLink14.DzEksl = Dates.InitialDate;
						tableAMDokOperLink14.DzZakup = Dates.InitialDate;
						tableAMDokOperLink14.DSP = "" /*Empty*/;
						tableAMDokOperLink14.Nazwa = "" /*Empty*/;
						tableAMDokOperLink14.SyZak = 0 /*Empty*/;
						tableAMDokOperLink14.SyStan = 0 /*Empty*/;
						tableAMDokOperLink14.SyMod = 0 /*Empty*/;
						tableAMDokOperLink14.LiczUmAm = "" /*Empty*/;
						tableAMDokOperLink14.RachBilPod = "" /*Empty*/;
						tableAMDokOperLink14.MetodaBil = "" /*Empty*/;
						tableAMDokOperLink14.MetodaPod = "" /*Empty*/;
						tableAMDokOperLink14.StopaUstBil = false /*Empty*/;
						tableAMDokOperLink14.StopaUstPod = false /*Empty*/;
						tableAMDokOperLink14.StopaBil = 0 /*Empty*/;
						tableAMDokOperLink14.StopaPod = 0 /*Empty*/;
						tableAMDokOperLink14.WspPodwBil = 0 /*Empty*/;
						tableAMDokOperLink14.WspPodwPod = 0 /*Empty*/;
						tableAMDokOperLink14.WspSkupNkup = 0 /*Empty*/;
						tableAMDokOperLink14.OdpisBmcBil = false /*Empty*/;
						tableAMDokOperLink14.OdpisBpcPod = false /*Empty*/;
						tableAMDokOperLink14.BlokadaBil = false /*Empty*/;
						tableAMDokOperLink14.BlokadaPod = false /*Empty*/;
						tableAMDokOperLink14.Sezon = false /*Empty*/;
						tableAMDokOperLink14.MiesSezon = "" /*Empty*/;
						tableAMDokOperLink14.OdpisBil = 0 /*Empty*/;
						tableAMDokOperLink14.OdpisPod = 0 /*Empty*/;
						tableAMDokOperLink14.WPBrutto = 0 /*Empty*/;
						tableAMDokOperLink14.UmPrzych = 0 /*Empty*/;
						tableAMDokOperLink14.UmRozch = 0 /*Empty*/;
						tableAMDokOperLink14.UmBiez = 0 /*Empty*/;
						tableAMDokOperLink14.UmKor = 0 /*Empty*/;
						tableAMDokOperLink14.UmNarast = 0 /*Empty*/;
						tableAMDokOperLink14.AmBilBiez = 0 /*Empty*/;
						tableAMDokOperLink14.AmBilKor = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodBiez = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodKor = 0 /*Empty*/;
						tableAMDokOperLink14.AmNKUP = 0 /*Empty*/;
						tableAMDokOperLink14.DotacjaNKUP = 0 /*Empty*/;
						tableAMDokOperLink14.UlgaInw = 0 /*Empty*/;
						tableAMDokOperLink14.WarUlepsz = 0 /*Empty*/;
						tableAMDokOperLink14.SyRoMaj = "" /*Empty*/;
						tableAMDokOperLink14.SyGrRoMaj = "" /*Empty*/;
						tableAMDokOperLink14.SyGoWy = "" /*Empty*/;
						tableAMDokOperLink14.SyDotac = "" /*Empty*/;
						tableAMDokOperLink14.SyRodzDz = "" /*Empty*/;
						tableAMDokOperLink14.SyRodzWNP = "" /*Empty*/;
						tableAMDokOperLink14.SyGrWNP = "" /*Empty*/;
						tableAMDokOperLink14.SyTyp = "" /*Empty*/;
						tableAMDokOperLink14.SyDostaw = 0 /*Empty*/;
						tableAMDokOperLink14.WskPrzychCa = false /*Empty*/;
						tableAMDokOperLink14.WskPrzychCz = false /*Empty*/;
						tableAMDokOperLink14.WskRozchCa = false /*Empty*/;
						tableAMDokOperLink14.WskRozchCz = false /*Empty*/;
						tableAMDokOperLink14.WskPrzerzutu = false /*Empty*/;
						tableAMDokOperLink14.WskLaczenia = false /*Empty*/;
						tableAMDokOperLink14.WskPodzialu = false /*Empty*/;
						tableAMDokOperLink14.WskZmianKRST = false /*Empty*/;
						tableAMDokOperLink14.WskUzywania = false /*Empty*/;
						tableAMDokOperLink14.WskUlepszania = false /*Empty*/;
						tableAMDokOperLink14.WskWNP = false /*Empty*/;
						tableAMDokOperLink14.WskModOdpisu = false /*Empty*/;
						tableAMDokOperLink14.RokProd = 0 /*Empty*/;
						tableAMDokOperLink14.MiesProd = 0 /*Empty*/;
						tableAMDokOperLink14.NrFabr = "" /*Empty*/;
						tableAMDokOperLink14.Tresc1 = "" /*Empty*/;
						tableAMDokOperLink14.Tresc2 = "" /*Empty*/;
						tableAMDokOperLink14.LpDz = 0 /*Empty*/;
						tableAMDokOperLink14.PartKRST = 0 /*Empty*/;
						tableAMDokOperLink14.PartDSP = "" /*Empty*/;
						tableAMDokOperLink14.PartNrInw = "" /*Empty*/;
						tableAMDokOperLink14.PartSyZak = 0 /*Empty*/;
						tableAMDokOperLink14.PartSyStan = 0 /*Empty*/;
						tableAMDokOperLink14.PartSyMod = 0 /*Empty*/;
						tableAMDokOperLink14.IloCzSklad = 0 /*Empty*/;
						tableAMDokOperLink14.Koment = "" /*Empty*/;
						tableAMDokOperLink14.PrzeTran = false /*Empty*/;
						tableAMDokOperLink14.RokDot = 0 /*Empty*/;
						tableAMDokOperLink14.McDot = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodNarast = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodRozch = 0 /*Empty*/;
					}
				}
			} else {
				// Create mode: the outer buffer is cleared to empty values instead of read from
				// the source, so the linked lookup below runs with year 0, an empty group and
				// document 0.
				tablePrzekazywanie.ResetIdentity();
				tableAMDokOperLink14.ResetIdentity();
				tablePrzekazywanie.RokS.Rok = 0 /*Empty*/;
				tablePrzekazywanie.GrNum = "" /*Empty*/;
				tablePrzekazywanie.NrDok.NR_dokumentu = 0 /*Empty*/;
				tablePrzekazywanie.WskPrzychCa = false /*Empty*/;
				tablePrzekazywanie.WskPrzychCz = false /*Empty*/;
				tablePrzekazywanie.WskRozchCa = false /*Empty*/;
				tablePrzekazywanie.WskRozchCz = false /*Empty*/;
				tablePrzekazywanie.SyDok.SY_dokumentu_Z = "" /*Empty*/;
				tablePrzekazywanie.SyZak.SY_zakladu_Z = 0 /*Empty*/;
				tablePrzekazywanie.SyStan.Konto_anal_ = 0 /*Empty*/;
				tablePrzekazywanie.Komentarz.Komentarz = "" /*Empty*/;
				tablePrzekazywanie.KontrolaOk = false /*Empty*/;
				tablePrzekazywanie.PrzeTran = false /*Empty*/;
				if (DataSource14tableAMDokOper != null) {
					DataSource14tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
					DataSource14tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink14.PrepareRokS(((Decimal)tablePrzekazywanie.RokS.Rok)));
					DataSource14tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource14tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink14.PrepareGrpNum(tablePrzekazywanie.GrNum));
					DataSource14tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
					DataSource14tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink14.PrepareNR_dokumentu(((Decimal)tablePrzekazywanie.NrDok.NR_dokumentu)));
					DataSource14tableAMDokOper.ReinitSource();
				}
				if (DataSource14tableAMDokOper != null) {
					if (DataSource14tableAMDokOper.HasRow(0)) {
						DataRowView currentEngineRow = DataSource14tableAMDokOper.ReadRow(0);
						tableAMDokOperLink14.ReadIdentity(currentEngineRow);
						tableAMDokOperLink14.ReadRokS(currentEngineRow);
						tableAMDokOperLink14.ReadGrpNum(currentEngineRow);
						tableAMDokOperLink14.ReadNR_dokumentu(currentEngineRow);
						tableAMDokOperLink14.ReadKRST(currentEngineRow);
						tableAMDokOperLink14.ReadNrInw(currentEngineRow);
						tableAMDokOperLink14.ReadRok(currentEngineRow);
						tableAMDokOperLink14.ReadMies(currentEngineRow);
						tableAMDokOperLink14.ReadSyDok(currentEngineRow);
						tableAMDokOperLink14.ReadGrDok(currentEngineRow);
						tableAMDokOperLink14.ReadSyOper(currentEngineRow);
						tableAMDokOperLink14.ReadDzSyst(currentEngineRow);
						tableAMDokOperLink14.ReadDzWyst(currentEngineRow);
						tableAMDokOperLink14.ReadDzReal(currentEngineRow);
						tableAMDokOperLink14.ReadDzEksl(currentEngineRow);
						tableAMDokOperLink14.ReadDzZakup(currentEngineRow);
						tableAMDokOperLink14.ReadDSP(currentEngineRow);
						tableAMDokOperLink14.ReadNazwa(currentEngineRow);
						tableAMDokOperLink14.ReadSyZak(currentEngineRow);
						tableAMDokOperLink14.ReadSyStan(currentEngineRow);
						tableAMDokOperLink14.ReadSyMod(currentEngineRow);
						tableAMDokOperLink14.ReadLiczUmAm(currentEngineRow);
						tableAMDokOperLink14.ReadRachBilPod(currentEngineRow);
						tableAMDokOperLink14.ReadMetodaBil(currentEngineRow);
						tableAMDokOperLink14.ReadMetodaPod(currentEngineRow);
						tableAMDokOperLink14.ReadStopaUstBil(currentEngineRow);
						tableAMDokOperLink14.ReadStopaUstPod(currentEngineRow);
						tableAMDokOperLink14.ReadStopaBil(currentEngineRow);
						tableAMDokOperLink14.ReadStopaPod(currentEngineRow);
						tableAMDokOperLink14.ReadWspPodwBil(currentEngineRow);
						tableAMDokOperLink14.ReadWspPodwPod(currentEngineRow);
						tableAMDokOperLink14.ReadWspSkupNkup(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBmcBil(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBpcPod(currentEngineRow);
						tableAMDokOperLink14.ReadBlokadaBil(currentEngineRow);
						tableAMDokOperLink14.ReadBlokadaPod(currentEngineRow);
						tableAMDokOperLink14.ReadSezon(currentEngineRow);
						tableAMDokOperLink14.ReadMiesSezon(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisBil(currentEngineRow);
						tableAMDokOperLink14.ReadOdpisPod(currentEngineRow);
						tableAMDokOperLink14.ReadWPBrutto(currentEngineRow);
						tableAMDokOperLink14.ReadUmPrzych(currentEngineRow);
						tableAMDokOperLink14.ReadUmRozch(currentEngineRow);
						tableAMDokOperLink14.ReadUmBiez(currentEngineRow);
						tableAMDokOperLink14.ReadUmKor(currentEngineRow);
						tableAMDokOperLink14.ReadUmNarast(currentEngineRow);
						tableAMDokOperLink14.ReadAmBilBiez(currentEngineRow);
						tableAMDokOperLink14.ReadAmBilKor(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodBiez(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodKor(currentEngineRow);
						tableAMDokOperLink14.ReadAmNKUP(currentEngineRow);
						tableAMDokOperLink14.ReadDotacjaNKUP(currentEngineRow);
						tableAMDokOperLink14.ReadUlgaInw(currentEngineRow);
						tableAMDokOperLink14.ReadWarUlepsz(currentEngineRow);
						tableAMDokOperLink14.ReadSyRoMaj(currentEngineRow);
						tableAMDokOperLink14.ReadSyGrRoMaj(currentEngineRow);
						tableAMDokOperLink14.ReadSyGoWy(currentEngineRow);
						tableAMDokOperLink14.ReadSyDotac(currentEngineRow);
						tableAMDokOperLink14.ReadSyRodzDz(currentEngineRow);
						tableAMDokOperLink14.ReadSyRodzWNP(currentEngineRow);
						tableAMDokOperLink14.ReadSyGrWNP(currentEngineRow);
						tableAMDokOperLink14.ReadSyTyp(currentEngineRow);
						tableAMDokOperLink14.ReadSyDostaw(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzychCa(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzychCz(currentEngineRow);
						tableAMDokOperLink14.ReadWskRozchCa(currentEngineRow);
						tableAMDokOperLink14.ReadWskRozchCz(currentEngineRow);
						tableAMDokOperLink14.ReadWskPrzerzutu(currentEngineRow);
						tableAMDokOperLink14.ReadWskLaczenia(currentEngineRow);
						tableAMDokOperLink14.ReadWskPodzialu(currentEngineRow);
						tableAMDokOperLink14.ReadWskZmianKRST(currentEngineRow);
						tableAMDokOperLink14.ReadWskUzywania(currentEngineRow);
						tableAMDokOperLink14.ReadWskUlepszania(currentEngineRow);
						tableAMDokOperLink14.ReadWskWNP(currentEngineRow);
						tableAMDokOperLink14.ReadWskModOdpisu(currentEngineRow);
						tableAMDokOperLink14.ReadRokProd(currentEngineRow);
						tableAMDokOperLink14.ReadMiesProd(currentEngineRow);
						tableAMDokOperLink14.ReadNrFabr(currentEngineRow);
						tableAMDokOperLink14.ReadTresc1(currentEngineRow);
						tableAMDokOperLink14.ReadTresc2(currentEngineRow);
						tableAMDokOperLink14.ReadLpDz(currentEngineRow);
						tableAMDokOperLink14.ReadPartKRST(currentEngineRow);
						tableAMDokOperLink14.ReadPartDSP(currentEngineRow);
						tableAMDokOperLink14.ReadPartNrInw(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyZak(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyStan(currentEngineRow);
						tableAMDokOperLink14.ReadPartSyMod(currentEngineRow);
						tableAMDokOperLink14.ReadIloCzSklad(currentEngineRow);
						tableAMDokOperLink14.ReadKoment(currentEngineRow);
						tableAMDokOperLink14.ReadPrzeTran(currentEngineRow);
						tableAMDokOperLink14.ReadRokDot(currentEngineRow);
						tableAMDokOperLink14.ReadMcDot(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodNarast(currentEngineRow);
						tableAMDokOperLink14.ReadAmPodRozch(currentEngineRow);
					} else {
						tableAMDokOperLink14.ResetIdentity();
						tableAMDokOperLink14.RokS = 0 /*Empty*/;
						tableAMDokOperLink14.GrpNum = "" /*Empty*/;
						tableAMDokOperLink14.NR_dokumentu = 0 /*Empty*/;
						tableAMDokOperLink14.KRST = 0 /*Empty*/;
						tableAMDokOperLink14.NrInw = "" /*Empty*/;
						tableAMDokOperLink14.Rok = 0 /*Empty*/;
						tableAMDokOperLink14.Mies = 0 /*Empty*/;
						tableAMDokOperLink14.SyDok = "" /*Empty*/;
						tableAMDokOperLink14.GrDok = "" /*Empty*/;
						tableAMDokOperLink14.SyOper = "" /*Empty*/;
						tableAMDokOperLink14.DzSyst = Dates.InitialDate;
						tableAMDokOperLink14.DzWyst = Dates.InitialDate;
						tableAMDokOperLink14.DzReal = Dates.InitialDate;
						tableAMDokOperLink14.DzEksl = Dates.InitialDate;
						tableAMDokOperLink14.DzZakup = Dates.InitialDate;
						tableAMDokOperLink14.DSP = "" /*Empty*/;
						tableAMDokOperLink14.Nazwa = "" /*Empty*/;
						tableAMDokOperLink14.SyZak = 0 /*Empty*/;
						tableAMDokOperLink14.SyStan = 0 /*Empty*/;
						tableAMDokOperLink14.SyMod = 0 /*Empty*/;
						tableAMDokOperLink14.LiczUmAm = "" /*Empty*/;
						tableAMDokOperLink14.RachBilPod = "" /*Empty*/;
						tableAMDokOperLink14.MetodaBil = "" /*Empty*/;
						tableAMDokOperLink14.MetodaPod = "" /*Empty*/;
						tableAMDokOperLink14.StopaUstBil = false /*Empty*/;
						tableAMDokOperLink14.StopaUstPod = false /*Empty*/;
						tableAMDokOperLink14.StopaBil = 0 /*Empty*/;
						tableAMDokOperLink14.StopaPod = 0 /*Empty*/;
						tableAMDokOperLink14.WspPodwBil = 0 /*Empty*/;
						tableAMDokOperLink14.WspPodwPod = 0 /*Empty*/;
						tableAMDokOperLink14.WspSkupNkup = 0 /*Empty*/;
						tableAMDokOperLink14.OdpisBmcBil = false /*Empty*/;
						tableAMDokOperLink14.OdpisBpcPod = false /*Empty*/;
						tableAMDokOperLink14.BlokadaBil = false /*Empty*/;
						tableAMDokOperLink14.BlokadaPod = false /*Empty*/;
						tableAMDokOperLink14.Sezon = false /*Empty*/;
						tableAMDokOperLink14.MiesSezon = "" /*Empty*/;
						tableAMDokOperLink14.OdpisBil = 0 /*Empty*/;
						tableAMDokOperLink14.OdpisPod = 0 /*Empty*/;
						tableAMDokOperLink14.WPBrutto = 0 /*Empty*/;
						tableAMDokOperLink14.UmPrzych = 0 /*Empty*/;
						tableAMDokOperLink14.UmRozch = 0 /*Empty*/;
						tableAMDokOperLink14.UmBiez = 0 /*Empty*/;
						tableAMDokOperLink14.UmKor = 0 /*Empty*/;
						tableAMDokOperLink14.UmNarast = 0 /*Empty*/;
						tableAMDokOperLink14.AmBilBiez = 0 /*Empty*/;
						tableAMDokOperLink14.AmBilKor = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodBiez = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodKor = 0 /*Empty*/;
						tableAMDokOperLink14.AmNKUP = 0 /*Empty*/;
						tableAMDokOperLink14.DotacjaNKUP = 0 /*Empty*/;
						tableAMDokOperLink14.UlgaInw = 0 /*Empty*/;
						tableAMDokOperLink14.WarUlepsz = 0 /*Empty*/;
						tableAMDokOperLink14.SyRoMaj = "" /*Empty*/;
						tableAMDokOperLink14.SyGrRoMaj = "" /*Empty*/;
						tableAMDokOperLink14.SyGoWy = "" /*Empty*/;
						tableAMDokOperLink14.SyDotac = "" /*Empty*/;
						tableAMDokOperLink14.SyRodzDz = "" /*Empty*/;
						tableAMDokOperLink14.SyRodzWNP = "" /*Empty*/;
						tableAMDokOperLink14.SyGrWNP = "" /*Empty*/;
						tableAMDokOperLink14.SyTyp = "" /*Empty*/;
						tableAMDokOperLink14.SyDostaw = 0 /*Empty*/;
						tableAMDokOperLink14.WskPrzychCa = false /*Empty*/;
						tableAMDokOperLink14.WskPrzychCz = false /*Empty*/;
						tableAMDokOperLink14.WskRozchCa = false /*Empty*/;
						tableAMDokOperLink14.WskRozchCz = false /*Empty*/;
						tableAMDokOperLink14.WskPrzerzutu = false /*Empty*/;
						tableAMDokOperLink14.WskLaczenia = false /*Empty*/;
						tableAMDokOperLink14.WskPodzialu = false /*Empty*/;
						tableAMDokOperLink14.WskZmianKRST = false /*Empty*/;
						tableAMDokOperLink14.WskUzywania = false /*Empty*/;
						tableAMDokOperLink14.WskUlepszania = false /*Empty*/;
						tableAMDokOperLink14.WskWNP = false /*Empty*/;
						tableAMDokOperLink14.WskModOdpisu = false /*Empty*/;
						tableAMDokOperLink14.RokProd = 0 /*Empty*/;
						tableAMDokOperLink14.MiesProd = 0 /*Empty*/;
						tableAMDokOperLink14.NrFabr = "" /*Empty*/;
						tableAMDokOperLink14.Tresc1 = "" /*Empty*/;
						tableAMDokOperLink14.Tresc2 = "" /*Empty*/;
						tableAMDokOperLink14.LpDz = 0 /*Empty*/;
						tableAMDokOperLink14.PartKRST = 0 /*Empty*/;
						tableAMDokOperLink14.PartDSP = "" /*Empty*/;
						tableAMDokOperLink14.PartNrInw = "" /*Empty*/;
						tableAMDokOperLink14.PartSyZak = 0 /*Empty*/;
						tableAMDokOperLink14.PartSyStan = 0 /*Empty*/;
						tableAMDokOperLink14.PartSyMod = 0 /*Empty*/;
						tableAMDokOperLink14.IloCzSklad = 0 /*Empty*/;
						tableAMDokOperLink14.Koment = "" /*Empty*/;
						tableAMDokOperLink14.PrzeTran = false /*Empty*/;
						tableAMDokOperLink14.RokDot = 0 /*Empty*/;
						tableAMDokOperLink14.McDot = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodNarast = 0 /*Empty*/;
						tableAMDokOperLink14.AmPodRozch = 0 /*Empty*/;
					}
				}
			}
			// Reattached only after both buffers are complete, so later field edits re-query and
			// refresh as usual.
			RegisterUpdateHandlers();
			// Always true on this path, so in create mode the load never ends the row loop by
			// itself.
			return true;
		}

		/// <summary>
		/// Keyboard loop. It first lets each child handle keys, then takes one key from the buffer
		/// and tries the main program, close, cancel, exit, refresh, previous field, next field and
		/// the global handlers in turn; each handler that uses the key sets it to null. Keys left
		/// over are sent back when sendKeyBack is true. It then calls itself to drain the next key,
		/// and returns false once the buffer is empty.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			try {
				if (TaskLink_Create_Raport != null) TaskLink_Create_Raport.ProcessKeys(sendKeyBack);
				if (TaskKolejnosc != null) TaskKolejnosc.ProcessKeys(sendKeyBack);
				if (TaskWycofywanie != null) TaskWycofywanie.ProcessKeys(sendKeyBack);
				if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				if (ProgSolraNix_dokumentow_PR_MILARO!=null) ProgSolraNix_dokumentow_PR_MILARO.ProcessKeys(sendKeyBack);
				// When the execution control will not accept keys for this form at the
				// record-start anchor, the whole buffer is cleared rather than left for later.
				if (!(executionControl.CanAcceptKeys(this, recordInitControl))) {
					Keyboard.KeyClear();
					return false;
				}
				// Blocks re-entrant key handling while one key is processed; the finally block
				// turns it back on even when a handler throws.
				executionControl.DisableKeys = true;
				// Peek before pool: an empty buffer returns without consuming anything, which also
				// ends the recursion below.
				String key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) {
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program sees each key first; if it handles the key, none of the local
				// handlers below run.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
				if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
					Terminate();
					key = null;
				}
				// Cancel and refresh rebuild both sources and reload from row 0; when row 0 is
				// missing the form terminates instead.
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
				// Previous field: a control that accepts the key keeps it; otherwise a Shift+Tab
				// is sent to move focus back.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
					if (!(Keyboard.AcceptsKey(key, ActiveControl))) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// Next field moves focus forward. A true result is returned, skipping the
				// recursive drain, only when the control did not take the key, the move succeeded
				// and the key is not being sent back.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
					if (!(Keyboard.AcceptsKey(key, ActiveControl)) && SelectNextControl(ActiveControl, true, true, true, true) && !(sendKeyBack)) {
						return true;
					}
					key = null;
				}
				// Anything still not handled goes to the global handlers; what they return is
				// re-sent when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null) {
					Keyboard.SendKeys(key);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Reached only after a key was taken from the buffer, so the recursion goes one level
			// deeper per queued key and stops at the empty-buffer check.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Called through FormInitMethod once the dialog is shown. It pushes the execution control
		/// onto the form stack, rebuilds the sources and processes rows 0, 1, 2 and so on until
		/// RowLoadData returns false. After the loop it terminates, pops the stack and closes the
		/// form if it is still visible.
		/// </summary>
		void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop condition both loads and tests the row: with three outer rows, rows 0 to 2
			// are processed and the call for row 3 returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				// The write-back depends on the mode: the outer row is inserted, updated or
				// deleted, and the linked row is updated in every mode.
				if (executionControl.IsCreateMode) {
					tablePrzekazywanie.Insert();
					tableAMDokOperLink14.Update();
				}
				if (executionControl.IsUpdateMode) {
					tablePrzekazywanie.Update();
					tableAMDokOperLink14.Update();
				}
				if (executionControl.IsDeleteMode) {
					tablePrzekazywanie.Delete();
					tableAMDokOperLink14.Update();
				}
				// Lets the application handle pending events between rows so the dialog stays
				// responsive during a long loop.
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the form stack is popped, so child cleanup happens while this
			// form is still on the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (this.Visible) {
				Close();
			}
		}

		private void PlusWycofywanie_PR_MILARO_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Flow callback used by the execution control. On reaching the end-of-record anchor it
		/// calls itself with tab index 0 and moves focus to the first tab stop, wrapping the tab
		/// order; it always returns true.
		/// </summary>
		public virtual Boolean PerformGUI(int tabIndex, Boolean direction, Boolean keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Puts the key into the keyboard buffer and runs the key loop without sending leftover
		/// keys back.
		/// </summary>
		private void PlusWycofywanie_PR_MILARO_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler form of BindControls, so field update events can be connected to it
		/// directly.
		/// </summary>
		public virtual void BindControls(Object sender, EventArgs e) {
			BindControls();
		}

		/// <summary>
		/// Refreshes the display. It does nothing before Run or while RowLoadData has binding
		/// turned off. Otherwise it hides the window's control box and shows the iteration count
		/// from Runtime.IterCount in the counter, writing it only if it changed.
		/// </summary>
		private void BindControls() {
			if (executionControl==null||!executionControl.BindControls) {
				return;
			}
			ControlBox = false;
			Decimal RowCount = ((Decimal)(Runtime.IterCount(this, 0)));
			EditEmpty_Name.SetValueIfDifferent(RowCount);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered control as current and clears the status message only when the
		/// current control has changed.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = ((Control)(sender));
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// After the counter field validates, the previous and current controls are updated and the
		/// flow runs from the counter to the newly active control.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, ((Control)(sender)), ActiveControl);
		}

		/// <summary>
		/// Runs the flow once when leaving the record-start anchor; the check on PreviousControl
		/// keeps a repeated validation from running it twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl!=sender) {
				executionControl.PreviousControl = ((Control)(sender));
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}

		/// <summary>
		/// Keys flagged to be ignored go straight to the base class. Other keys are queued and
		/// passed through ProcessKeys, and a true result marks the key as handled.
		/// </summary>
		protected override Boolean ProcessCmdKey(ref Message msg,Keys keyData) {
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
		/// Dispose of program's resources.
		/// </summary>
		protected override void Dispose(Boolean disposing) {
			// Only the designer container is disposed here; data sources and child tasks are
			// released in Terminate.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region PlusWycofywanie_PR_MILARO Designer generated code
		/// <summary>
		/// Builds the caption, the read-only counter and the two off-screen anchors, then sets the
		/// form's size, position and border. KeyPreview is on, so the form sees keys before its
		/// controls. The end-of-record anchor has tab index 117, the value PerformGUI checks.
		/// </summary>
		private void InitializeComponent() {
			LabelWycofywanie = new KMPRuntime.UI.WideLabel();
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// LabelWycofywanie
			LabelWycofywanie.AllowBreak = true;
			LabelWycofywanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWycofywanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			LabelWycofywanie.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWycofywanie.Location = new System.Drawing.Point(20, 13);
			LabelWycofywanie.Name = "LabelWycofywanie";
			LabelWycofywanie.Size = new System.Drawing.Size(69, 13);
			LabelWycofywanie.TabIndex = 0;
			LabelWycofywanie.TabStop = false;
			LabelWycofywanie.Text = "Wycofywanie";
			// EditEmpty_Name
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(105, 13);
			EditEmpty_Name.Maximum = new Decimal(new Int32[] {1410065407, 2, 0, 0});
			EditEmpty_Name.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(78, 15);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
			// recordFinalizeControl
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 117;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// recordInitControl
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// PlusWycofywanie_PR_MILARO
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(202, 37);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelWycofywanie);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(188, 221);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "PlusWycofywanie_PR_MILARO";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Wycofywanie";
			Click += new EventHandler(PlusWycofywanie_PR_MILARO_Click);
			Shown += new EventHandler(PlusWycofywanie_PR_MILARO_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
#pragma warning restore 1591
