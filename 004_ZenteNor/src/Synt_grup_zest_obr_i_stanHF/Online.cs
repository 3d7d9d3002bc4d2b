/*
 * Edits a reporting period (from/to month and year), a plant range and several report options for
 * the parent program, and writes them back to the parent only when the dialog ends with vOK set.
 * Run creates the ExecutionControl, registers change handlers and shows the dialog. InitializeForm
 * then runs TaskInitialize (copy values from the parent), InitDatabase (build two plant lookups)
 * and RowLoadData(0) (load names and run the row check), in that order. Every record-field change
 * event leads to BindControls, which pushes field values into the editors. Keys pass through
 * ProcessKeys, and PerformGUI checks each field as focus leaves it. Terminate runs once and tears
 * down sub-programs, handlers and data sources.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using KMPRuntime.Attribute;
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
	/*
	* Form working class.
	*/
	public class Online: Form {
		#region Private Constant
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool whenever v_jest_zakl is converted to
		/// or from text through v_jest_zakl_String.
		/// </summary>
		private const string format_v_jest_zakl = "X";

		/// <summary>
		/// Format used the same way for v_jeden_zaklad_String.
		/// </summary>
		private const string format_v_jeden_zaklad = "X";

		/// <summary>
		/// Format applied through Language.ZeroStr on every vButtonOK assignment, so the stored
		/// value and the change comparison both use the normalised form.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		#endregion Private Constant
		#region Public Field
		/// <summary>
		/// Created in Run. It is null before then, and BindControls checks for that. Every other
		/// handler reads it without a check, so none of them may run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-keyed registry built in RegisterFields. Each local field is entered with a getter,
		/// an event-raising setter, a raw setter that skips the dirty flag and event, and a dirty
		/// query.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// True when the lookup for the "from" plant found a row in the parent's current year.
		/// PerformGUI reads it to reject a single-plant range whose plant has no row.
		/// </summary>
		public bool field_v_jest_zakl;
		/// <summary>
		/// Set by the v_jest_zakl setter only when the value really changes. It is cleared by
		/// ResetDirty and read by IsDirty.
		/// </summary>
		public bool isDirty_v_jest_zakl;

		/// <summary>
		/// Overwritten in RowInitialize with the result of the one-plant check.
		/// </summary>
		public bool field_v_jeden_zaklad;
		public bool isDirty_v_jeden_zaklad;

		public bool isDirty_vButtonOK;
		#endregion Public Field
		#region Private Instance Field
		/// <summary>
		/// Supplies the starting values and the year v0_rok used in both plant queries, and
		/// receives the committed values. RegisterUpdateHandlers also subscribes to its
		/// eventUpdate_v_1_zaklad, so it must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Synt_grup_zest_obr_i_stanHF parent;
		/// <summary>
		/// Sources for the "from" and "to" plant lookups. InitDatabase assigns them and Terminate
		/// sets them to null. Every loader skips its query while its source is null.
		/// </summary>
		private DataEngine DataSource25tableAMSZakl, DataSource30tableAMSZakl;
		#endregion Private Instance Field
		#region Using Program
		// Using program (instance) variables
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr; // Uses program
		/// <summary>
		/// Sub-program references stay null until first fetched from ClassRepository. ProcessKeys,
		/// CloseForm and Terminate forward to each one that is not null. ProgP_Zaklady is only
		/// fetched by the zoom branch in ProcessKeys.
		/// </summary>
		public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC; // Uses program
		public IP_Zaklady ProgP_Zaklady; // Uses program
		public INacisnietoButtonOK ProgNacisnietoButtonOK; // Uses program
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz; // Uses program
		#endregion Using Program
		#region Controls
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni;
		public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy;
		public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink71_MIES;
		public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink71_ROK;
		public KMPRuntime.UI.WideLabel LabelOkres_obrotowy_od;
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Od_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Od_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Od_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.WideLabel Labeldo;
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Do_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Do_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Do_Rok;
		public KMPRuntime.UI.WideLabel Labelr__1;
		public KMPRuntime.UI.WideLabel LabelZbiorowka;
		public KMPRuntime.UI.WideLabel LabelZaklad_od;
		public KMPRuntime.UI.NumberEditor EditVE_Zaklad_Od_SY_zakladu_Z;
		public KMPRuntime.UI.TextEditor EdittableAMSZaklLink25_NaZak;
		public KMPRuntime.UI.WideLabel Labeldo_1;
		public KMPRuntime.UI.NumberEditor EditVE_Zaklad_Do_SY_zakladu_Z;
		public KMPRuntime.UI.TextEditor EdittableAMSZaklLink30_NaZak;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Zbiorowka_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		/// <summary>
		/// Both park controls sit off-screen. recordFinalizeControl has TabIndex 50, after every
		/// field, so tabbing past the last field reaches it and PerformGUI advances the row.
		/// recordInitControl is hidden by RowInitialize and shown again at that advance.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion Controls
		#region Consolidated Fields
		/// <summary>
		/// Link 25 holds the plant row matching VE_Zaklad_Od, and link 30 holds the row matching
		/// VE_Zaklad_Do. Their NaZak values feed the two read-only name editors.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink25 = new TableAMSZakl();
		public TableAMSZakl tableAMSZaklLink30 = new TableAMSZakl();
		#endregion Consolidated Fields
		#region Record Manipulators
		/// <summary>
		/// Each record manipulator raises its own update event when its value changes.
		/// RegisterUpdateHandlers subscribes to these events, so writing any of them rebinds the
		/// form once binding is enabled.
		/// </summary>
		private DataMiesiac data_VE_M_c_obr_Od = new DataMiesiac();
		private DataNazwa_miesiaca data_VE_Naz_m_ca_Od = new DataNazwa_miesiaca();
		private DataRok data_VE_Rok_Od = new DataRok();
		private DataMiesiac data_VE_M_c_obr_Do = new DataMiesiac();
		private DataNazwa_miesiaca data_VE_Naz_m_ca_Do = new DataNazwa_miesiaca();
		private DataRok data_VE_Rok_Do = new DataRok();
		private DataTak_Nie_P data_VE_Zbiorowka = new DataTak_Nie_P();
		private DataSY_zakladu_Z data_VE_Zaklad_Od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_VE_Zaklad_Do = new DataSY_zakladu_Z();
		private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
		/// <summary>
		/// Starts from the same ZeroStr normalisation the setter applies, so the first assignment
		/// compares like with like.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		/// <summary>
		/// Commit flag. TaskFinalize copies the edited values into the parent only while this is
		/// true, and the OK action sets it from the NacisnietoButtonOK result.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		#endregion Record Manipulators
		#region Constructors
		/// <summary>
		/// With this constructor parent stays null. Everything that reads parent, including
		/// RegisterUpdateHandlers in Run, needs it assigned first.
		/// </summary>
		public Online() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// InitializeComponent runs first so the controls exist. parent is assigned before
		/// RegisterFields, matching the order of the other constructor.
		/// </summary>
		public Online(Synt_grup_zest_obr_i_stanHF parentControl) {
			InitializeComponent();
			// aggregate parent:
			this.parent = parentControl;
			RegisterFields();
		}
		#endregion Constructors
		#region Public Properties
		/// <summary>
		/// Each record property returns the same backing instance every time. Callers change values
		/// on that instance, which is what fires the update events hooked in
		/// RegisterUpdateHandlers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr_Od { // Recmanip Local
			get {
				return data_VE_M_c_obr_Od;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca_Od { // Recmanip Local
			get {
				return data_VE_Naz_m_ca_Od;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok_Od { // Recmanip Local
			get {
				return data_VE_Rok_Od;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr_Do { // Recmanip Local
			get {
				return data_VE_M_c_obr_Do;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca_Do { // Recmanip Local
			get {
				return data_VE_Naz_m_ca_Do;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok_Do { // Recmanip Local
			get {
				return data_VE_Rok_Do;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Zbiorowka { // Recmanip Local
			get {
				return data_VE_Zbiorowka;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z VE_Zaklad_Od { // Recmanip Local
			get {
				return data_VE_Zaklad_Od;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z VE_Zaklad_Do { // Recmanip Local
			get {
				return data_VE_Zaklad_Do;
			}
		}

		/// <summary>
		/// Read-only access to the text format of v_jest_zakl.
		/// </summary>
		public virtual string Formatv_jest_zakl {
			get {
				return format_v_jest_zakl;
			}
		}

		/// <summary>
		/// The setter marks the field dirty and raises the event only on a real change. Assigning
		/// true over true neither dirties the record nor triggers BindControls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_zakl { // Formatted
			get {
				return field_v_jest_zakl;
			}
			set {
				if (field_v_jest_zakl != value) {
					field_v_jest_zakl = value;
					isDirty_v_jest_zakl = true;
					if (eventUpdate_v_jest_zakl != null) {
						eventUpdate_v_jest_zakl(this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// The getter formats the flag as text. The setter parses through ValBool and then goes
		/// through the bool setter, so change detection and the event still apply.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_zakl_String {
			get {
				return Language.Str(v_jest_zakl, format_v_jest_zakl);
			}
			set {
				this.v_jest_zakl = Language.ValBool(value, format_v_jest_zakl, (string[])null, false);
			}
		}

		public virtual string Formatv_jeden_zaklad {
			get {
				return format_v_jeden_zaklad;
			}
		}

		/// <summary>
		/// Same change-only dirty and event rule as v_jest_zakl.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jeden_zaklad { // Formatted
			get {
				return field_v_jeden_zaklad;
			}
			set {
				if (field_v_jeden_zaklad != value) {
					field_v_jeden_zaklad = value;
					isDirty_v_jeden_zaklad = true;
					if (eventUpdate_v_jeden_zaklad != null) {
						eventUpdate_v_jeden_zaklad(this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Text view of v_jeden_zaklad, converted through format_v_jeden_zaklad in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jeden_zaklad_String {
			get {
				return Language.Str(v_jeden_zaklad, format_v_jeden_zaklad);
			}
			set {
				this.v_jeden_zaklad = Language.ValBool(value, format_v_jeden_zaklad, (string[])null, false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_ST { // Recmanip Local
			get {
				return data_VE_ST;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_WNP { // Recmanip Local
			get {
				return data_VE_WNP;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Szeroki { // Recmanip Local
			get {
				return data_VE_Szeroki;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Naglowki { // Recmanip Local
			get {
				return data_VE_Naglowki;
			}
		}

		public virtual string FormatvButtonOK {
			get {
				return format_vButtonOK;
			}
		}

		/// <summary>
		/// The incoming value is normalised before comparing. A string that normalises to the
		/// stored value is a no-op: no dirty flag and no event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK { // Formatted
			get {
				return field_vButtonOK;
			}
			set {
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) {
						eventUpdate_vButtonOK(this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Exposes the commit flag that TaskFinalize checks.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK { // Recmanip Local
			get {
				return data_vOK;
			}
		}
		#endregion Public Properties
		#region Custom Events
		// Custom Events
		public event EventHandler eventUpdate_v_jest_zakl;

		// Custom Events
		public event EventHandler eventUpdate_v_jeden_zaklad;

		// Custom Events
		public event EventHandler eventUpdate_vButtonOK;
		#endregion Custom Events
		#region Private Instance Methods
		/// <summary>
		/// Runs when the "from" plant symbol changes. It re-queries the lookup first so the name
		/// editor shows the new plant's name, then rebinds.
		/// </summary>
		private void Update_VE_Zaklad_Od(Object sender, EventArgs e) {
			LoadTableRow25tableAMSZakl();
			BindControls();
		}

		/// <summary>
		/// Counterpart for the "to" plant symbol. It reloads link 30 before rebinding.
		/// </summary>
		private void Update_VE_Zaklad_Do(Object sender, EventArgs e) {
			LoadTableRow30tableAMSZakl();
			BindControls();
		}

		private void LoadTableRow25tableAMSZakl() {
			if (DataSource25tableAMSZakl != null) {
				DataSource25tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink25.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource25tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink25.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource25tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink25.PrepareSyZak((decimal)VE_Zaklad_Od.SY_zakladu_Z));
				DataSource25tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink25.PrepareSyZak((decimal)VE_Zaklad_Od.SY_zakladu_Z));
				DataSource25tableAMSZakl.ReinitSource();
			}
			if (DataSource25tableAMSZakl != null) {
				// Only row 0 is read, so if several rows matched, the first in the key-1 order set
				// by InitDatabase wins.
				if (DataSource25tableAMSZakl.HasRow(0)) {
					DataRowView rowView = DataSource25tableAMSZakl.ReadRow(0);
					tableAMSZaklLink25.ReadIdentity(rowView);
					tableAMSZaklLink25.ReadRok(rowView);
					tableAMSZaklLink25.ReadSyZak(rowView);
					tableAMSZaklLink25.ReadNaZak(rowView);
					// This assignment raises eventUpdate_v_jest_zakl when the value changes, which
					// triggers BindControls.
					v_jest_zakl = true;
				} else {
					// Without a match, identity, year, symbol and name are reset, so the name
					// editor shows an empty name instead of the previous plant's.
					tableAMSZaklLink25.ResetIdentity();
					tableAMSZaklLink25.Rok = 0L;
					tableAMSZaklLink25.SyZak = 0L;
					tableAMSZaklLink25.NaZak = "";
					v_jest_zakl = false;
				}
			}
		}

		/// <summary>
		/// Mirrors the "from" lookup for VE_Zaklad_Do but never touches v_jest_zakl. The existence
		/// flag covers only the "from" plant.
		/// </summary>
		private void LoadTableRow30tableAMSZakl() {
			if (DataSource30tableAMSZakl != null) {
				DataSource30tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink30.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource30tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink30.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource30tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink30.PrepareSyZak((decimal)VE_Zaklad_Do.SY_zakladu_Z));
				DataSource30tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink30.PrepareSyZak((decimal)VE_Zaklad_Do.SY_zakladu_Z));
				DataSource30tableAMSZakl.ReinitSource();
			}
			if (DataSource30tableAMSZakl != null) {
				if (DataSource30tableAMSZakl.HasRow(0)) {
					DataRowView rowView = DataSource30tableAMSZakl.ReadRow(0);
					tableAMSZaklLink30.ReadIdentity(rowView);
					tableAMSZaklLink30.ReadRok(rowView);
					tableAMSZaklLink30.ReadSyZak(rowView);
					tableAMSZaklLink30.ReadNaZak(rowView);
				} else {
					tableAMSZaklLink30.ResetIdentity();
					tableAMSZaklLink30.Rok = 0L;
					tableAMSZaklLink30.SyZak = 0L;
					tableAMSZaklLink30.NaZak = "";
				}
			}
		}

		/*
	* Register event handlers that update local or remote components
	*/
		private void RegisterUpdateHandlers() {
			// Every change event leads to BindControls, except the two plant-symbol events, which
			// go through Update_VE_Zaklad_* so the lookup is reloaded before rebinding. Each
			// subscription is added once per call, so each call must be matched by
			// UnregisterUpdateHandlers, or the handlers would run more than once per change.
			VE_M_c_obr_Od.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca_Od.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok_Od.eventUpdate_Rok += BindControls;
			VE_M_c_obr_Do.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca_Do.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok_Do.eventUpdate_Rok += BindControls;
			VE_Zbiorowka.eventUpdate_Tak_Nie_P += BindControls;
			VE_Zaklad_Od.eventUpdate_SY_zakladu_Z += Update_VE_Zaklad_Od;
			VE_Zaklad_Do.eventUpdate_SY_zakladu_Z += Update_VE_Zaklad_Do;
			eventUpdate_v_jest_zakl += BindControls;
			tableAMSZaklLink25.eventUpdate_Rok += BindControls;
			tableAMSZaklLink25.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink25.eventUpdate_NaZak += BindControls;
			tableAMSZaklLink30.eventUpdate_Rok += BindControls;
			tableAMSZaklLink30.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink30.eventUpdate_NaZak += BindControls;
			eventUpdate_v_jeden_zaklad += BindControls;
			VE_ST.eventUpdate_Tak_Nie_P += BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			// The parent's v_1_zaklad change also rebinds, because it controls whether the
			// collective check box is enabled. This ties the parent to the form until the handler
			// is removed.
			parent.eventUpdate_v_1_zaklad += BindControls;
		}

		/*
	* Unregister event handlers that update local or remote components
	*/
		private void UnregisterUpdateHandlers() {
			// Removes exactly the set added by RegisterUpdateHandlers. DataInitialize also calls
			// it to silence rebinding while the plant rows are read.
			VE_M_c_obr_Od.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca_Od.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok_Od.eventUpdate_Rok -= BindControls;
			VE_M_c_obr_Do.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca_Do.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok_Do.eventUpdate_Rok -= BindControls;
			VE_Zbiorowka.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Zaklad_Od.eventUpdate_SY_zakladu_Z -= Update_VE_Zaklad_Od;
			VE_Zaklad_Do.eventUpdate_SY_zakladu_Z -= Update_VE_Zaklad_Do;
			eventUpdate_v_jest_zakl -= BindControls;
			tableAMSZaklLink25.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink25.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink25.eventUpdate_NaZak -= BindControls;
			tableAMSZaklLink30.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink30.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink30.eventUpdate_NaZak -= BindControls;
			eventUpdate_v_jeden_zaklad -= BindControls;
			VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			parent.eventUpdate_v_1_zaklad -= BindControls;
		}

		private void RegisterFields() {
			// RegisterFields runs in both constructors, so the registry exists before Run.
			reflect = new FieldStack(this, false);
			// Record Manipulator fields
			data_VE_M_c_obr_Od.Register(reflect, "VE-M-c obr  Od");
			data_VE_Naz_m_ca_Od.Register(reflect, "VE-Naz m-ca Od");
			data_VE_Rok_Od.Register(reflect, "VE-Rok      Od");
			data_VE_M_c_obr_Do.Register(reflect, "VE-M-c obr  Do");
			data_VE_Naz_m_ca_Do.Register(reflect, "VE-Naz m-ca Do");
			data_VE_Rok_Do.Register(reflect, "VE-Rok      Do");
			data_VE_Zbiorowka.Register(reflect, "VE Zbiorowka");
			data_VE_Zaklad_Od.Register(reflect, "VE-Zaklad   Od");
			data_VE_Zaklad_Do.Register(reflect, "VE-Zaklad   Do");
			// Local field v-jest zakl
			reflect.Register("v-jest zakl", null,
				typeof(bool),
				new FieldStack.GetValue(() => {
					// Getter used by the registry. It reads through the property so overrides
					// apply.
					return v_jest_zakl;
				}),
				new FieldStack.SetValue((val) => {
					// Event-raising setter. It goes through the property and so marks the field
					// dirty and rebinds.
					v_jest_zakl = (Boolean)val;
				}),
				new FieldStack.SetValue((val) => {
					// Raw setter. It writes the backing field directly, leaving the dirty flag and
					// the update event untouched.
					field_v_jest_zakl = (Boolean)val;
				}),
				new FieldStack.IsDirty(() => {
					// Lets the registry report unsaved changes for this field.
					return isDirty_v_jest_zakl;
				})
			);
			// Record Manipulator fields
			tableAMSZaklLink25.RegisterRok(reflect);
			tableAMSZaklLink25.RegisterSyZak(reflect);
			tableAMSZaklLink25.RegisterNaZak(reflect);
			// Record Manipulator fields
			tableAMSZaklLink30.RegisterRok(reflect);
			tableAMSZaklLink30.RegisterSyZak(reflect);
			tableAMSZaklLink30.RegisterNaZak(reflect);
			// Local field v-jeden zaklad
			reflect.Register("v-jeden zaklad", null,
				typeof(bool),
				new FieldStack.GetValue(() => {
					// Same four-callback pattern as v-jest zakl, for the one-plant flag.
					return v_jeden_zaklad;
				}),
				new FieldStack.SetValue((val) => {
					v_jeden_zaklad = (Boolean)val;
				}),
				new FieldStack.SetValue((val) => {
					field_v_jeden_zaklad = (Boolean)val;
				}),
				new FieldStack.IsDirty(() => {
					return isDirty_v_jeden_zaklad;
				})
			);
			// Record Manipulator fields
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			// Local field vButtonOK
			reflect.Register("vButtonOK", null,
				typeof(string),
				new FieldStack.GetValue(() => {
					// Same getter, setter, raw setter and dirty callbacks for the button text
					// field.
					return vButtonOK;
				}),
				new FieldStack.SetValue((val) => {
					vButtonOK = (String)val;
				}),
				new FieldStack.SetValue((val) => {
					field_vButtonOK = (String)val;
				}),
				new FieldStack.IsDirty(() => {
					return isDirty_vButtonOK;
				})
			);
			// Record Manipulator fields
			data_vOK.Register(reflect, "vOK");
		}

		/// <summary>
		/// Called right after a row is loaded, so values written by the load are not mistaken for
		/// user edits. The table links clear their own flags.
		/// </summary>
		private void ResetDirty() {
			VE_M_c_obr_Od.isDirty_Miesiac = false;
			VE_Naz_m_ca_Od.isDirty_Nazwa_miesiaca = false;
			VE_Rok_Od.isDirty_Rok = false;
			VE_M_c_obr_Do.isDirty_Miesiac = false;
			VE_Naz_m_ca_Do.isDirty_Nazwa_miesiaca = false;
			VE_Rok_Do.isDirty_Rok = false;
			VE_Zbiorowka.isDirty_Tak_Nie_P = false;
			VE_Zaklad_Od.isDirty_SY_zakladu_Z = false;
			VE_Zaklad_Do.isDirty_SY_zakladu_Z = false;
			isDirty_v_jest_zakl = false;
			isDirty_v_jeden_zaklad = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_Szeroki.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableAMSZaklLink25.ResetDirty();
			tableAMSZaklLink30.ResetDirty();
		}

		/// <summary>
		/// ORs every field's dirty flag with the two links' IsDirty. RowLoadData and Terminate call
		/// RowFinalize only when this is true while editing.
		/// </summary>
		private bool IsDirty() {
			bool b = false;
			b = b || VE_M_c_obr_Od.isDirty_Miesiac;
			b = b || VE_Naz_m_ca_Od.isDirty_Nazwa_miesiaca;
			b = b || VE_Rok_Od.isDirty_Rok;
			b = b || VE_M_c_obr_Do.isDirty_Miesiac;
			b = b || VE_Naz_m_ca_Do.isDirty_Nazwa_miesiaca;
			b = b || VE_Rok_Do.isDirty_Rok;
			b = b || VE_Zbiorowka.isDirty_Tak_Nie_P;
			b = b || VE_Zaklad_Od.isDirty_SY_zakladu_Z;
			b = b || VE_Zaklad_Do.isDirty_SY_zakladu_Z;
			b = b || isDirty_v_jest_zakl;
			b = b || isDirty_v_jeden_zaklad;
			b = b || VE_ST.isDirty_Tak_Nie_P;
			b = b || VE_WNP.isDirty_Tak_Nie_P;
			b = b || VE_Szeroki.isDirty_Tak_Nie_P;
			b = b || VE_Naglowki.isDirty_Tak_Nie_P;
			b = b || isDirty_vButtonOK;
			b = b || vOK.isDirty_Tak_Nie_P;
			// Consolidated Records
			b = b || tableAMSZaklLink25.IsDirty();
			b = b || tableAMSZaklLink30.IsDirty();
			return b;
		}
		#endregion Private Instance Methods
		#region Control Methods
		/// <summary>
		/// Factory that always passes the parent through to the constructor.
		/// </summary>
		public static Online Provide(Synt_grup_zest_obr_i_stanHF parentControl) {
			return new Online(parentControl);
		}

		/// <summary>
		/// Binding is switched off so that each assignment's update event does not refresh the
		/// editors one at a time. It is switched back on at the end of the method.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			// Assign VE-M-c obr  Od
			VE_M_c_obr_Od.Miesiac = parent.P_mc_Od.Miesiac;
			// Uses program assignment
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month-name program receives the current month and name. Its returned number and
			// name then overwrite both fields, so whatever month it yields wins over the parent's
			// value.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Od.Miesiac, VE_Naz_m_ca_Od.Nazwa_miesiaca, true);
			// Assign VE-M-c obr  Od
			VE_M_c_obr_Od.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca_Od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// Drains any keys the sub-program queued before the next step runs.
			ProcessKeys(true);
			// Assign VE-Rok      Od
			VE_Rok_Od.Rok = parent.P_rok_Od.Rok;
			// Assign VE-M-c obr  Do
			VE_M_c_obr_Do.Miesiac = parent.P_mc_Do.Miesiac;
			// Uses program assignment
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// Same lookup for the "to" month, followed by another key drain.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Do.Miesiac, VE_Naz_m_ca_Do.Nazwa_miesiaca, true);
			// Assign VE-M-c obr  Do
			VE_M_c_obr_Do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca_Do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			// Assign VE-Rok      Do
			VE_Rok_Do.Rok = parent.P_rok_Do.Rok;
			// Assign VE-ST
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			// Assign VE-WNP
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			// Assign VE Zbiorowka
			VE_Zbiorowka.Tak_Nie_P = parent.P_Zbiorowka.Tak_Nie_P;
			// Assign VE-Szeroki
			VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
			// Assign VE-Nagłówki
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			// Assign VE-Zaklad   Od
			VE_Zaklad_Od.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			// Assign VE-Zaklad   Do
			VE_Zaklad_Do.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			// The plant assignments above fire Update_VE_Zaklad_*, because Run registered the
			// handlers before the dialog started. InitDatabase has not run yet, so the sources are
			// null and no query happens. The plant names are loaded later by DataInitialize.
			executionControl.BindControls = true;
		}

		/*
	* Called by EXIT key procedure. /Replace Leave procedure/
	*/
		public virtual void TaskFinalize() {
			// The IsActive guard makes the commit and Esc handling run once. Terminate calls this
			// method and then also clears IsActive.
			if (!executionControl.IsActive) {
				return;
			}
			// Commit changes
			if (vOK.Tak_Nie_P) {
				// Into parent HostVariable/Control P-mc Od
				parent.P_mc_Od.Miesiac = VE_M_c_obr_Od.Miesiac;
				// Year values are copied alongside the months inside the vOK block, so a cancelled
				// dialog leaves every parent value as it was.
				parent.P_rok_Od.Rok = VE_Rok_Od.Rok;
				// Into parent HostVariable/Control P-mc Do
				parent.P_mc_Do.Miesiac = VE_M_c_obr_Do.Miesiac;
				parent.P_rok_Do.Rok = VE_Rok_Do.Rok;
				// Into parent Column P-ST
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				// Into parent Column P-WNP
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				// Into parent Column P-Zbiorowka
				parent.P_Zbiorowka.Tak_Nie_P = VE_Zbiorowka.Tak_Nie_P;
				// Into parent Column P-Szeroki
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				// Into parent Column P-Nagl/na stron.
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				// Into parent FrameScope P-zakl  Od
				parent.P_zakl_od.SY_zakladu_Z = VE_Zaklad_Od.SY_zakladu_Z;
				// Into parent FrameScope P-zakl  Do
				parent.P_zakl_do.SY_zakladu_Z = VE_Zaklad_Do.SY_zakladu_Z;
			}
			// Maintain Esc key.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				// When the dialog was left with Esc, the key is queued again so it stays available
				// to whatever processes keys after this dialog.
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
		}
		/*
	* RowInitialize method
	*/
		public virtual void RowInitialize() {
			// Clearing FinalizeRecord re-arms RowFinalize, which runs only once per row.
			executionControl.FinalizeRecord = false;
			// Uses program assignment
			ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
			// Passes the parent's year, the current one-plant flag and the "from" plant to the
			// check program. Its results replace v_jeden_zaklad and the "from" plant. The plant
			// change fires Update_VE_Zaklad_Od and reloads the name, because DataInitialize
			// re-registered the handlers first.
			ProgPlusCzy_1_zaklad_PROC.Run(parent.v0_rok.Rok, v_jeden_zaklad, VE_Zaklad_Od.SY_zakladu_Z);
			// Assign v-jeden zaklad
			v_jeden_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
			// Assign VE-Zaklad   Od
			VE_Zaklad_Od.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
			// Hiding the park control keeps it out of focus while fields are edited. PerformGUI
			// makes it visible again when the row is finished.
			recordInitControl.Visible = false;
			// The two calls drain keys queued by the check program and any that follow.
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/*
	* RowFinalize method
	*/
		public virtual void RowFinalize() {
			// Guards against a second finalisation of the same row. RowInitialize is the only
			// place that clears the flag.
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// Pending keys are processed before writing the rows.
			ProcessKeys(true);
			// Save or update changes into TableForm
			if (executionControl.IsUpdateMode) {
				// In update mode both lookup links write back their rows.
				tableAMSZaklLink25.Update();
				tableAMSZaklLink30.Update();
			}
			if (executionControl.IsCreateMode) {
				// In create mode the same two writes run.
				tableAMSZaklLink25.Update();
				tableAMSZaklLink30.Update();
			}
		}
		/*
	* Procedure for event User_Action_20
	*/
		public virtual void EventCustomActivationUser_Action_20() {
			// Uses program assignment
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			// Runs the OK program with the current commit flag and stores its returned flag in
			// vOK. TaskFinalize then copies the values to the parent only if that flag is true.
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			// Assign vOK
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/*
	* Procedure for event User_Action_19
	*/
		public virtual void EventCustomActivationUser_Action_19() {
			// Uses program assignment
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			// The cancel action hands the Esc key to the key-press program and leaves vOK
			// unchanged.
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		// Database initialization.
		private void InitDatabase() {
			// Each link selects Rok, SyZak and NaZak, filters on year and plant symbol, and orders
			// by key 1. Cancel and refresh events call this again, which replaces both data
			// sources.
			tableAMSZaklLink25.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink25.CreateTable();
			tableAMSZaklLink25.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink25.SetOrder(tableAMSZaklLink25.GetKey(1, true));
			DataSource25tableAMSZakl = tableAMSZaklLink25.GetSource();
			tableAMSZaklLink30.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink30.CreateTable();
			tableAMSZaklLink30.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink30.SetOrder(tableAMSZaklLink30.GetKey(1, true));
			DataSource30tableAMSZakl = tableAMSZaklLink30.GetSource();
		}
		// Starts the program.
		public virtual void Run() {
			// PerformGUI becomes the field-flow callback and InitializeForm the form-start step.
			// Handlers are registered before ShowDialog, so they are live during InitializeForm.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/*
	* Process an Exit key.
	*/
		public virtual void Terminate() {
			// Re-entrancy guard. Terminate reaches CloseForm, which can call Close, and Close
			// triggers OnClosed, which calls Terminate again. The second call returns here.
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// Save changes in record buffers if terminating while editing
			if (executionControl.IsEditing && IsDirty()) {
				// Unsaved edits are written through RowFinalize before the task commit in
				// TaskFinalize.
				RowFinalize();
			}
			// Perform local cleanup.
			TaskFinalize();
			// Call program termination procedures.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				// Each sub-program that was fetched is terminated. The ones never used are still
				// null and are skipped.
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgPlusCzy_1_zaklad_PROC != null) {
				ProgPlusCzy_1_zaklad_PROC.Terminate();
			}
			if (ProgP_Zaklady != null) {
				ProgP_Zaklady.Terminate();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			// Marks the task inactive, so later TaskFinalize calls return at once and Online_Click
			// stops refocusing.
			executionControl.IsActive = false;
			// Unregister event handlers that update components.
			UnregisterUpdateHandlers();
			// Finish dialog
			CloseForm();
			// Close database
			DataSource25tableAMSZakl = null;
			// The sources are dropped and the identities reset. Any loader called later skips its
			// query because of the null checks.
			tableAMSZaklLink25.ResetIdentity();
			DataSource30tableAMSZakl = null;
			tableAMSZaklLink30.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
		/// that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent form before the base class finishes closing.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/*
	* Close the dialog window.
	*/
		public virtual void CloseForm() {
			// Closes the windows of every sub-program that was fetched.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgPlusCzy_1_zaklad_PROC != null) {
				ProgPlusCzy_1_zaklad_PROC.CloseForm();
			}
			if (ProgP_Zaklady != null) {
				ProgP_Zaklady.CloseForm();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			// Close is called only while the form is visible and not already in OnClosed.
			if (this.Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		/// <summary>
		/// A click on the empty form area returns focus to the current field while the task is
		/// active.
		/// </summary>
		private void Online_Click(Object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		/*
	* Load the data row into records.
	* Load the data row with supplied key into records.
	*/
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are blocked during the load and re-enabled on each return path. A pending dirty
			// row is finalised first, but only when a row is current.
			executionControl.DisableKeys = true;
			// Save pending row
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			bool rowExists, doInit = true;
			// When a row is already current, doInit is always true, so the method returns false
			// without loading. Only a call made while CurrentDataRow is -1 loads data. For
			// example, InitializeForm's RowLoadData(0) loads, while PerformGUI's later
			// RowLoadData(1) returns false and leads to Terminate.
			if (executionControl.CurrentDataRow != -1) {
				if (doInit) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Try to load data row and initialize program.
			executionControl.BindControls = false;
			// Binding stays off while the rows are read and is re-enabled before the first
			// BindControls.
			rowExists = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (rowExists) {
				// The order matters. Bind the loaded values, clear dirty flags, allow keys, run
				// RowInitialize, then bind again. Values set by RowInitialize therefore count as
				// edits.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				// Initialize record
				RowInitialize();
				BindControls();
				return true;
			} else {
				// Even on a missing row, the dirty flags are cleared and keys are re-enabled
				// before returning false.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Handlers are removed so the row reads do not trigger rebinding or reloads one field at a
		/// time. Both lookups then run the same exact-match queries as LoadTableRow25 and
		/// LoadTableRow30.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Unregister update handlers
			UnregisterUpdateHandlers();
			// Reset record identity structures
			tableAMSZaklLink25.ResetIdentity();
			tableAMSZaklLink30.ResetIdentity();
			// Assign sources of subordinate loops
			if (DataSource25tableAMSZakl != null) {
				DataSource25tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink25.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource25tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink25.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource25tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink25.PrepareSyZak((decimal)VE_Zaklad_Od.SY_zakladu_Z));
				DataSource25tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink25.PrepareSyZak((decimal)VE_Zaklad_Od.SY_zakladu_Z));
				DataSource25tableAMSZakl.ReinitSource();
			}
			// Assignment of local field values in RecordStructure type
			if (DataSource25tableAMSZakl != null) {
				if (DataSource25tableAMSZakl.HasRow(0)) {
					DataRowView rowView = DataSource25tableAMSZakl.ReadRow(0);
					tableAMSZaklLink25.ReadIdentity(rowView);
					tableAMSZaklLink25.ReadRok(rowView);
					tableAMSZaklLink25.ReadSyZak(rowView);
					tableAMSZaklLink25.ReadNaZak(rowView);
					v_jest_zakl = true;
				} else {
					tableAMSZaklLink25.ResetIdentity();
					tableAMSZaklLink25.Rok = 0L;
					tableAMSZaklLink25.SyZak = 0L;
					tableAMSZaklLink25.NaZak = "";
					v_jest_zakl = false;
				}
			}
			// Assign sources of subordinate loops
			if (DataSource30tableAMSZakl != null) {
				DataSource30tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink30.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource30tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink30.PrepareRok((decimal)parent.v0_rok.Rok));
				DataSource30tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink30.PrepareSyZak((decimal)VE_Zaklad_Do.SY_zakladu_Z));
				DataSource30tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink30.PrepareSyZak((decimal)VE_Zaklad_Do.SY_zakladu_Z));
				DataSource30tableAMSZakl.ReinitSource();
			}
			// Assignment of local field values in RecordStructure type
			if (DataSource30tableAMSZakl != null) {
				if (DataSource30tableAMSZakl.HasRow(0)) {
					DataRowView rowView = DataSource30tableAMSZakl.ReadRow(0);
					tableAMSZaklLink30.ReadIdentity(rowView);
					tableAMSZaklLink30.ReadRok(rowView);
					tableAMSZaklLink30.ReadSyZak(rowView);
					tableAMSZaklLink30.ReadNaZak(rowView);
				} else {
					tableAMSZaklLink30.ResetIdentity();
					tableAMSZaklLink30.Rok = 0L;
					tableAMSZaklLink30.SyZak = 0L;
					tableAMSZaklLink30.NaZak = "";
				}
			}
			// The handlers come back before returning. The result is always true, whether or not
			// either plant was found.
			RegisterUpdateHandlers();
			return true;
		}

		/*
	* Check if a key has been pressed and call an event procedure.
	*/
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Each sub-program handles its own keys first. Then the method takes one key from the
			// buffer and offers it to each branch in turn. Each branch that acts sets keyData to
			// null, which stops the send-back step below.
			try {
				// Process keys in all children programs
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzy_1_zaklad_PROC != null) {
					ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Zaklady != null) {
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null) {
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null) {
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses input, the whole key buffer is cleared rather
				// than left queued.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) { //disable input
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string keyData = Keyboard.PeekKeyBuffer();
				// Performance optimization for controls which don't use keys...
				if (string.IsNullOrEmpty(keyData)) {
					return false;
				}
				keyData = Keyboard.PoolKeyBuffer();
				// Process event User_Action_20
				if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction20)) {
					EventCustomActivationUser_Action_20();
					keyData = null;
				}
				// Process event User_Action_19
				if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction19)) {
					EventCustomActivationUser_Action_19();
					keyData = null;
				}
				// Call event handler in the task control
				if (Main_Program.Main_Program.This.ProcessKeys(keyData, this)) {
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventClose)) {
					Terminate();//Event: Close
					keyData = null;
				}
				// Cancel rebuilds the lookups and asks for row 0. If RowLoadData returns false,
				// the dialog terminates.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel)) {
					// Database re-initialization.
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventExit)) {
					Terminate();//Event: Exit
					keyData = null;
				}
				// Zoom applies only to the plant editor that has focus. An edit typed but not yet
				// validated is copied first, because Validated has not run. When VE_Zbiorowka is
				// false, the plant picker opens with the parent's year and current symbol, and the
				// chosen symbol replaces it, which reloads the name. When VE_Zbiorowka is true, no
				// picker opens.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventZoom)) {
					if (EditVE_Zaklad_Od_SY_zakladu_Z.ContainsFocus || ActiveControl == EditVE_Zaklad_Od_SY_zakladu_Z) {
						if (keyData != null) {
							if (executionControl.BindControls && EditVE_Zaklad_Od_SY_zakladu_Z.Enabled && !EditVE_Zaklad_Od_SY_zakladu_Z.ReadOnly && EditVE_Zaklad_Od_SY_zakladu_Z.IsUserModified) {
								// Assign VE-Zaklad   Od
								VE_Zaklad_Od.SY_zakladu_Z = (int)EditVE_Zaklad_Od_SY_zakladu_Z.Value;
							}
							if (!VE_Zbiorowka.Tak_Nie_P) {
								// Uses program assignment
								ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
								ProgP_Zaklady.Run(parent.v0_rok.Rok, VE_Zaklad_Od.SY_zakladu_Z, true);
								// Assign VE-Zaklad   Od
								VE_Zaklad_Od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							keyData = null;
						}
					}
					if (EditVE_Zaklad_Do_SY_zakladu_Z.ContainsFocus || ActiveControl == EditVE_Zaklad_Do_SY_zakladu_Z) {
						if (keyData != null) {
							if (executionControl.BindControls && EditVE_Zaklad_Do_SY_zakladu_Z.Enabled && !EditVE_Zaklad_Do_SY_zakladu_Z.ReadOnly && EditVE_Zaklad_Do_SY_zakladu_Z.IsUserModified) {
								// Assign VE-Zaklad   Do
								VE_Zaklad_Do.SY_zakladu_Z = (int)EditVE_Zaklad_Do_SY_zakladu_Z.Value;
							}
							if (!VE_Zbiorowka.Tak_Nie_P) {
								// Uses program assignment
								ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
								ProgP_Zaklady.Run(parent.v0_rok.Rok, VE_Zaklad_Do.SY_zakladu_Z, true);
								// Assign VE-Zaklad   Do
								VE_Zaklad_Do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							keyData = null;
						}
					}
					// Zoom is consumed even when neither plant editor has focus, so it is never
					// sent back.
					keyData = null;
				}
				/*
				* Default Next field procedures
				*/
				//EventRefresh
				if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh)) {
					// Database re-initialization.
					InitDatabase();
					// Refresh follows the same rebuild-and-reload path as Cancel.
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					keyData = null;
				}
				// EventPreviousField
				if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField)) {
					// A Shift+Tab is sent only when the active control does not take the key
					// itself.
					if (!Keyboard.AcceptsKey(keyData, ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					keyData = null;
				}
				// EventNextField
				if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(keyData, ActiveControl)) {
						// Moves focus forward. It returns true only when sendKeyBack is false, as
						// on the ProcessCmdKey and KeyDown paths, so the caller treats the key as
						// handled.
						if (this.SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
							return true;
						}
					}
					keyData = null;
				}
				/*
				* Answer the default global event handlers.
				*/
				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
				/*
				* Send the key back to sender.
				*/
				if (sendKeyBack && keyData != null) {
					// A key no branch consumed is put back for its sender, but only when the
					// caller asked for that.
					Keyboard.SendKeys(keyData);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Calls itself to handle the next queued key, one key per pass. The recursion ends
			// when the buffer is empty, when input is refused, or when the next-field branch
			// returns true.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// TaskInitialize runs before InitDatabase, so the copied plant symbols are in place when
		/// DataInitialize builds the plant queries.
		/// </summary>
		private void InitializeForm() { //initialize the form GUI
			TaskInitialize();
			bool rowExists = true;
			// Database initialization.
			InitDatabase();
			rowExists = RowLoadData(0);
			// Starting the flow with no previous control lets PerformGUI run for the initial
			// focus.
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			// The dialog closes at once if the first row could not be loaded.
			if (!rowExists) {
				Terminate();
			}
		}

		/// <summary>
		/// Attached to Shown and intentionally empty.
		/// </summary>
		private void Online_Shown(Object sender, EventArgs e) {
		}

		/*
	* Performs remote component action and returns control status.
	* Return true if control should stay on current field.
	*/
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// Each field's rule runs when tabIndex equals that field's TabIndex plus one. For
			// example, the "from" month editor has TabIndex 1, so its rule runs for 2. The
			// month-name lookup runs only when keyboard is true. The error branches focus the
			// offending field and return false; every other path returns true.
			if (tabIndex == this.EditVE_M_c_obr_Od_Miesiac.TabIndex + 1 /* VE-M-c obr  Od */) {
				/*
				* Wywołuje procedurę Plus:Daj nazwe miesiąca nr, przekazując symbol miesiąca, który
				* odzyskuje nazwę miesiąca dla VE-Naz m-ca Od.
				*/
				if (keyboard) {
					// Uses program assignment
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Od.Miesiac, VE_Naz_m_ca_Od.Nazwa_miesiaca, true);
					// Assign VE-M-c obr  Od
					VE_M_c_obr_Od.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca_Od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			// The "to" year editor is disabled, so leaving the "from" year is the only way it
			// changes. It always follows the "from" year.
			if (tabIndex == this.EditVE_Rok_Od_Rok.TabIndex + 1 /* VE-Rok      Od */) {
				/*
				* Przepisuje rok (z VE-Rok      Od) do VE-Rok      Do.
				*/
				// Assign VE-Rok      Do
				VE_Rok_Do.Rok = VE_Rok_Od.Rok;
				ProcessKeys(true);
			}
			if (tabIndex == this.EditVE_M_c_obr_Do_Miesiac.TabIndex + 1 /* VE-M-c obr  Do */) {
				/*
				* Wywołuje procedurę Plus:Daj nazwe miesiąca nr, przekazując symbol miesiąca, który
				* odzyskuje nazwę miesiąca dla VE-Naz m-ca Do.
				*/
				if (keyboard) {
					// Uses program assignment
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Do.Miesiac, VE_Naz_m_ca_Do.Nazwa_miesiaca, true);
					// Assign VE-M-c obr  Do
					VE_M_c_obr_Do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca_Do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			// For example, "from" 3 with "to" 5 is rejected and focus goes back to the "to" month,
			// while 1 to 5 and 4 to 4 pass.
			if (tabIndex == this.EditVE_Rok_Do_Rok.TabIndex + 1 /* VE-Rok      Do */) {
				/*
				* Jeżeli okres sprawozdawczy jest do daty (do miesiąca podanego jako "OD") a miesiąc
				* "OD" jest inny niż 01 to wyświetla komunikat "Wydruk możliwy tylko za okres od
				* mc-a 01 lub tylko za jeden miesiąc" i nie pozwala na wyjście z pola VE-Rok Do
				* (zamyka pole). W przeciwnym przypadku przywraca uprzednią normalną obsługę.
				*/
				if (VE_M_c_obr_Od.Miesiac != 1 && VE_M_c_obr_Od.Miesiac != VE_M_c_obr_Do.Miesiac) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Wydruk możliwy tylko za okres od mc-a 01 lub tylko za jeden miesiąc");
					Runtime.Focus(EditVE_M_c_obr_Do_Miesiac);
					return false;
				}
				/*
				* Jeżeli w menu uruchomienia Miesiąc: FM-50, w kolumnie Praca w 1 zakładzie na
				* wszystkie miesiące jest wpisane TAK to przepisuje do VE-Zbiorowka - TAK. Jeżeli w
				* menu uruchomienia Miesiąc: FM-50 nie ma wpisanej wartości lub jest wpisane NIE to
				* w VE-Zbiorówka pozostawia wpisaną uprzednio wartość.
				*/
				// Assign VE Zbiorowka
				VE_Zbiorowka.Tak_Nie_P = parent.v_1_zaklad || VE_Zbiorowka.Tak_Nie_P;
				// Because of the OR, the parent's flag can only switch VE_Zbiorowka on, never off.
				ProcessKeys(true);
			}
			// Plant checks apply only when VE_Zbiorowka is false, and the last key being Esc skips
			// them. A range such as 12 to 5 is rejected. A range such as 7 to 7 is rejected when
			// the "from" lookup found no row, which leaves v_jest_zakl false.
			if (tabIndex == this.EditVE_Zaklad_Do_SY_zakladu_Z.TabIndex + 1 /* VE-Zaklad   Do */) {
				if (!VE_Zbiorowka.Tak_Nie_P) {
					if (VE_Zaklad_Od.SY_zakladu_Z > VE_Zaklad_Do.SY_zakladu_Z && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział zakładów");
						Runtime.Focus(EditVE_Zaklad_Do_SY_zakladu_Z);
						return false;
					}
					if (VE_Zaklad_Od.SY_zakladu_Z == VE_Zaklad_Do.SY_zakladu_Z && !v_jest_zakl && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Zakład nie występuje w słowniku");
						Runtime.Focus(EditVE_Zaklad_Do_SY_zakladu_Z);
						return false;
					}
				}
				ProcessKeys(true);
			}
			// Leaving the WNP check box with both ST and WNP cleared is rejected unless the last
			// key was Esc.
			if (tabIndex == this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) {
				if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
					return false;
				}
				ProcessKeys(true);
			}
			// Reaching the finalize park control ends the row. The init control is shown and
			// selected, then the next row is requested. A false result from RowLoadData terminates
			// the dialog.
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				// goto FIRST control after finalizing
				if (!RowLoadData(executionControl.CurrentDataRow + 1)) {//goto NEXT data row
					Terminate();
				}
			}
			return true; // Return true if no field moves
		}

		private void Online_KeyDown(Object sender, KeyEventArgs e) {
			// The key is queued and processed with sendKeyBack false, so unconsumed keys are not
			// sent back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/*
		* Update any visible controls.
		*/
		public virtual void BindControls(object sender, EventArgs e) {
			// Adapter so the parameterless refresh can be attached directly as an EventHandler to
			// every update event.
			BindControls();
		}
		/*
	* Update the remote controls when local fields were changed.
	*/
		private void BindControls() {
			// Does nothing before Run and while a load or TaskInitialize has binding switched off.
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			ControlBox = false;
			// Every editor becomes read-only in select mode. SetValueIfDifferent and
			// SetTextIfDifferent write only changed values.
			Editparent_tableAMParAmorLink71_MIES.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_6 = (decimal)parent.tableAMParAmorLink71.MIES;
			Editparent_tableAMParAmorLink71_MIES.SetValueIfDifferent(Formula_6);
			Editparent_tableAMParAmorLink71_ROK.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_7 = (decimal)parent.tableAMParAmorLink71.ROK;
			Editparent_tableAMParAmorLink71_ROK.SetValueIfDifferent(Formula_7);
			EditVE_M_c_obr_Od_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_8 = (decimal)VE_M_c_obr_Od.Miesiac;
			EditVE_M_c_obr_Od_Miesiac.SetValueIfDifferent(Formula_8);
			EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string Formula_9 = VE_Naz_m_ca_Od.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Od_Nazwa_miesiaca.SetTextIfDifferent(Formula_9);
			EditVE_Rok_Od_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_10 = (decimal)VE_Rok_Od.Rok;
			EditVE_Rok_Od_Rok.SetValueIfDifferent(Formula_10);
			EditVE_M_c_obr_Do_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_11 = (decimal)VE_M_c_obr_Do.Miesiac;
			EditVE_M_c_obr_Do_Miesiac.SetValueIfDifferent(Formula_11);
			EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string Formula_12 = VE_Naz_m_ca_Do.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Do_Nazwa_miesiaca.SetTextIfDifferent(Formula_12);
			EditVE_Rok_Do_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_13 = (decimal)VE_Rok_Do.Rok;
			EditVE_Rok_Do_Rok.SetValueIfDifferent(Formula_13);
			// Both plant editors are disabled and dropped from the tab order while VE_Zbiorowka is
			// true.
			EditVE_Zaklad_Od_SY_zakladu_Z.Enabled = !VE_Zbiorowka.Tak_Nie_P;
			EditVE_Zaklad_Od_SY_zakladu_Z.TabStop = !VE_Zbiorowka.Tak_Nie_P;
			EditVE_Zaklad_Od_SY_zakladu_Z.ForeColor = AppConstants.ForeColor(VE_Zbiorowka.Tak_Nie_P ? 32 : 5);
			EditVE_Zaklad_Od_SY_zakladu_Z.BackColor = AppConstants.BackColor(VE_Zbiorowka.Tak_Nie_P ? 32 : 5);
			EditVE_Zaklad_Od_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_14 = (decimal)VE_Zaklad_Od.SY_zakladu_Z;
			EditVE_Zaklad_Od_SY_zakladu_Z.SetValueIfDifferent(Formula_14);
			EdittableAMSZaklLink25_NaZak.ReadOnly = executionControl.IsSelectMode;
			string Formula_15 = tableAMSZaklLink25.NaZak;
			EdittableAMSZaklLink25_NaZak.SetTextIfDifferent(Formula_15);
			EditVE_Zaklad_Do_SY_zakladu_Z.Enabled = !VE_Zbiorowka.Tak_Nie_P;
			EditVE_Zaklad_Do_SY_zakladu_Z.TabStop = !VE_Zbiorowka.Tak_Nie_P;
			EditVE_Zaklad_Do_SY_zakladu_Z.ForeColor = AppConstants.ForeColor(VE_Zbiorowka.Tak_Nie_P ? 32 : 5);
			EditVE_Zaklad_Do_SY_zakladu_Z.BackColor = AppConstants.BackColor(VE_Zbiorowka.Tak_Nie_P ? 32 : 5);
			EditVE_Zaklad_Do_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal Formula_16 = (decimal)VE_Zaklad_Do.SY_zakladu_Z;
			EditVE_Zaklad_Do_SY_zakladu_Z.SetValueIfDifferent(Formula_16);
			EdittableAMSZaklLink30_NaZak.ReadOnly = executionControl.IsSelectMode;
			string Formula_17 = tableAMSZaklLink30.NaZak;
			EdittableAMSZaklLink30_NaZak.SetTextIfDifferent(Formula_17);
			// The expression reduces to !parent.v_1_zaklad. With v_1_zaklad false it is true && (5
			// == 5), giving true; with it true the first operand is already false.
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Enabled = !parent.v_1_zaklad && (!parent.v_1_zaklad ? 5 : 32) == 5;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.TabStop = !parent.v_1_zaklad && (!parent.v_1_zaklad ? 5 : 32) == 5;
			((CheckBox)CheckBoxVE_Zbiorowka_Tak_Nie_P).Checked = VE_Zbiorowka.Tak_Nie_P;
			((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked = VE_ST.Tak_Nie_P;
			// Reduces to the parent's WNP flag by the same reasoning, so WNP can only be ticked
			// when that flag is set.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5);
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5);
			((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked = VE_WNP.Tak_Nie_P;
			((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked = VE_Szeroki.Tak_Nie_P;
			((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked = VE_Naglowki.Tak_Nie_P;
			// The button caption comes from vButtonOK, formatted with "&O.K.".
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		/*
	* Veryfication of event handlers generated for remote control section.
	*/
		private void Editparent_tableAMParAmorLink71_MIES_Enter(Object sender, EventArgs e) {
			// The Enter handlers all follow this pattern. They record the current control and
			// clear the status line only when focus really moved, so an error message set by
			// PerformGUI stays while focus remains on that field.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editparent_tableAMParAmorLink71_MIES_Validated(Object sender, EventArgs e) {
			// The Validated handlers all follow this pattern. A value is copied only while binding
			// is on, the editor is enabled and editable, and the user changed it, so values
			// written by BindControls are never copied back. They then record the controls and run
			// ExecuteFlow, which drives PerformGUI. This editor is disabled, so the copy into the
			// parent table does not happen.
			if (executionControl.BindControls && Editparent_tableAMParAmorLink71_MIES.Enabled && !Editparent_tableAMParAmorLink71_MIES.ReadOnly && Editparent_tableAMParAmorLink71_MIES.IsUserModified) {
				// Assign P-mc Od
				parent.tableAMParAmorLink71.MIES = (long)Editparent_tableAMParAmorLink71_MIES.Value;
			}
			executionControl.PreviousControl = this.Editparent_tableAMParAmorLink71_MIES;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editparent_tableAMParAmorLink71_ROK_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editparent_tableAMParAmorLink71_ROK_Validated(Object sender, EventArgs e) {
			// Same pattern for the parent's year editor, which is also disabled.
			if (executionControl.BindControls && Editparent_tableAMParAmorLink71_ROK.Enabled && !Editparent_tableAMParAmorLink71_ROK.ReadOnly && Editparent_tableAMParAmorLink71_ROK.IsUserModified) {
				// Assign P-rok Od
				parent.tableAMParAmorLink71.ROK = (long)Editparent_tableAMParAmorLink71_ROK.Value;
			}
			executionControl.PreviousControl = this.Editparent_tableAMParAmorLink71_ROK;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_M_c_obr_Od_Miesiac_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_M_c_obr_Od_Miesiac_Validated(Object sender, EventArgs e) {
			// The typed month goes into VE_M_c_obr_Od, and the flow rule then looks up its name.
			if (executionControl.BindControls && EditVE_M_c_obr_Od_Miesiac.Enabled && !EditVE_M_c_obr_Od_Miesiac.ReadOnly && EditVE_M_c_obr_Od_Miesiac.IsUserModified) {
				VE_M_c_obr_Od.Miesiac = (int)EditVE_M_c_obr_Od_Miesiac.Value;
			}
			executionControl.PreviousControl = this.EditVE_M_c_obr_Od_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Validated(Object sender, EventArgs e) {
			if (executionControl.BindControls && EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Od_Nazwa_miesiaca.IsUserModified) {
				// The typed text is resolved against the field's allowed range, and the result is
				// written to both the record and the editor so they match.
				string stringVal = Common.FindRangedText(EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Text, VE_Naz_m_ca_Od.Nazwa_miesiaca, VE_Naz_m_ca_Od.range_Nazwa_miesiaca);
				// Assign IN-Nazwa miesiąca
				VE_Naz_m_ca_Od.Nazwa_miesiaca = stringVal;
				EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Text = stringVal;
			}
			executionControl.PreviousControl = this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Rok_Od_Rok_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Rok_Od_Rok_Validated(Object sender, EventArgs e) {
			// Writing the "from" year here is what the flow rule then copies into the "to" year.
			if (executionControl.BindControls && EditVE_Rok_Od_Rok.Enabled && !EditVE_Rok_Od_Rok.ReadOnly && EditVE_Rok_Od_Rok.IsUserModified) {
				// Assign IN-Rok      Od
				VE_Rok_Od.Rok = (int)EditVE_Rok_Od_Rok.Value;
			}
			executionControl.PreviousControl = this.EditVE_Rok_Od_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_M_c_obr_Do_Miesiac_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_M_c_obr_Do_Miesiac_Validated(Object sender, EventArgs e) {
			// The typed "to" month is stored before the flow runs the "to" month-name rule.
			if (executionControl.BindControls && EditVE_M_c_obr_Do_Miesiac.Enabled && !EditVE_M_c_obr_Do_Miesiac.ReadOnly && EditVE_M_c_obr_Do_Miesiac.IsUserModified) {
				// Assign IN-Miesiac Do
				VE_M_c_obr_Do.Miesiac = (int)EditVE_M_c_obr_Do_Miesiac.Value;
			}
			executionControl.PreviousControl = this.EditVE_M_c_obr_Do_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Validated(Object sender, EventArgs e) {
			if (executionControl.BindControls && EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Do_Nazwa_miesiaca.IsUserModified) {
				// Same range resolution for the "to" month name.
				string stringVal = Common.FindRangedText(EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Text, VE_Naz_m_ca_Do.Nazwa_miesiaca, VE_Naz_m_ca_Do.range_Nazwa_miesiaca);
				// Assign IN-Nazwa miesiąca
				VE_Naz_m_ca_Do.Nazwa_miesiaca = stringVal;
				EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Text = stringVal;
			}
			executionControl.PreviousControl = this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Rok_Do_Rok_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Rok_Do_Rok_Validated(Object sender, EventArgs e) {
			// The copy cannot happen while the editor stays disabled.
			if (executionControl.BindControls && EditVE_Rok_Do_Rok.Enabled && !EditVE_Rok_Do_Rok.ReadOnly && EditVE_Rok_Do_Rok.IsUserModified) {
				// Assign IN-Rok      Do
				VE_Rok_Do.Rok = (int)EditVE_Rok_Do_Rok.Value;
			}
			executionControl.PreviousControl = this.EditVE_Rok_Do_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Zaklad_Od_SY_zakladu_Z_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Zaklad_Od_SY_zakladu_Z_Validated(Object sender, EventArgs e) {
			// Writing the symbol fires Update_VE_Zaklad_Od, which reloads the plant name before
			// the flow checks run.
			if (executionControl.BindControls && EditVE_Zaklad_Od_SY_zakladu_Z.Enabled && !EditVE_Zaklad_Od_SY_zakladu_Z.ReadOnly && EditVE_Zaklad_Od_SY_zakladu_Z.IsUserModified) {
				// Assign IN-Zaklad   Od
				VE_Zaklad_Od.SY_zakladu_Z = (int)EditVE_Zaklad_Od_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = this.EditVE_Zaklad_Od_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableAMSZaklLink25_NaZak_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSZaklLink25_NaZak_Validated(Object sender, EventArgs e) {
			// The name editors are disabled, so the lookup links' names come only from the
			// queries.
			if (executionControl.BindControls && EdittableAMSZaklLink25_NaZak.Enabled && !EdittableAMSZaklLink25_NaZak.ReadOnly && EdittableAMSZaklLink25_NaZak.IsUserModified) {
				// Assigment from a non-row (local) control into a Row control
				tableAMSZaklLink25.NaZak = ((Control)EdittableAMSZaklLink25_NaZak).Text;
			}
			executionControl.PreviousControl = this.EdittableAMSZaklLink25_NaZak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Zaklad_Do_SY_zakladu_Z_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Zaklad_Do_SY_zakladu_Z_Validated(Object sender, EventArgs e) {
			// Writing the "to" symbol reloads link 30 through Update_VE_Zaklad_Do.
			if (executionControl.BindControls && EditVE_Zaklad_Do_SY_zakladu_Z.Enabled && !EditVE_Zaklad_Do_SY_zakladu_Z.ReadOnly && EditVE_Zaklad_Do_SY_zakladu_Z.IsUserModified) {
				// Assign IN-Zaklad   Do
				VE_Zaklad_Do.SY_zakladu_Z = (int)EditVE_Zaklad_Do_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = this.EditVE_Zaklad_Do_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableAMSZaklLink30_NaZak_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSZaklLink30_NaZak_Validated(Object sender, EventArgs e) {
			// Same guarded copy for the "to" plant name.
			if (executionControl.BindControls && EdittableAMSZaklLink30_NaZak.Enabled && !EdittableAMSZaklLink30_NaZak.ReadOnly && EdittableAMSZaklLink30_NaZak.IsUserModified) {
				// Assigment from a non-row (local) control into a Row control
				tableAMSZaklLink30.NaZak = ((Control)EdittableAMSZaklLink30_NaZak).Text;
			}
			executionControl.PreviousControl = this.EdittableAMSZaklLink30_NaZak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				// Check boxes show a status hint on entry instead of clearing the status line.
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		/// <summary>
		/// Check boxes copy no value on Validated, because CheckedChanged already wrote it.
		/// </summary>
		private void CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.CheckBoxVE_Zbiorowka_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged(Object sender, EventArgs e) {
			// Writes the record immediately. The resulting BindControls enables or disables the
			// plant editors at once, and it sets Checked to the same value, which raises no
			// further CheckedChanged.
			VE_Zbiorowka.Tak_Nie_P = ((CheckBox)CheckBoxVE_Zbiorowka_Tak_Nie_P).Checked;
		}

		private void Button__Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__Click(Object sender, EventArgs e) {
			// Focus returns to the previous control, normally the plant editor beside this button,
			// so the queued zoom key reaches the zoom branch for that editor.
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__1_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__1_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button__1_Click(Object sender, EventArgs e) {
			// Same zoom path for the "to" plant editor.
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_ST_Tak_Nie_P_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_ST_Tak_Nie_P_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(Object sender, EventArgs e) {
			// Stores the ST choice that the WNP exit rule checks.
			VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(Object sender, EventArgs e) {
			// Stores the WNP choice used by the same rule.
			VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.CheckBoxVE_Szeroki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(Object sender, EventArgs e) {
			// Stores the wide-print choice, committed to the parent on OK.
			VE_Szeroki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(Object sender, EventArgs e) {
			// Stores the page-header choice, committed to the parent on OK.
			VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
		}

		private void ButtonO_K__Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Click(Object sender, EventArgs e) {
			// The click acts only when the OK button is already the current control through its
			// Enter handler. It then queues the OK action event for ProcessKeys.
			if (executionControl.CurrentControl != sender) {
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(Object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(Object sender, EventArgs e) {
			executionControl.PreviousControl = this.ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonAnuluj_Click(Object sender, EventArgs e) {
			// Focus returns to the previous field before the cancel action event is queued.
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(Object sender, EventArgs e) {
			// Runs the flow only when this control was not already the previous one, which
			// prevents repeated flow runs for the same control.
			if (executionControl.PreviousControl != (Control)sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Intentionally empty. PerformGUI handles arrival at the finalize position.
		/// </summary>
		private void recordFinalizeControl_Enter(Object sender, EventArgs e) {
		}
		/*
	* Manage function keys.
	*/
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Ignore Tab keys.
			if (Keyboard.IgnoreNextKey(keyData)) {
				// Keys the keyboard layer marks to ignore, such as Tab, go straight to the base
				// form handling.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Continue with a key-press event.
			Keyboard.KeyPress(keyData);
			// A true result means ProcessKeys consumed the key, so base processing is skipped.
			if (ProcessKeys(false)) {
				return true;
			}
			// Somebody wants the key...
			return base.ProcessCmdKey(ref msg, keyData);
		}
/// <summary>
/// Disposes the component container when disposing and it is set, then disposes the base form.
/// </summary>
protected override void Dispose(bool disposing) {
if(disposing && components != null) {
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Builds and places every control. Editor ranges are 0 to 99 for months, 0 to 9999 for years and 0
/// to 999 for plant symbols. The month-name editors, the "to" year, the plant names and the parent
/// period editors are created disabled. The two park controls are placed off-screen with TabIndex 0
/// and 50, and KeyPreview is turned on.
/// </summary>
private void InitializeComponent() {
this.Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni = new KMPRuntime.UI.WideLabel();
this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
this.Editparent_tableAMParAmorLink71_MIES = new KMPRuntime.UI.NumberEditor();
this.Editparent_tableAMParAmorLink71_ROK = new KMPRuntime.UI.NumberEditor();
this.LabelOkres_obrotowy_od = new KMPRuntime.UI.WideLabel();
this.EditVE_M_c_obr_Od_Miesiac = new KMPRuntime.UI.NumberEditor();
this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
this.EditVE_Rok_Od_Rok = new KMPRuntime.UI.NumberEditor();
this.Labelr_ = new KMPRuntime.UI.WideLabel();
this.Labeldo = new KMPRuntime.UI.WideLabel();
this.EditVE_M_c_obr_Do_Miesiac = new KMPRuntime.UI.NumberEditor();
this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
this.EditVE_Rok_Do_Rok = new KMPRuntime.UI.NumberEditor();
this.Labelr__1 = new KMPRuntime.UI.WideLabel();
this.LabelZbiorowka = new KMPRuntime.UI.WideLabel();
this.LabelZaklad_od = new KMPRuntime.UI.WideLabel();
this.EditVE_Zaklad_Od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
this.EdittableAMSZaklLink25_NaZak = new KMPRuntime.UI.TextEditor();
this.Labeldo_1 = new KMPRuntime.UI.WideLabel();
this.EditVE_Zaklad_Do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
this.EdittableAMSZaklLink30_NaZak = new KMPRuntime.UI.TextEditor();
this.CheckBoxVE_Zbiorowka_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
this.Button_ = new KMPRuntime.UI.WideButton();
this.Button__1 = new KMPRuntime.UI.WideButton();
this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
this.CheckBoxVE_Szeroki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
SuspendLayout();
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.AllowBreak = true;
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.BackColor = System.Drawing.SystemColors.ButtonFace;
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.ForeColor = System.Drawing.SystemColors.WindowText;
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.Location = new System.Drawing.Point(10, 13);
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.Name = "Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni";
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.Size = new System.Drawing.Size(470, 16);
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.TabIndex = 0;
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.TabStop = (false);
Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni.Text = " Podmiotowo zestawione obroty i stany - synetycznie grupami klasyfikacji GUS";
LabelAktualny_okres_obrotowy.AllowBreak = true;
LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(30, 39);
LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(152, 16);
LabelAktualny_okres_obrotowy.TabIndex = 0;
LabelAktualny_okres_obrotowy.TabStop = (false);
LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy";
Editparent_tableAMParAmorLink71_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
Editparent_tableAMParAmorLink71_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
Editparent_tableAMParAmorLink71_MIES.Enabled = (false);
Editparent_tableAMParAmorLink71_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Editparent_tableAMParAmorLink71_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
Editparent_tableAMParAmorLink71_MIES.Location = new System.Drawing.Point(155, 39);
Editparent_tableAMParAmorLink71_MIES.Maximum = new decimal(new int[] {
99,
0,
0,
0});
Editparent_tableAMParAmorLink71_MIES.Minimum = new decimal(new int[] {
0,
0,
0,
0});
Editparent_tableAMParAmorLink71_MIES.Name = "Editparent_tableAMParAmorLink71_MIES";
Editparent_tableAMParAmorLink71_MIES.Size = new System.Drawing.Size(25, 18);
Editparent_tableAMParAmorLink71_MIES.TabStop = (false);
Editparent_tableAMParAmorLink71_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
Editparent_tableAMParAmorLink71_MIES.Enter += new System.EventHandler(Editparent_tableAMParAmorLink71_MIES_Enter);
Editparent_tableAMParAmorLink71_MIES.Validated += new System.EventHandler(Editparent_tableAMParAmorLink71_MIES_Validated);
Editparent_tableAMParAmorLink71_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
Editparent_tableAMParAmorLink71_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
Editparent_tableAMParAmorLink71_ROK.Enabled = (false);
Editparent_tableAMParAmorLink71_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Editparent_tableAMParAmorLink71_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
Editparent_tableAMParAmorLink71_ROK.Location = new System.Drawing.Point(185, 39);
Editparent_tableAMParAmorLink71_ROK.Maximum = new decimal(new int[] {
9999,
0,
0,
0});
Editparent_tableAMParAmorLink71_ROK.Minimum = new decimal(new int[] {
0,
0,
0,
0});
Editparent_tableAMParAmorLink71_ROK.Name = "Editparent_tableAMParAmorLink71_ROK";
Editparent_tableAMParAmorLink71_ROK.Size = new System.Drawing.Size(41, 18);
Editparent_tableAMParAmorLink71_ROK.TabStop = (false);
Editparent_tableAMParAmorLink71_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
Editparent_tableAMParAmorLink71_ROK.Enter += new System.EventHandler(Editparent_tableAMParAmorLink71_ROK_Enter);
Editparent_tableAMParAmorLink71_ROK.Validated += new System.EventHandler(Editparent_tableAMParAmorLink71_ROK_Validated);
LabelOkres_obrotowy_od.AllowBreak = true;
LabelOkres_obrotowy_od.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelOkres_obrotowy_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelOkres_obrotowy_od.ForeColor = System.Drawing.SystemColors.WindowText;
LabelOkres_obrotowy_od.Location = new System.Drawing.Point(30, 65);
LabelOkres_obrotowy_od.Name = "LabelOkres_obrotowy_od";
LabelOkres_obrotowy_od.Size = new System.Drawing.Size(120, 16);
LabelOkres_obrotowy_od.TabIndex = 0;
LabelOkres_obrotowy_od.TabStop = (false);
LabelOkres_obrotowy_od.Text = "Okres obrotowy od";
EditVE_M_c_obr_Od_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_M_c_obr_Od_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_M_c_obr_Od_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_M_c_obr_Od_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_M_c_obr_Od_Miesiac.Location = new System.Drawing.Point(150, 65);
EditVE_M_c_obr_Od_Miesiac.Maximum = new decimal(new int[] {
99,
0,
0,
0});
EditVE_M_c_obr_Od_Miesiac.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_M_c_obr_Od_Miesiac.Name = "EditVE_M_c_obr_Od_Miesiac";
EditVE_M_c_obr_Od_Miesiac.Size = new System.Drawing.Size(25, 18);
EditVE_M_c_obr_Od_Miesiac.TabIndex = 1;
EditVE_M_c_obr_Od_Miesiac.TabStop = (true);
EditVE_M_c_obr_Od_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_M_c_obr_Od_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Od_Miesiac_Enter);
EditVE_M_c_obr_Od_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Od_Miesiac_Validated);
LabelEmpty_Name.AllowBreak = true;
LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
LabelEmpty_Name.Location = new System.Drawing.Point(180, 65);
LabelEmpty_Name.Name = "LabelEmpty_Name";
LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
LabelEmpty_Name.TabIndex = 0;
LabelEmpty_Name.TabStop = (false);
LabelEmpty_Name.Text = "(";
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enabled = (false);
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Location = new System.Drawing.Point(190, 65);
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Od_Nazwa_miesiaca";
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.TabIndex = 3;
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.TabStop = (false);
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Enter);
EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Validated);
LabelEmpty_Name_1.AllowBreak = true;
LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
LabelEmpty_Name_1.Location = new System.Drawing.Point(288, 65);
LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
LabelEmpty_Name_1.TabIndex = 0;
LabelEmpty_Name_1.TabStop = (false);
LabelEmpty_Name_1.Text = ")";
EditVE_Rok_Od_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Rok_Od_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Rok_Od_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Rok_Od_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Rok_Od_Rok.Location = new System.Drawing.Point(302, 65);
EditVE_Rok_Od_Rok.Maximum = new decimal(new int[] {
9999,
0,
0,
0});
EditVE_Rok_Od_Rok.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_Rok_Od_Rok.Name = "EditVE_Rok_Od_Rok";
EditVE_Rok_Od_Rok.Size = new System.Drawing.Size(41, 18);
EditVE_Rok_Od_Rok.TabIndex = 4;
EditVE_Rok_Od_Rok.TabStop = (true);
EditVE_Rok_Od_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_Rok_Od_Rok.Enter += new System.EventHandler(EditVE_Rok_Od_Rok_Enter);
EditVE_Rok_Od_Rok.Validated += new System.EventHandler(EditVE_Rok_Od_Rok_Validated);
Labelr_.AllowBreak = true;
Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
Labelr_.Location = new System.Drawing.Point(348, 65);
Labelr_.Name = "Labelr_";
Labelr_.Size = new System.Drawing.Size(14, 16);
Labelr_.TabIndex = 0;
Labelr_.TabStop = (false);
Labelr_.Text = "r.";
Labeldo.AllowBreak = true;
Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
Labeldo.Location = new System.Drawing.Point(125, 91);
Labeldo.Name = "Labeldo";
Labeldo.Size = new System.Drawing.Size(20, 16);
Labeldo.TabIndex = 0;
Labeldo.TabStop = (false);
Labeldo.Text = "do";
EditVE_M_c_obr_Do_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_M_c_obr_Do_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_M_c_obr_Do_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_M_c_obr_Do_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_M_c_obr_Do_Miesiac.Location = new System.Drawing.Point(150, 91);
EditVE_M_c_obr_Do_Miesiac.Maximum = new decimal(new int[] {
99,
0,
0,
0});
EditVE_M_c_obr_Do_Miesiac.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_M_c_obr_Do_Miesiac.Name = "EditVE_M_c_obr_Do_Miesiac";
EditVE_M_c_obr_Do_Miesiac.Size = new System.Drawing.Size(25, 18);
EditVE_M_c_obr_Do_Miesiac.TabIndex = 7;
EditVE_M_c_obr_Do_Miesiac.TabStop = (true);
EditVE_M_c_obr_Do_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_M_c_obr_Do_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Do_Miesiac_Enter);
EditVE_M_c_obr_Do_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Do_Miesiac_Validated);
LabelEmpty_Name_2.AllowBreak = true;
LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
LabelEmpty_Name_2.Location = new System.Drawing.Point(180, 91);
LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
LabelEmpty_Name_2.Size = new System.Drawing.Size(11, 16);
LabelEmpty_Name_2.TabIndex = 0;
LabelEmpty_Name_2.TabStop = (false);
LabelEmpty_Name_2.Text = "(";
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enabled = (false);
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Location = new System.Drawing.Point(190, 91);
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Do_Nazwa_miesiaca";
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.TabIndex = 9;
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.TabStop = (false);
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Enter);
EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Validated);
LabelEmpty_Name_3.AllowBreak = true;
LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
LabelEmpty_Name_3.Location = new System.Drawing.Point(288, 91);
LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
LabelEmpty_Name_3.Size = new System.Drawing.Size(11, 16);
LabelEmpty_Name_3.TabIndex = 0;
LabelEmpty_Name_3.TabStop = (false);
LabelEmpty_Name_3.Text = ")";
EditVE_Rok_Do_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Rok_Do_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Rok_Do_Rok.Enabled = (false);
EditVE_Rok_Do_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Rok_Do_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Rok_Do_Rok.Location = new System.Drawing.Point(302, 91);
EditVE_Rok_Do_Rok.Maximum = new decimal(new int[] {
9999,
0,
0,
0});
EditVE_Rok_Do_Rok.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_Rok_Do_Rok.Name = "EditVE_Rok_Do_Rok";
EditVE_Rok_Do_Rok.Size = new System.Drawing.Size(41, 18);
EditVE_Rok_Do_Rok.TabIndex = 10;
EditVE_Rok_Do_Rok.TabStop = (false);
EditVE_Rok_Do_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_Rok_Do_Rok.Enter += new System.EventHandler(EditVE_Rok_Do_Rok_Enter);
EditVE_Rok_Do_Rok.Validated += new System.EventHandler(EditVE_Rok_Do_Rok_Validated);
Labelr__1.AllowBreak = true;
Labelr__1.BackColor = System.Drawing.SystemColors.ButtonFace;
Labelr__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Labelr__1.ForeColor = System.Drawing.SystemColors.WindowText;
Labelr__1.Location = new System.Drawing.Point(348, 91);
Labelr__1.Name = "Labelr__1";
Labelr__1.Size = new System.Drawing.Size(14, 16);
Labelr__1.TabIndex = 0;
Labelr__1.TabStop = (false);
Labelr__1.Text = "r.";
LabelZbiorowka.AllowBreak = true;
LabelZbiorowka.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelZbiorowka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelZbiorowka.ForeColor = System.Drawing.SystemColors.WindowText;
LabelZbiorowka.Location = new System.Drawing.Point(55, 120);
LabelZbiorowka.Name = "LabelZbiorowka";
LabelZbiorowka.Size = new System.Drawing.Size(70, 16);
LabelZbiorowka.TabIndex = 0;
LabelZbiorowka.TabStop = (false);
LabelZbiorowka.Text = "Zbiorówka";
LabelZaklad_od.AllowBreak = true;
LabelZaklad_od.BackColor = System.Drawing.SystemColors.ButtonFace;
LabelZaklad_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
LabelZaklad_od.ForeColor = System.Drawing.SystemColors.WindowText;
LabelZaklad_od.Location = new System.Drawing.Point(32, 146);
LabelZaklad_od.Name = "LabelZaklad_od";
LabelZaklad_od.Size = new System.Drawing.Size(68, 16);
LabelZaklad_od.TabIndex = 0;
LabelZaklad_od.TabStop = (false);
LabelZaklad_od.Text = "Zakład od";
EditVE_Zaklad_Od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Zaklad_Od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Zaklad_Od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Zaklad_Od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Zaklad_Od_SY_zakladu_Z.HasPadding = true;
EditVE_Zaklad_Od_SY_zakladu_Z.Location = new System.Drawing.Point(98, 146);
EditVE_Zaklad_Od_SY_zakladu_Z.Maximum = new decimal(new int[] {
999,
0,
0,
0});
EditVE_Zaklad_Od_SY_zakladu_Z.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_Zaklad_Od_SY_zakladu_Z.Name = "EditVE_Zaklad_Od_SY_zakladu_Z";
EditVE_Zaklad_Od_SY_zakladu_Z.Size = new System.Drawing.Size(32, 18);
EditVE_Zaklad_Od_SY_zakladu_Z.TabIndex = 19;
EditVE_Zaklad_Od_SY_zakladu_Z.TabStop = (true);
EditVE_Zaklad_Od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_Zaklad_Od_SY_zakladu_Z.Enter += new System.EventHandler(EditVE_Zaklad_Od_SY_zakladu_Z_Enter);
EditVE_Zaklad_Od_SY_zakladu_Z.Validated += new System.EventHandler(EditVE_Zaklad_Od_SY_zakladu_Z_Validated);
EdittableAMSZaklLink25_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSZaklLink25_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSZaklLink25_NaZak.Enabled = (false);
EdittableAMSZaklLink25_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EdittableAMSZaklLink25_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSZaklLink25_NaZak.Location = new System.Drawing.Point(155, 146);
EdittableAMSZaklLink25_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
EdittableAMSZaklLink25_NaZak.Name = "EdittableAMSZaklLink25_NaZak";
EdittableAMSZaklLink25_NaZak.Size = new System.Drawing.Size(248, 16);
EdittableAMSZaklLink25_NaZak.TabIndex = 29;
EdittableAMSZaklLink25_NaZak.TabStop = (false);
EdittableAMSZaklLink25_NaZak.Enter += new System.EventHandler(EdittableAMSZaklLink25_NaZak_Enter);
EdittableAMSZaklLink25_NaZak.Validated += new System.EventHandler(EdittableAMSZaklLink25_NaZak_Validated);
Labeldo_1.AllowBreak = true;
Labeldo_1.BackColor = System.Drawing.SystemColors.ButtonFace;
Labeldo_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
Labeldo_1.ForeColor = System.Drawing.SystemColors.WindowText;
Labeldo_1.Location = new System.Drawing.Point(75, 172);
Labeldo_1.Name = "Labeldo_1";
Labeldo_1.Size = new System.Drawing.Size(22, 16);
Labeldo_1.TabIndex = 0;
Labeldo_1.TabStop = (false);
Labeldo_1.Text = "do";
EditVE_Zaklad_Do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
EditVE_Zaklad_Do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
EditVE_Zaklad_Do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EditVE_Zaklad_Do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
EditVE_Zaklad_Do_SY_zakladu_Z.HasPadding = true;
EditVE_Zaklad_Do_SY_zakladu_Z.Location = new System.Drawing.Point(98, 172);
EditVE_Zaklad_Do_SY_zakladu_Z.Maximum = new decimal(new int[] {
999,
0,
0,
0});
EditVE_Zaklad_Do_SY_zakladu_Z.Minimum = new decimal(new int[] {
0,
0,
0,
0});
EditVE_Zaklad_Do_SY_zakladu_Z.Name = "EditVE_Zaklad_Do_SY_zakladu_Z";
EditVE_Zaklad_Do_SY_zakladu_Z.Size = new System.Drawing.Size(32, 18);
EditVE_Zaklad_Do_SY_zakladu_Z.TabIndex = 21;
EditVE_Zaklad_Do_SY_zakladu_Z.TabStop = (true);
EditVE_Zaklad_Do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EditVE_Zaklad_Do_SY_zakladu_Z.Enter += new System.EventHandler(EditVE_Zaklad_Do_SY_zakladu_Z_Enter);
EditVE_Zaklad_Do_SY_zakladu_Z.Validated += new System.EventHandler(EditVE_Zaklad_Do_SY_zakladu_Z_Validated);
EdittableAMSZaklLink30_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSZaklLink30_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSZaklLink30_NaZak.Enabled = (false);
EdittableAMSZaklLink30_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
EdittableAMSZaklLink30_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSZaklLink30_NaZak.Location = new System.Drawing.Point(155, 172);
EdittableAMSZaklLink30_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
EdittableAMSZaklLink30_NaZak.Name = "EdittableAMSZaklLink30_NaZak";
EdittableAMSZaklLink30_NaZak.Size = new System.Drawing.Size(248, 16);
EdittableAMSZaklLink30_NaZak.TabIndex = 34;
EdittableAMSZaklLink30_NaZak.TabStop = (false);
EdittableAMSZaklLink30_NaZak.Enter += new System.EventHandler(EdittableAMSZaklLink30_NaZak_Enter);
EdittableAMSZaklLink30_NaZak.Validated += new System.EventHandler(EdittableAMSZaklLink30_NaZak_Validated);
CheckBoxVE_Zbiorowka_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
CheckBoxVE_Zbiorowka_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
CheckBoxVE_Zbiorowka_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
CheckBoxVE_Zbiorowka_Tak_Nie_P.Location = new System.Drawing.Point(28, 120);
CheckBoxVE_Zbiorowka_Tak_Nie_P.Name = "CheckBoxVE_Zbiorowka_Tak_Nie_P";
CheckBoxVE_Zbiorowka_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex = 15;
CheckBoxVE_Zbiorowka_Tak_Nie_P.Text = null;
CheckBoxVE_Zbiorowka_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged);
CheckBoxVE_Zbiorowka_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter);
CheckBoxVE_Zbiorowka_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated);
Button_.BackColor = System.Drawing.SystemColors.Control;
Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
Button_.ForeColor = System.Drawing.SystemColors.ControlText;
Button_.Location = new System.Drawing.Point(132, 146);
Button_.Name = "Button_";
Button_.Size = new System.Drawing.Size(18, 18);
Button_.TabIndex = 0;
Button_.TabStop = (false);
Button_.Text = "...";
Button_.Click += new System.EventHandler(Button__Click);
Button__1.BackColor = System.Drawing.SystemColors.Control;
Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
Button__1.Location = new System.Drawing.Point(132, 172);
Button__1.Name = "Button__1";
Button__1.Size = new System.Drawing.Size(18, 18);
Button__1.TabIndex = 0;
Button__1.TabStop = (false);
Button__1.Text = "...";
Button__1.Click += new System.EventHandler(Button__1_Click);
CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(28, 198);
CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(128, 24);
CheckBoxVE_ST_Tak_Nie_P.TabIndex = 39;
CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(28, 224);
CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(125, 24);
CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 41;
CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(28, 250);
CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(130, 24);
CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 45;
CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(28, 276);
CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 46;
CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
ButtonO_K_.Location = new System.Drawing.Point(252, 280);
ButtonO_K_.Name = "ButtonO_K_";
ButtonO_K_.Size = new System.Drawing.Size(96, 23);
ButtonO_K_.TabIndex = 47;
ButtonO_K_.Text = "&O.K.";
ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
ButtonAnuluj.Location = new System.Drawing.Point(362, 280);
ButtonAnuluj.Name = "ButtonAnuluj";
ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
ButtonAnuluj.TabIndex = 0;
ButtonAnuluj.TabStop = (false);
ButtonAnuluj.Text = "&Anuluj";
ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
recordFinalizeControl.Name = "recordFinalizeControl";
recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
recordFinalizeControl.TabIndex = 50;
recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
recordInitControl.Location = new System.Drawing.Point(-500, -500);
recordInitControl.Name = "recordInitControl";
recordInitControl.Size = new System.Drawing.Size(10, 20);
recordInitControl.TabIndex = 0;
AutoScroll = true;
BackColor = System.Drawing.SystemColors.ButtonFace;
ClientSize = new System.Drawing.Size(495, 332);
Controls.Add(ButtonAnuluj);
Controls.Add(ButtonO_K_);
Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
Controls.Add(Button__1);
Controls.Add(Button_);
Controls.Add(CheckBoxVE_Zbiorowka_Tak_Nie_P);
Controls.Add(EdittableAMSZaklLink30_NaZak);
Controls.Add(EditVE_Zaklad_Do_SY_zakladu_Z);
Controls.Add(Labeldo_1);
Controls.Add(EdittableAMSZaklLink25_NaZak);
Controls.Add(EditVE_Zaklad_Od_SY_zakladu_Z);
Controls.Add(LabelZaklad_od);
Controls.Add(LabelZbiorowka);
Controls.Add(Labelr__1);
Controls.Add(EditVE_Rok_Do_Rok);
Controls.Add(LabelEmpty_Name_3);
Controls.Add(EditVE_Naz_m_ca_Do_Nazwa_miesiaca);
Controls.Add(LabelEmpty_Name_2);
Controls.Add(EditVE_M_c_obr_Do_Miesiac);
Controls.Add(Labeldo);
Controls.Add(Labelr_);
Controls.Add(EditVE_Rok_Od_Rok);
Controls.Add(LabelEmpty_Name_1);
Controls.Add(EditVE_Naz_m_ca_Od_Nazwa_miesiaca);
Controls.Add(LabelEmpty_Name);
Controls.Add(EditVE_M_c_obr_Od_Miesiac);
Controls.Add(LabelOkres_obrotowy_od);
Controls.Add(Editparent_tableAMParAmorLink71_ROK);
Controls.Add(Editparent_tableAMParAmorLink71_MIES);
Controls.Add(LabelAktualny_okres_obrotowy);
Controls.Add(Label_Podmiotowo_zestawione_obroty_i_stany_synetyczni);
Controls.Add(recordFinalizeControl);
Controls.Add(recordInitControl);
ForeColor = System.Drawing.SystemColors.WindowText;
FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
KeyPreview = true;
Location = new System.Drawing.Point(0, 0);
MaximizeBox = false;
MinimizeBox = false;
MinimumSize = new System.Drawing.Size(1, 1);
Name = "Online";
ShowInTaskbar = false;
StartPosition = System.Windows.Forms.FormStartPosition.Manual;
Text = " ";
Click += new System.EventHandler(Online_Click);
Shown += new System.EventHandler(Online_Shown);
ResumeLayout(false);
PerformLayout();
}
#endregion Control Methods
	}
}
