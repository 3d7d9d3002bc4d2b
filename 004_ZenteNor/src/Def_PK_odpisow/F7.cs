/*
 * Shows a modal lookup form: the user enters a year, month, przedmiot and account side, and the
 * form reads the matching tableParPKOdpis row whose Podmiot and Slownik values decide which of the
 * zaklad, stanowisko and SySlownika editors are enabled. Run builds the ExecutionControl, hooks
 * PerformGUI, InitializeForm and Terminate to it, and shows the dialog. InitializeForm then copies
 * the starting keys from the parent browse, opens the data source and loads row 0. Every key from
 * ProcessCmdKey or a queued event goes through ProcessKeys. Those keys open lookup programs,
 * refresh the row or close the form. The OK button runs a sub-program and stores its yes/no answer
 * in vOK, and RowFinalize, reached from Terminate, runs the Szukaj task when that answer is set.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

namespace ZenteNor.Def_PK_odpisow {
	public partial class F7 : Form {
		/// <summary>
		/// Format strings passed to Language.ZeroStr to normalize the two plain string variables
		/// whenever they are initialized or assigned.
		/// </summary>
		private const string format_v_przedmiot = "U";
		private const string format_vButtonOK = "XXXXXXX";

		/// <summary>
		/// Constructor used by Provide. The parent must be set before RegisterFields and before
		/// Run, because TaskInitialize and PerformGUI read parent and parent.parent.
		/// </summary>
		public F7(Browse parentControl) {
			InitializeComponent();

			this.parent = parentControl;

			RegisterFields();
		}

		//FORM
		public virtual string Formatv_przedmiot { get { return format_v_przedmiot; } }

		/// <summary>
		/// Setter normalizes the value with ZeroStr before comparing, so assigning an equivalent
		/// value neither marks the field dirty nor raises eventUpdate_v_przedmiot. A real change
		/// raises the event, and Update_v_przedmiot then re-queries the table row.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_przedmiot {
			get { return field_v_przedmiot; }
			set {
				if (field_v_przedmiot != Language.ZeroStr (value, format_v_przedmiot)) {
					field_v_przedmiot = Language.ZeroStr (value, format_v_przedmiot);
					isDirty_v_przedmiot = true;
					if (eventUpdate_v_przedmiot != null) {
						eventUpdate_v_przedmiot(this, null);
					}
				}
			}
		}

		/// <summary>
		/// The format is applied in the vButtonOK setter, just as format_v_przedmiot is for
		/// v_przedmiot.
		/// </summary>
		public virtual string FormatvButtonOK { get { return format_vButtonOK; } }

		/// <summary>
		/// Same change-detection rule as v_przedmiot. A real change raises eventUpdate_vButtonOK,
		/// which RegisterUpdateHandlers wires to BindControls so the OK caption is refreshed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get { return field_vButtonOK; }
			set {
				if (field_vButtonOK != Language.ZeroStr (value, format_vButtonOK)) {
					field_vButtonOK = Language.ZeroStr (value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) {
						eventUpdate_vButtonOK(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Raised only by the property setters above, and only when the normalized value actually
		/// changes.
		/// </summary>
		public event System.EventHandler eventUpdate_v_przedmiot;
		public event System.EventHandler eventUpdate_vButtonOK;

		[ParentProgram(false, true)]
		public Browse parent;

		//DTLN
		public TableParPKOdpis tableParPKOdpisLink14 = new TableParPKOdpis();

		/// <summary>
		/// Data engine returned by InitDatabase. While it is null, LoadTableRow14tableParPKOdpis
		/// and DataInitialize skip both the query and the row read. Terminate sets it back to null.
		/// </summary>
		private DataEngine DataSource14tableParPKOdpis;
		/// <summary>
		/// Child tasks and programs stay null until a key event creates them on demand. Terminate,
		/// CloseForm and ProcessKeys null-check each one before forwarding to it.
		/// </summary>
		public Szukaj TaskSzukaj = null;
		public IP_Zaklady ProgP_Zaklady = null;
		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow = null;
		public IPozycja_ze_slownika_F5_ODP ProgPozycja_ze_slownika_F5_ODP = null;
		public INacisnietoButtonOK ProgNacisnietoButtonOK = null;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz = null;
		/// <summary>
		/// Created anew on every Run. Most methods here read its flags (BindControls, IsActive,
		/// FinalizeRecord, IsTerminating, DisableKeys), so they must not run before Run.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry filled by RegisterFields, which both constructors call.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		//DATF
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_rok { get { return data_v_rok; } }
		private DataRok data_v_rok = new DataRok ();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_mc { get { return data_v_mc; } }
		private DataMiesiac data_v_mc = new DataMiesiac ();

		/// <summary>
		/// Starts as the normalized empty string, so the first real assignment through the property
		/// counts as a change.
		/// </summary>
		public string field_v_przedmiot = Language.ZeroStr ("", format_v_przedmiot);
		public bool isDirty_v_przedmiot;
		/// <summary>
		/// Allowed entries for przedmiot. Editv_przedmiot_Validated passes them to
		/// Common.FindRangedText to filter what the user typed.
		/// </summary>
		public string[] range_v_przedmiot = {"ST", "WNP"};

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataStrona_Ksiegowa v_str_konta { get { return data_v_str_konta; } }
		private DataStrona_Ksiegowa data_v_str_konta = new DataStrona_Ksiegowa ();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_zaklad { get { return data_v_zaklad; } }
		private DataSY_zakladu_Z data_v_zaklad = new DataSY_zakladu_Z ();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_stanowisko { get { return data_v_stanowisko; } }
		private DataKonto_anal_ data_v_stanowisko = new DataKonto_anal_ ();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik v_SySlownika { get { return data_v_SySlownika; } }
		private DataSySlownik data_v_SySlownika = new DataSySlownik ();

		/// <summary>
		/// Initialized the same way as field_v_przedmiot, with its own format.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr ("", format_vButtonOK);
		public bool isDirty_vButtonOK;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P ();


		//READ
		private void Update_v_rok(object sender, EventArgs e) {
			// Year, month, przedmiot and account side are the four query keys, so a change to any
			// of them re-reads the row before the controls are refreshed. The other variables only
			// refresh the controls.
			LoadTableRow14tableParPKOdpis ();
			BindControls ();
		}

		private void Update_v_mc(object sender, EventArgs e) {
			LoadTableRow14tableParPKOdpis ();
			BindControls ();
		}

		private void Update_v_przedmiot(object sender, EventArgs e) {
			LoadTableRow14tableParPKOdpis ();
			BindControls ();
		}

		private void Update_v_str_konta(object sender, EventArgs e) {
			LoadTableRow14tableParPKOdpis ();
			BindControls ();
		}

		/// <summary>
		/// Puts the four key values into both the Min and Max parameters and reinitializes the
		/// source, then copies row 0 into tableParPKOdpisLink14. When no row matches, it resets the
		/// identity and sets every table field to 0 or "". Those blanks disable the zaklad,
		/// stanowisko and SySlownika editors in BindControls.
		/// </summary>
		private void LoadTableRow14tableParPKOdpis() {
			if (DataSource14tableParPKOdpis != null) {
				DataSource14tableParPKOdpis.AddQuery ("RokMin", tableParPKOdpisLink14.PrepareRok ((decimal)v_rok.Rok));
				DataSource14tableParPKOdpis.AddQuery ("RokMax", tableParPKOdpisLink14.PrepareRok ((decimal)v_rok.Rok));
				DataSource14tableParPKOdpis.AddQuery ("MiesMin", tableParPKOdpisLink14.PrepareMies ((decimal)v_mc.Miesiac));
				DataSource14tableParPKOdpis.AddQuery ("MiesMax", tableParPKOdpisLink14.PrepareMies ((decimal)v_mc.Miesiac));
				DataSource14tableParPKOdpis.AddQuery ("PrzedmiotMin", tableParPKOdpisLink14.PreparePrzedmiot (v_przedmiot));
				DataSource14tableParPKOdpis.AddQuery ("PrzedmiotMax", tableParPKOdpisLink14.PreparePrzedmiot (v_przedmiot));
				DataSource14tableParPKOdpis.AddQuery ("StrKontaMin", tableParPKOdpisLink14.PrepareStrKonta (v_str_konta.Strona_Ksiegowa));
				DataSource14tableParPKOdpis.AddQuery ("StrKontaMax", tableParPKOdpisLink14.PrepareStrKonta (v_str_konta.Strona_Ksiegowa));
				DataSource14tableParPKOdpis.ReinitSource ();
			}
			// The null check is repeated because the read step needs the source just as the query
			// step did.
			if (DataSource14tableParPKOdpis != null) {
				if (DataSource14tableParPKOdpis.HasRow (0)) {
					DataRowView dRow = DataSource14tableParPKOdpis.ReadRow (0);
					tableParPKOdpisLink14.ReadIdentity (dRow);
					tableParPKOdpisLink14.ReadRok (dRow);
					tableParPKOdpisLink14.ReadMies (dRow);
					tableParPKOdpisLink14.ReadPrzedmiot (dRow);
					tableParPKOdpisLink14.ReadStrKonta (dRow);
					tableParPKOdpisLink14.ReadPodmiot (dRow);
					tableParPKOdpisLink14.ReadSlownik (dRow);
				}
				else {
					tableParPKOdpisLink14.ResetIdentity ();
					tableParPKOdpisLink14.Rok.Rok = 0;
					tableParPKOdpisLink14.Mies.Miesiac = 0;
					tableParPKOdpisLink14.Przedmiot = "";
					tableParPKOdpisLink14.StrKonta.Strona_Ksiegowa = "";
					tableParPKOdpisLink14.Podmiot = "";
					tableParPKOdpisLink14.Slownik = "";
				}
			}
		}

		/// <summary>
		/// Wires each variable and table field to a refresh handler. Each call adds delegates
		/// again, so every call must be matched by UnregisterUpdateHandlers. DataInitialize keeps
		/// this balance by unregistering first and registering last.
		/// </summary>
		private void RegisterUpdateHandlers() {
			v_rok.eventUpdate_Rok += new System.EventHandler (Update_v_rok);
			v_mc.eventUpdate_Miesiac += new System.EventHandler (Update_v_mc);
			eventUpdate_v_przedmiot += new System.EventHandler (Update_v_przedmiot);
			v_str_konta.eventUpdate_Strona_Ksiegowa += new System.EventHandler (Update_v_str_konta);
			v_zaklad.eventUpdate_SY_zakladu_Z += new System.EventHandler (BindControls);
			v_stanowisko.eventUpdate_Konto_anal_ += new System.EventHandler (BindControls);
			v_SySlownika.eventUpdate_SySlownik += new System.EventHandler (BindControls);

			tableParPKOdpisLink14.Rok.eventUpdate_Rok += new System.EventHandler (BindControls);
			tableParPKOdpisLink14.Mies.eventUpdate_Miesiac += new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Przedmiot += new System.EventHandler (BindControls);
			tableParPKOdpisLink14.StrKonta.eventUpdate_Strona_Ksiegowa += new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Podmiot += new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Slownik += new System.EventHandler (BindControls);
			eventUpdate_vButtonOK += new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P += new System.EventHandler (BindControls);
		}

		/// <summary>
		/// Removes the same delegates that RegisterUpdateHandlers added. A new EventHandler for the
		/// same method compares equal, so -= removes the earlier subscription.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			v_rok.eventUpdate_Rok -= new System.EventHandler (Update_v_rok);
			v_mc.eventUpdate_Miesiac -= new System.EventHandler (Update_v_mc);
			eventUpdate_v_przedmiot -= new System.EventHandler (Update_v_przedmiot);
			v_str_konta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler (Update_v_str_konta);
			v_zaklad.eventUpdate_SY_zakladu_Z -= new System.EventHandler (BindControls);
			v_stanowisko.eventUpdate_Konto_anal_ -= new System.EventHandler (BindControls);
			v_SySlownika.eventUpdate_SySlownik -= new System.EventHandler (BindControls);

			tableParPKOdpisLink14.Rok.eventUpdate_Rok -= new System.EventHandler (BindControls);
			tableParPKOdpisLink14.Mies.eventUpdate_Miesiac -= new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Przedmiot -= new System.EventHandler (BindControls);
			tableParPKOdpisLink14.StrKonta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Podmiot -= new System.EventHandler (BindControls);
			tableParPKOdpisLink14.eventUpdate_Slownik -= new System.EventHandler (BindControls);
			eventUpdate_vButtonOK -= new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler (BindControls);
		}

		/// <summary>
		/// Registers each variable and table field with the FieldStack under a dashed name. The two
		/// plain strings are registered with four delegates: a getter, a setter through the
		/// property (which sets dirty and raises the event), a raw setter on the backing field that
		/// bypasses both, and a dirty query.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack (this, false);
			data_v_rok.Register (reflect, "v-rok");
			data_v_mc.Register (reflect, "v-mc");

			reflect.Register ("v-przedmiot",
				null,
				typeof(string),
				delegate { return v_przedmiot; },
				delegate(object val) { v_przedmiot = (string)val; },
				delegate(object val) { field_v_przedmiot = (string)val; },
				delegate { return isDirty_v_przedmiot; });

			data_v_str_konta.Register (reflect, "v-str.konta");
			data_v_zaklad.Register (reflect, "v-zaklad");
			data_v_stanowisko.Register (reflect, "v-stanowisko");
			data_v_SySlownika.Register (reflect, "v-SySlownika");

			tableParPKOdpisLink14.RegisterRok (reflect);
			tableParPKOdpisLink14.RegisterMies (reflect);
			tableParPKOdpisLink14.RegisterPrzedmiot (reflect);
			tableParPKOdpisLink14.RegisterStrKonta (reflect);
			tableParPKOdpisLink14.RegisterPodmiot (reflect);
			tableParPKOdpisLink14.RegisterSlownik (reflect);

			reflect.Register ("vButtonOK",
				null,
				typeof(string),
				delegate { return vButtonOK; },
				delegate(object val) { vButtonOK = (string)val; },
				delegate(object val) { field_vButtonOK = (string)val; },
				delegate { return isDirty_vButtonOK; });

			data_vOK.Register (reflect, "vOK");
		}

		/// <summary>
		/// Called after each row load, so that afterwards only later assignments show up as dirty.
		/// </summary>
		private void ResetDirty() {
			v_rok.isDirty_Rok = false;
			v_mc.isDirty_Miesiac = false;
			isDirty_v_przedmiot = false;
			v_str_konta.isDirty_Strona_Ksiegowa = false;
			v_zaklad.isDirty_SY_zakladu_Z = false;
			v_stanowisko.isDirty_Konto_anal_ = false;
			v_SySlownika.isDirty_SySlownik = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableParPKOdpisLink14.ResetDirty ();
		}

		/// <summary>
		/// Factory that builds the form for a parent browse. The caller still has to call Run.
		/// </summary>
		public static F7 Provide(Browse parentControl) {
			return new ZenteNor.Def_PK_odpisow.F7(parentControl);
		}

		/// <summary>
		/// Copies the starting keys from the parent's tablePK_Odpis with binding switched off. It
		/// runs before InitDatabase, so the update handlers these assignments trigger find
		/// DataSource14tableParPKOdpis still null and query nothing.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			this.v_rok.Rok = parent.tablePK_Odpis.Rok.Rok;
			this.v_mc.Miesiac = parent.tablePK_Odpis.Mies.Miesiac;
			this.v_przedmiot = parent.tablePK_Odpis.Przedmiot;
			this.v_str_konta.Strona_Ksiegowa = parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Guarded by IsActive, so a second call does nothing.
		/// </summary>
		public virtual void TaskFinalize() {
			if (executionControl.IsActive == false)	{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clears FinalizeRecord so the next RowFinalize runs its body. It also drains any keys
		/// queued during the load.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;

			this.ProcessKeys (true);
		}

		/// <summary>
		/// Runs at most once per row because of the FinalizeRecord flag. When vOK is true, as set
		/// by the OK button action, it runs the Szukaj task. If parent.parent.v_modyfikacja is also
		/// set, it queues Esc. It then saves tableParPKOdpisLink14 in update or create mode.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord == true) {
				return;
			}
			executionControl.FinalizeRecord = true;

			if (vOK.Tak_Nie_P) {
				TaskSzukaj = Szukaj.Provide(this);
				TaskSzukaj.Run ();
				this.ProcessKeys (true);
				if (parent.parent.v_modyfikacja) {
				Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}

			this.ProcessKeys (true);

			if (executionControl.IsUpdateMode) {
				tableParPKOdpisLink14.Update ();
			}

			if (executionControl.IsCreateMode) {
				tableParPKOdpisLink14.Update ();
			}
		}

		/// <summary>
		/// Reached when ProcessKeys sees EventUserAction20, which the OK button click queues. The
		/// sub-program gets the current vOK and returns RET_BylOK, which becomes the new vOK that
		/// RowFinalize later checks.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20() {
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run (vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			this.ProcessKeys (true);
			this.ProcessKeys (true);
		}

		/// <summary>
		/// Reached through EventUserAction19, which the Anuluj button click queues. It runs the key
		/// program with KeyEsc.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19() {
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run (EventDefs.KeyEsc);
			this.ProcessKeys (true);
			this.ProcessKeys (true);
		}

		/// <summary>
		/// Sets up the table link and returns a new data source. The where filter uses only the Min
		/// parameters, so the Max values added by the loaders do not narrow the query. It is called
		/// again on EventCancel and EventViewRefresh to rebuild the source before reloading row 0.
		/// </summary>
		private void InitDatabase() {
			tableParPKOdpisLink14.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik");
			tableParPKOdpisLink14.CreateTable ();
			tableParPKOdpisLink14.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin)");
			tableParPKOdpisLink14.SetOrder(tableParPKOdpisLink14.GetKey(1, true));
			this.DataSource14tableParPKOdpis = tableParPKOdpisLink14.GetSource ();
		}

		/// <summary>
		/// The handlers are registered before ShowDialog because InitializeForm, which the
		/// execution control calls, changes variables whose updates must reach the loaders.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl ('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog (this);
		}

		/// <summary>
		/// Guarded by IsTerminating, so re-entry from OnClosed or CloseForm returns at once. The
		/// row is finalized before the task and before any children are terminated. Handlers are
		/// detached before the form closes and the data source is dropped, so later variable
		/// changes trigger no reloads.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating == true) {
				return;
			}
			executionControl.IsTerminating = true;

			RowFinalize ();
			TaskFinalize();
			if (TaskSzukaj != null) {
				TaskSzukaj.Terminate ();
			}
			if (ProgP_Zaklady != null) {
				ProgP_Zaklady.Terminate ();
			}
			if (ProgP_Stanowiska_kosztow != null) {
				ProgP_Stanowiska_kosztow.Terminate ();
			}
			if (ProgPozycja_ze_slownika_F5_ODP != null) {
				ProgPozycja_ze_slownika_F5_ODP.Terminate ();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.Terminate ();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.Terminate ();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			this.DataSource14tableParPKOdpis = null;

			tableParPKOdpisLink14.ResetIdentity ();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child forms first. It calls Close only while this form is visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskSzukaj != null) {
				TaskSzukaj.CloseForm ();
			}
			if (ProgP_Zaklady != null) {
				ProgP_Zaklady.CloseForm ();
			}
			if (ProgP_Stanowiska_kosztow != null) {
				ProgP_Stanowiska_kosztow.CloseForm ();
			}
			if (ProgPozycja_ze_slownika_F5_ODP != null) {
				ProgPozycja_ze_slownika_F5_ODP.CloseForm ();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.CloseForm ();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.CloseForm ();
			}
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		/// <summary>
		/// Clicking the form background returns focus to the control the execution control treats
		/// as current.
		/// </summary>
		private void F7_Click(object sender, System.EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Finalizes any row that was already loaded. Because performInit is always true, a load
		/// succeeds only when CurrentDataRow is -1. For example, PerformGUI asking for
		/// CurrentDataRow + 1 after row 0 gets false, and the form then terminates. On success it
		/// binds, clears dirty flags, runs RowInitialize and binds again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}

			bool performInit;
			performInit = true;
			if (executionControl.CurrentDataRow != -1) {
				if (performInit) {
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool result;
			// Binding stays off while DataInitialize assigns table fields, so the BindControls
			// handlers return early. CurrentDataRow is set before binding resumes.
			executionControl.BindControls = false;
			result = this.DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result) {
				this.BindControls();
				this.ResetDirty();
				executionControl.DisableKeys = false;
				this.RowInitialize();
				this.BindControls();
				return true;
			}
			else {
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Does the same query and read as LoadTableRow14tableParPKOdpis, but with the update
		/// handlers detached. The table field assignments therefore raise no refreshes. It always
		/// returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			tableParPKOdpisLink14.ResetIdentity ();
			if (DataSource14tableParPKOdpis != null) {
				DataSource14tableParPKOdpis.AddQuery ("RokMin", tableParPKOdpisLink14.PrepareRok ((decimal)v_rok.Rok));
				DataSource14tableParPKOdpis.AddQuery ("RokMax", tableParPKOdpisLink14.PrepareRok ((decimal)v_rok.Rok));
				DataSource14tableParPKOdpis.AddQuery ("MiesMin", tableParPKOdpisLink14.PrepareMies ((decimal)v_mc.Miesiac));
				DataSource14tableParPKOdpis.AddQuery ("MiesMax", tableParPKOdpisLink14.PrepareMies ((decimal)v_mc.Miesiac));
				DataSource14tableParPKOdpis.AddQuery ("PrzedmiotMin", tableParPKOdpisLink14.PreparePrzedmiot (v_przedmiot));
				DataSource14tableParPKOdpis.AddQuery ("PrzedmiotMax", tableParPKOdpisLink14.PreparePrzedmiot (v_przedmiot));
				DataSource14tableParPKOdpis.AddQuery ("StrKontaMin", tableParPKOdpisLink14.PrepareStrKonta (v_str_konta.Strona_Ksiegowa));
				DataSource14tableParPKOdpis.AddQuery ("StrKontaMax", tableParPKOdpisLink14.PrepareStrKonta (v_str_konta.Strona_Ksiegowa));
				DataSource14tableParPKOdpis.ReinitSource ();
			}
			if (DataSource14tableParPKOdpis != null) {
				if (DataSource14tableParPKOdpis.HasRow (0)) {
					DataRowView dRow = DataSource14tableParPKOdpis.ReadRow (0);
					tableParPKOdpisLink14.ReadIdentity (dRow);
					tableParPKOdpisLink14.ReadRok (dRow);
					tableParPKOdpisLink14.ReadMies (dRow);
					tableParPKOdpisLink14.ReadPrzedmiot (dRow);
					tableParPKOdpisLink14.ReadStrKonta (dRow);
					tableParPKOdpisLink14.ReadPodmiot (dRow);
					tableParPKOdpisLink14.ReadSlownik (dRow);
				}
				else {
					tableParPKOdpisLink14.ResetIdentity ();
					tableParPKOdpisLink14.Rok.Rok = 0;
					tableParPKOdpisLink14.Mies.Miesiac = 0;
					tableParPKOdpisLink14.Przedmiot = "";
					tableParPKOdpisLink14.StrKonta.Strona_Ksiegowa = "";
					tableParPKOdpisLink14.Podmiot = "";
					tableParPKOdpisLink14.Slownik = "";
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Forwards the call to each child program, then takes one key from the buffer and checks
		/// it against each event in turn. Clearing keypressed marks the key as handled so it is not
		/// sent back. At the end it calls itself, and this repeats until the buffer is empty or
		/// CanAcceptKeys fails. It returns true only when EventNextField moved focus and
		/// sendKeyBack is false, which makes ProcessCmdKey swallow the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (TaskSzukaj != null) {
					TaskSzukaj.ProcessKeys (sendKeyBack);
				}
				if (ProgP_Zaklady != null) {
					ProgP_Zaklady.ProcessKeys (sendKeyBack);
				}
				if (ProgP_Stanowiska_kosztow != null) {
					ProgP_Stanowiska_kosztow.ProcessKeys (sendKeyBack);
				}
				if (ProgPozycja_ze_slownika_F5_ODP != null) {
					ProgPozycja_ze_slownika_F5_ODP.ProcessKeys (sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null) {
					ProgNacisnietoButtonOK.ProcessKeys (sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null) {
					ProgPlusiNacisnij_klawisz.ProcessKeys (sendKeyBack);
				}
				// When the form cannot take keys now, the whole buffer is discarded, not kept for
				// later.
				if (!executionControl.CanAcceptKeys(this, this.recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys blocks nested key handling while this key is processed. The finally
				// block clears it on every exit path.
				executionControl.DisableKeys = true;

				// Peeks before taking the key, so an empty buffer returns without consuming
				// anything. The return inside try also skips the recursive call at the end.
				string keypressed = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty (keypressed)) {
					return false;
				}

				keypressed = Keyboard.PoolKeyBuffer();

				if (Keyboard.IsEventKey(keypressed, EventDefs.EventUserAction20)) {
					EventCustomActivationUser_Action_20();
					keypressed = null;
				}
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventUserAction19)) {
					EventCustomActivationUser_Action_19();
					keypressed = null;
				}

				// The main program gets the key before the form's own close, cancel and navigation
				// events.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keypressed, this)) {
					keypressed = null;
				}
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventClose)) {
					Terminate();
					keypressed = null;
				}
				// EventCancel and EventViewRefresh both rebuild the data source and reload row 0.
				// If the load fails, the form terminates.
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventCancel)) {
					this.InitDatabase();
					if (this.RowLoadData(0)) {
						this.BindControls();
					}
					else {
						this.Terminate();
					}
					keypressed = null;
				}
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventExit)) {
					Terminate();
					keypressed = null;
				}
				// The lookup depends on the focused editor. The editor's pending user edit is
				// first copied into its variable, because Validated has not run yet. Then the
				// lookup program runs with the shared year and the current values, and its results
				// are copied back. The key is cleared even when none of the three editors has
				// focus.
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventZoom)) {
					if (Editv_zaklad_SY_zakladu_Z.ContainsFocus || this.ActiveControl == Editv_zaklad_SY_zakladu_Z) {
						if (keypressed != null) {
							if (executionControl.BindControls) {
								if (Editv_zaklad_SY_zakladu_Z.Enabled && !Editv_zaklad_SY_zakladu_Z.ReadOnly && Editv_zaklad_SY_zakladu_Z.IsUserModified) {
								v_zaklad.SY_zakladu_Z = (int)Editv_zaklad_SY_zakladu_Z.Value;
								}
							}
							ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
							// The program may change the shared year, so PAR_Rok is written back
							// to parent.parent.PAR_Rok_S before the selected zaklad symbol is
							// taken.
							ProgP_Zaklady.Run(parent.parent.PAR_Rok_S.Rok, v_zaklad.SY_zakladu_Z, true);
							parent.parent.PAR_Rok_S.Rok=ProgP_Zaklady.PAR_Rok.Rok;
							v_zaklad.SY_zakladu_Z=ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							this.ProcessKeys(true);
							this.ProcessKeys(true);
							keypressed = null;
						}
					}
					if (Editv_stanowisko_Konto_anal_.ContainsFocus || this.ActiveControl == Editv_stanowisko_Konto_anal_) {
						if (keypressed != null) {
							if (executionControl.BindControls) {
								if (Editv_stanowisko_Konto_anal_.Enabled && !Editv_stanowisko_Konto_anal_.ReadOnly && Editv_stanowisko_Konto_anal_.IsUserModified) {
								v_stanowisko.Konto_anal_ = (int)Editv_stanowisko_Konto_anal_.Value;
								}
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
							// Passes the current zaklad as well, because the stanowisko lookup
							// returns both a zaklad and a stanowisko.
							ProgP_Stanowiska_kosztow.Run(parent.parent.PAR_Rok_S.Rok, v_zaklad.SY_zakladu_Z, v_stanowisko.Konto_anal_, true);
							parent.parent.PAR_Rok_S.Rok=ProgP_Stanowiska_kosztow.PAR_Rok.Rok;
							v_zaklad.SY_zakladu_Z=ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
							v_stanowisko.Konto_anal_=ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							this.ProcessKeys(true);
							this.ProcessKeys(true);
							keypressed = null;
						}
					}
					if (Editv_SySlownika_SySlownik.ContainsFocus || this.ActiveControl == Editv_SySlownika_SySlownik) {
						if (keypressed != null) {
							if (executionControl.BindControls) {
								if (Editv_SySlownika_SySlownik.Enabled && !Editv_SySlownika_SySlownik.ReadOnly && Editv_SySlownika_SySlownik.IsUserModified) {
								v_SySlownika.SySlownik = Editv_SySlownika_SySlownik.Text;
								}
							}
							ProgPozycja_ze_slownika_F5_ODP = ClassRepository.Repository.Provide<IPozycja_ze_slownika_F5_ODP>(this);
							// The dictionary lookup gets the table's Slownik. It can return a
							// different Slownik, which is written back to the table field and so
							// triggers BindControls.
							ProgPozycja_ze_slownika_F5_ODP.Run(parent.parent.PAR_Rok_S.Rok, tableParPKOdpisLink14.Slownik, v_SySlownika.SySlownik);
							parent.parent.PAR_Rok_S.Rok=ProgPozycja_ze_slownika_F5_ODP.PAR_Rok_S.Rok;
							tableParPKOdpisLink14.Slownik=ProgPozycja_ze_slownika_F5_ODP.PAR_Slownik;
							v_SySlownika.SySlownik=ProgPozycja_ze_slownika_F5_ODP.RET_Symbol.SySlownik;
							this.ProcessKeys(true);
							this.ProcessKeys(true);
							keypressed = null;
						}
					}
					keypressed = null;
				}
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventViewRefresh)) {
					this.InitDatabase();
					if (this.RowLoadData(0)) {
						this.BindControls();
					}
					else {
						this.Terminate();
					}
					keypressed = null;
				}
				// Shift+Tab is sent only when the active control does not use the key itself.
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(keypressed, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					keypressed = null;
				}
				if (Keyboard.IsEventKey(keypressed, EventDefs.EventNextField)) {
					// Moves focus forward when the active control does not take the key. When
					// called from ProcessCmdKey (sendKeyBack false), it returns true so the
					// original key goes no further.
					if (!Keyboard.AcceptsKey(keypressed, this.ActiveControl) && this.SelectNextControl (this.ActiveControl, true, true, true, true) && sendKeyBack == false) {
						return true;
					}
					keypressed = null;
				}

				keypressed = GlobalEventHandler.HandleGlobalEvents(keypressed);

				// A key that no step consumed is sent back to Windows only when the caller asked
				// for it.
				if (sendKeyBack && keypressed != null) {
					Keyboard.SendKeys(keypressed);
				}
			}
			finally {
				executionControl.DisableKeys = false;
			}

			//do it again, to make sure we have received all events
			this.ProcessKeys (sendKeyBack);
			return false;
		}

		/// <summary>
		/// TaskInitialize must run before InitDatabase so the initial key assignments do no
		/// queries. Then row 0 is loaded and the flow starts from the active control. If the load
		/// failed, the form terminates after that first pass.
		/// </summary>
		private void InitializeForm() {
			this.TaskInitialize();
			bool continueFlow = true;

			this.InitDatabase();
			continueFlow = this.RowLoadData(0);

			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			this.BindControls();
			if (continueFlow == false) {
				this.Terminate();
			}
		}

		private void F7_Shown(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Flow callback set in Run, called with the tab index being reached. Index 3 (month editor
		/// TabIndex 2 plus 1) checks the date range. The recordFinalizeControl index moves on to
		/// the next record.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == (this.Editv_mc_Miesiac.TabIndex + 1)) {
				// Builds a first-of-month value from month and year in DD.MM.YYYY form. It accepts
				// the value only if it lies between the month starts of Data_BO and Data_BZ.
				// Otherwise, unless the last key was Esc, it shows a status message, puts focus
				// back on the month editor and returns false to stop the move.
				if ((Numbers.IsInRange (Language.DVal ("01." + Language.Str (v_mc.Miesiac, "#2") + "." + Language.Str (v_rok.Rok, "#4"), "DD.MM.YYYY"), Dates.BeginOfMonth (parent.parent.tableAMParAmorLink17.Data_BO), Dates.BeginOfMonth (parent.parent.tableAMParAmorLink17.Data_BZ))) == false && !Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Rok i miesiąc spoza zakresu roku obrotowego");
					Runtime.Focus (this.Editv_mc_Miesiac);
					return false;
				}
				this.ProcessKeys(true);
			}
			// Reaching the hidden finalize control shows recordInitControl and makes it current,
			// then asks for the next row. RowLoadData returns false once a row is loaded, so this
			// ends in Terminate.
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				this.recordInitControl.Visible = true;
				executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl (this, true, true, true, true);
				if (!this.RowLoadData (executionControl.CurrentDataRow + 1)) {
					this.Terminate();
				}
			}
			return true;
		}

		private void F7_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut (e.KeyData);
			this.ProcessKeys (false);
		}

		/// <summary>
		/// EventHandler overload, so the update events can trigger a refresh.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			this.BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created executionControl, or while TaskInitialize and
		/// RowLoadData have binding switched off. Every editor is read-only in select mode. Values
		/// are pushed only when they differ, so an unchanged editor is left as it is.
		/// </summary>
		private void BindControls() {
			if (executionControl == null || executionControl.BindControls == false) {
				return;
			}
			this.ControlBox = false;

			Editv_rok_Rok.ReadOnly = (executionControl.IsSelectMode);
			decimal Editv_rok_RokValue = (decimal)v_rok.Rok;
			Editv_rok_Rok.SetValueIfDifferent(Editv_rok_RokValue);
			Editv_mc_Miesiac.ReadOnly = (executionControl.IsSelectMode);
			decimal Editv_mc_MiesiacValue = (decimal)v_mc.Miesiac;
			Editv_mc_Miesiac.SetValueIfDifferent(Editv_mc_MiesiacValue);
			Editv_przedmiot.ReadOnly = (executionControl.IsSelectMode);
			string Editv_przedmiotText = v_przedmiot;
			Editv_przedmiot.SetTextIfDifferent(Editv_przedmiotText);
			Editv_str_konta_Strona_Ksiegowa.ReadOnly = (executionControl.IsSelectMode);
			string Editv_str_konta_Strona_KsiegowaText = v_str_konta.Strona_Ksiegowa;
			Editv_str_konta_Strona_Ksiegowa.SetTextIfDifferent(Editv_str_konta_Strona_KsiegowaText);
			// Enabled and TabStop reduce to Podmiot being "S" or "Z", because the ternary yields 5
			// exactly when that test holds. For example, Podmiot "Z" gives 5 and true, while "X"
			// gives 32 and false.
			Editv_zaklad_SY_zakladu_Z.Enabled = ((((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S")) || (Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "Z")))) && ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S")) || (Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "Z")))) ? 5 : 32) == 5)));
			Editv_zaklad_SY_zakladu_Z.TabStop = ((((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S")) || (Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "Z")))) && ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S")) || (Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "Z")))) ? 5 : 32) == 5)));
			Editv_zaklad_SY_zakladu_Z.EnabledLook = ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S")) || (Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "Z"))) ? 5 : 32) == 5);
			Editv_zaklad_SY_zakladu_Z.ReadOnly = (executionControl.IsSelectMode);
			decimal Editv_zaklad_SY_zakladu_ZValue = (decimal)v_zaklad.SY_zakladu_Z;
			Editv_zaklad_SY_zakladu_Z.SetValueIfDifferent(Editv_zaklad_SY_zakladu_ZValue);
			// Stanowisko is enabled only for Podmiot "S", so "Z" enables the zaklad editor but not
			// this one.
			Editv_stanowisko_Konto_anal_.Enabled = (((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S"))) && ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S"))) ? 5 : 32) == 5));
			Editv_stanowisko_Konto_anal_.TabStop = (((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S"))) && ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S"))) ? 5 : 32) == 5));
			Editv_stanowisko_Konto_anal_.EnabledLook = ((((Strings.StrEquals (tableParPKOdpisLink14.Podmiot, "S"))) ? 5 : 32) == 5);
			Editv_stanowisko_Konto_anal_.ReadOnly = (executionControl.IsSelectMode);
			decimal Editv_stanowisko_Konto_anal_Value = (decimal)v_stanowisko.Konto_anal_;
			Editv_stanowisko_Konto_anal_.SetValueIfDifferent(Editv_stanowisko_Konto_anal_Value);
			// Enabled when the trimmed Slownik is not empty. A blank table row, as set when no
			// record matches, disables it.
			Editv_SySlownika_SySlownik.Enabled = ((((!(Strings.StrEquals (Strings.STrim (tableParPKOdpisLink14.Slownik), "")))) && (((!(Strings.StrEquals (Strings.STrim (tableParPKOdpisLink14.Slownik), ""))) ? 5 : 32) == 5)));
			Editv_SySlownika_SySlownik.TabStop = ((((!(Strings.StrEquals (Strings.STrim (tableParPKOdpisLink14.Slownik), "")))) && (((!(Strings.StrEquals (Strings.STrim (tableParPKOdpisLink14.Slownik), ""))) ? 5 : 32) == 5)));
			Editv_SySlownika_SySlownik.EnabledLook = (((((!(Strings.StrEquals (Strings.STrim (tableParPKOdpisLink14.Slownik), ""))) ? 5 : 32) == 5)));
			Editv_SySlownika_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string Editv_SySlownika_SySlownikText = v_SySlownika.SySlownik;
			Editv_SySlownika_SySlownik.SetTextIfDifferent(Editv_SySlownika_SySlownikText);
			ButtonO_K_.Text = Language.Str (vButtonOK, "&O.K.");

			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Each Enter handler records the control as current. When the current control has changed,
		/// it writes that field's status-bar hint, and an empty hint clears the previous one.
		/// </summary>
		private void Editv_rok_Rok_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The editor writes to its variable only when it is enabled, editable and changed by the
		/// user, so values pushed by BindControls are not written back. The variable's update event
		/// can then reload the row. Afterwards the flow runs for the move from this editor to the
		/// new active control.
		/// </summary>
		private void Editv_rok_Rok_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_rok_Rok.Enabled && !Editv_rok_Rok.ReadOnly && Editv_rok_Rok.IsUserModified) {
				v_rok.Rok = (int)Editv_rok_Rok.Value;
				}
			}

			executionControl.PreviousControl = Editv_rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Editv_mc_Miesiac_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Works like the year editor. The month written here is the value PerformGUI checks when
		/// the flow reaches tab index 3.
		/// </summary>
		private void Editv_mc_Miesiac_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_mc_Miesiac.Enabled && !Editv_mc_Miesiac.ReadOnly && Editv_mc_Miesiac.IsUserModified) {
				v_mc.Miesiac = (int)Editv_mc_Miesiac.Value;
				}
			}

			executionControl.PreviousControl = Editv_mc_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The status hint lists the przedmiot choices while this field has focus.
		/// </summary>
		private void Editv_przedmiot_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("S=Środki trwałe,W=Wartości niematerialne i prawne");
			}
		}

		/// <summary>
		/// The typed text is filtered through range_v_przedmiot, with the current value also passed
		/// in. The result goes to both the variable and the editor so the two stay the same.
		/// </summary>
		private void Editv_przedmiot_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_przedmiot.Enabled && !Editv_przedmiot.ReadOnly && Editv_przedmiot.IsUserModified) {
				string filteredValue = Common.FindRangedText(Editv_przedmiot.Text, v_przedmiot, range_v_przedmiot);
				v_przedmiot = filteredValue;
				Editv_przedmiot.Text = filteredValue;
				}
			}

			executionControl.PreviousControl = Editv_przedmiot;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Shows the account-side hint while this editor has focus.
		/// </summary>
		private void Editv_str_konta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("W=Winien,M=Ma");
			}
		}

		/// <summary>
		/// Filtered like przedmiot, but against the range list of the DataStrona_Ksiegowa variable.
		/// </summary>
		private void Editv_str_konta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_str_konta_Strona_Ksiegowa.Enabled && !Editv_str_konta_Strona_Ksiegowa.ReadOnly && Editv_str_konta_Strona_Ksiegowa.IsUserModified) {
				string filteredValue = Common.FindRangedText(Editv_str_konta_Strona_Ksiegowa.Text, v_str_konta.Strona_Ksiegowa, v_str_konta.range_Strona_Ksiegowa);
				v_str_konta.Strona_Ksiegowa = filteredValue;
				Editv_str_konta_Strona_Ksiegowa.Text = filteredValue;
				}
			}

			executionControl.PreviousControl = Editv_str_konta_Strona_Ksiegowa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Editv_zaklad_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This write and the stanowisko one below do not touch the query keys, so they only
		/// refresh the controls.
		/// </summary>
		private void Editv_zaklad_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_zaklad_SY_zakladu_Z.Enabled && !Editv_zaklad_SY_zakladu_Z.ReadOnly && Editv_zaklad_SY_zakladu_Z.IsUserModified) {
				v_zaklad.SY_zakladu_Z = (int)Editv_zaklad_SY_zakladu_Z.Value;
				}
			}

			executionControl.PreviousControl = Editv_zaklad_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Editv_stanowisko_Konto_anal__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_stanowisko_Konto_anal__Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_stanowisko_Konto_anal_.Enabled && !Editv_stanowisko_Konto_anal_.ReadOnly && Editv_stanowisko_Konto_anal_.IsUserModified) {
				v_stanowisko.Konto_anal_ = (int)Editv_stanowisko_Konto_anal_.Value;
				}
			}

			executionControl.PreviousControl = Editv_stanowisko_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Editv_SySlownika_SySlownik_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The dictionary symbol is stored as typed, with no range filter.
		/// </summary>
		private void Editv_SySlownika_SySlownik_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls) {
				if (Editv_SySlownika_SySlownik.Enabled && !Editv_SySlownika_SySlownik.ReadOnly && Editv_SySlownika_SySlownik.IsUserModified) {
				v_SySlownika.SySlownik = Editv_SySlownika_SySlownik.Text;
				}
			}

			executionControl.PreviousControl = Editv_SySlownika_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Ignored unless the button is the current control, as set by its Enter handler. Otherwise
		/// it queues EventUserAction20 and processes it at once, which runs the OK action.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			this.ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Returns focus to the previous control and sets the flow to re-enter there, then queues
		/// EventUserAction19 for ProcessKeys.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Each command key goes into the runtime key buffer and is processed at once. It is
		/// consumed only when ProcessKeys reports a handled move to the next field. Keys that
		/// IgnoreNextKey flags skip the buffer.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (this.ProcessKeys (false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
