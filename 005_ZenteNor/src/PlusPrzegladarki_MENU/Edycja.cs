/*
 * Edits one record of the tablePrzegladarki table in a modal dialog, keyed by Baza and Symbol with
 * an Opis description. Run builds the ExecutionControl, subscribes the change handlers and shows
 * the form. InitializeForm then copies the parent's current row when P_Modyfikacja is set, checks
 * the ST_MODSLOW right and looks up whether the entered Baza and Symbol already exist. PerformGUI
 * validates each field as focus leaves it, and ProcessKeys dispatches buffered keys, including the
 * OK (action 20) and cancel (action 19) events. Terminate finalizes a dirty row, which saves
 * through Zapisz when vOK is set, and then tears everything down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;
using EE = KMPRuntime.Lang.EventDefs;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	public class Edycja : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created only in Run; most methods dereference it, so they must run after Run.
		/// BindControls is the only method that tolerates null.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields from both constructors. Each entry holds a getter, a notifying
		/// setter, a raw field setter and a dirty-flag reader.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// BindControls only tests whether (P_Modyfikacja ? ModeAccept : ModeCreate) equals
		/// ModeCreate. That is true exactly when P_Modyfikacja is false, so the two constants only
		/// need to differ.
		/// </summary>
		private const int ModeAccept = 32;
		private const int ModeCreate = 5;

		private const string format_P_Modyfikacja = "X";
		/// <summary>
		/// Written directly by Run(bool?) and by reflect's raw setter, which bypasses the dirty
		/// flag and the update event.
		/// </summary>
		public bool field_P_Modyfikacja;
		public virtual string FormatP_Modyfikacja { get { return "X"; } }
		public bool isDirty_P_Modyfikacja;
		public event EventHandler eventUpdate_P_Modyfikacja;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool P_Modyfikacja
		{	get { return field_P_Modyfikacja; }
			// Only a real change sets the dirty flag and raises the event. Assigning the same
			// value again does nothing.
			set {
					if (field_P_Modyfikacja != value)
					{	field_P_Modyfikacja = value;
						isDirty_P_Modyfikacja = true;
						if (eventUpdate_P_Modyfikacja != null)
							eventUpdate_P_Modyfikacja(this, null);
					}
				}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string P_Modyfikacja_String	{ get { return Language.Str(P_Modyfikacja, format_P_Modyfikacja); } set { P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false); } }

		/// <summary>
		/// The three edited values. A change to v_Baza or v_Ident reruns the existence lookup,
		/// while a change to v_Opis only rebinds.
		/// </summary>
		private DataSySlownik data_v_Baza = new DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik v_Baza { get { return data_v_Baza; } }

		private DataOperator data_v_Ident = new DataOperator();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataOperator v_Ident { get { return data_v_Ident; } }

		private DataS_Opis data_v_Opis = new DataS_Opis();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Opis v_Opis { get { return data_v_Opis; } }

		/// <summary>
		/// Changing either key rereads the matching row and refreshes the controls, so v_juz_jest
		/// stays in step with what is typed.
		/// </summary>
		void Update_v_Baza(object sender, EventArgs e)	{ LoadTableRow9tablePrzegladarki(); BindControls(); }
		void Update_v_Ident(object sender, EventArgs e)	{ LoadTableRow9tablePrzegladarki(); BindControls(); }

		/// <summary>
		/// True when the lookup found a row with the entered Baza and Symbol. In create mode
		/// PerformGUI refuses the Symbol field while it is set.
		/// </summary>
		private const string format_v_juz_jest = "X";
		public bool field_v_juz_jest;
		public virtual string Formatv_juz_jest { get { return "X"; } }
		public bool isDirty_v_juz_jest;
		public event EventHandler eventUpdate_v_juz_jest;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_juz_jest
		{	get { return field_v_juz_jest; }
			set {
					if (field_v_juz_jest != value)
					{	field_v_juz_jest = value;
						isDirty_v_juz_jest = true;
						if (eventUpdate_v_juz_jest != null)
							eventUpdate_v_juz_jest(this, null);
					}
				}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_juz_jest_String	{ get { return Language.Str(v_juz_jest, format_v_juz_jest); } set { v_juz_jest = Language.ValBool(value, format_v_juz_jest, null, false); } }

		/// <summary>
		/// The lookup runs while the handlers are still attached, so the v_juz_jest assignment can
		/// trigger BindControls. The Min and Max parameters get the same value, and the
		/// InitDatabase filter reads only the Min ones. Example: Baza "DOKUM" and Symbol "ABC" give
		/// (Baza = 'DOKUM') AND (Symbol = 'ABC').
		/// </summary>
		void LoadTableRow9tablePrzegladarki()
		{
			if (DataSource9tablePrzegladarki != null)
			{
				DataSource9tablePrzegladarki.AddQuery ( "BazaMin"	, tablePrzegladarkiLink9.PrepareBaza 	(v_Baza.SySlownik) );
				DataSource9tablePrzegladarki.AddQuery ( "BazaMax"	, tablePrzegladarkiLink9.PrepareBaza	(v_Baza.SySlownik) );
				DataSource9tablePrzegladarki.AddQuery ( "SymbolMin"	, tablePrzegladarkiLink9.PrepareSymbol 	(v_Ident.Operator) );
				DataSource9tablePrzegladarki.AddQuery ( "SymbolMax"	, tablePrzegladarkiLink9.PrepareSymbol 	(v_Ident.Operator) );
				DataSource9tablePrzegladarki.ReinitSource();
			}
			// The source is null before InitDatabase and after Terminate. In that case neither
			// branch runs and v_juz_jest keeps its previous value.
			if (DataSource9tablePrzegladarki != null)
			if (DataSource9tablePrzegladarki.HasRow(0))
			{
				DataRowView recordSource = DataSource9tablePrzegladarki.ReadRow(0);
				tablePrzegladarkiLink9.ReadIdentity(recordSource);
				tablePrzegladarkiLink9.ReadBaza(recordSource);
				tablePrzegladarkiLink9.ReadSymbol(recordSource);
				v_juz_jest	 = true;
			}
			else
			{
				// With no match, the link's identity and key fields are cleared so nothing from an
				// earlier lookup stays loaded.
				tablePrzegladarkiLink9.ResetIdentity();
				tablePrzegladarkiLink9.Baza.SySlownik			 = "";
				tablePrzegladarkiLink9.Symbol.Operator			 = "";
				v_juz_jest	 = false;
			}
		}

		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// Starts from ZeroStr of an empty string under the seven-character format, the same
		/// normalization the setter applies.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		public virtual string FormatvButtonOK { get { return format_vButtonOK; } }
		public bool isDirty_vButtonOK;
		public event EventHandler eventUpdate_vButtonOK;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{	get { return field_vButtonOK; }
			set {
					// Compares the normalized value, so inputs that normalize to the current text
					// neither mark dirty nor raise the event.
					if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
					{	field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
						isDirty_vButtonOK = true;
						if (eventUpdate_vButtonOK != null)
							eventUpdate_vButtonOK(this, null);
					}
				}
		}

		/// <summary>
		/// Set by action 20 from the OK program's result. RowFinalize saves only when it is true.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

		/// <summary>
		/// Must be paired with UnregisterUpdateHandlers. Calling it twice would subscribe every
		/// handler twice and double each rebind and lookup. DataInitialize unregisters and then
		/// re-registers around loading.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja += BindControls;

			v_Baza	.eventUpdate_SySlownik								+= Update_v_Baza;
			v_Ident	.eventUpdate_Operator								+= Update_v_Ident;
			v_Opis	.eventUpdate_S_Opis									+= BindControls;

			eventUpdate_v_juz_jest += BindControls;
			tablePrzegladarkiLink9.Baza.eventUpdate_SySlownik				+= BindControls;
			tablePrzegladarkiLink9.Symbol.eventUpdate_Operator				+= BindControls;

			eventUpdate_vButtonOK += BindControls;
			vOK	.eventUpdate_Tak_Nie_P								+= BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja -= BindControls;

			v_Baza	.eventUpdate_SySlownik								-= Update_v_Baza;
			v_Ident	.eventUpdate_Operator								-= Update_v_Ident;
			v_Opis	.eventUpdate_S_Opis									-= BindControls;

			eventUpdate_v_juz_jest -= BindControls;
			tablePrzegladarkiLink9.Baza.eventUpdate_SySlownik				-= BindControls;
			tablePrzegladarkiLink9.Symbol.eventUpdate_Operator				-= BindControls;

			eventUpdate_vButtonOK -= BindControls;
			vOK	.eventUpdate_Tak_Nie_P								-= BindControls;
		}

		/// <summary>
		/// Each Register call gives reflect a display name plus delegates. The third delegate
		/// writes the backing field without raising an event or setting the dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("P Modyfikacja", null, typeof(bool), delegate () { return P_Modyfikacja; }, delegate(object val) { P_Modyfikacja = (bool)val; }, delegate(object val) { field_P_Modyfikacja = (bool)val; }, delegate() { return isDirty_P_Modyfikacja; });
			data_v_Baza	.Register	(reflect, "v Baza"			);
			data_v_Ident	.Register	(reflect, "v Ident"			);
			data_v_Opis	.Register	(reflect, "v Opis"			);
			reflect.Register("v już jest", null, typeof(bool), delegate () { return v_juz_jest; }, delegate(object val) { v_juz_jest = (bool)val; }, delegate(object val) { field_v_juz_jest = (bool)val; }, delegate() { return isDirty_v_juz_jest; });

			tablePrzegladarkiLink9	.RegisterBaza	(reflect									);
			tablePrzegladarkiLink9	.RegisterSymbol	(reflect									);
			reflect.Register("vButtonOK", null, typeof(string), delegate () { return vButtonOK; }, delegate(object val) { vButtonOK = (string)val; }, delegate(object val) { field_vButtonOK = (string)val; }, delegate() { return isDirty_vButtonOK; });
			data_vOK			.Register	(reflect, "vOK"				);
		}

		/// <summary>
		/// Called after a row is loaded so the values just read are not counted as user edits by
		/// IsDirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_P_Modyfikacja = false;
			v_Baza.isDirty_SySlownik = false;
			v_Ident.isDirty_Operator = false;
			v_Opis.isDirty_S_Opis = false;
			isDirty_v_juz_jest = false;
			isDirty_vButtonOK = false;
			vOK			.isDirty_Tak_Nie_P	= false;

			tablePrzegladarkiLink9.ResetDirty();
		}

		/// <summary>
		/// ORs every dirty flag, including the link's own. Terminate and RowLoadData use it to
		/// decide whether RowFinalize must run first.
		/// </summary>
		private bool IsDirty()
		{
			bool val = false;
			val = val || isDirty_P_Modyfikacja;
			val = val || v_Baza.isDirty_SySlownik;
			val = val || v_Ident.isDirty_Operator;
			val = val || v_Opis.isDirty_S_Opis;
			val = val || isDirty_v_juz_jest;
			val = val || isDirty_vButtonOK;
			val = val || vOK			.isDirty_Tak_Nie_P	;

			val = val || tablePrzegladarkiLink9.IsDirty();
			return val;
		}

		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		/// <summary>
		/// TaskInitialize in modify mode and RowFinalize after OK both read parent and
		/// parent.parent. The parameterless constructor leaves this null, so those paths need the
		/// other constructor.
		/// </summary>
		[ParentProgram (false, true)]
		public Obsluga_wykazu parent;
		/// <summary>
		/// Assigned by InitDatabase and set to null by Terminate. Both lookups skip querying while
		/// it is null.
		/// </summary>
		private DataEngine DataSource9tablePrzegladarki;
		public TablePrzegladarki tablePrzegladarkiLink9 = new TablePrzegladarki(  );
		public Zapisz TaskZapisz;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

		public Edycja()
		{
			InitializeComponent();

			RegisterFields();
		}

		/// <summary>
		/// Stores the owner before RegisterFields, ready for TaskInitialize and RowFinalize.
		/// </summary>
		public Edycja(Obsluga_wykazu parentControl)
		{
			InitializeComponent();

			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Binding is switched off while values are copied so each setter's event does not repaint
		/// half-filled controls. The key-change lookup also does nothing yet, because InitDatabase
		/// has not created the source.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;

			if (P_Modyfikacja)
			{

				v_Baza.SySlownik			 = parent.tablePrzegladarki.Baza.SySlownik;
				v_Ident.Operator			 = parent.tablePrzegladarki.Symbol.Operator;
				v_Opis.S_Opis				 = parent.tablePrzegladarki.Opis.S_Opis;
			}

			// Without the right, the message program runs, pending keys are processed, and an Esc
			// key is queued so the form leaves through normal key handling.
			if (!Users.HasRight(Const.AccessRights.ST_MODSLOW))
			{

				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				ProcessKeys(true);
				Keyboard.KeyPut(EE.KeyEsc);
			}
			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive flag makes repeated calls harmless.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clears FinalizeRecord so RowFinalize can run once for the newly loaded row.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard limits this to one run per row, whether reached from Terminate
		/// or from RowLoadData.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;

			if (vOK.Tak_Nie_P)
			{
				TaskZapisz = Zapisz.Provide(this);
				TaskZapisz.Run();
				ProcessKeys(true);


				// Written only after Zapisz has run, so the caller's caller receives the keys of
				// the saved record plus a flag that something was modified.
				parent.parent.v_baza.SySlownik			 = v_Baza.SySlownik;
				parent.parent.v_symbol.Operator			 = v_Ident.Operator;
				parent.parent.v0_modyfikacja			 = true;

				// When the parent reports existing records, an Esc is queued to close this dialog
				// after the save.
				if (parent.V_Sa_rekordy.Tak_Nie_P)
				{

					Keyboard.KeyPut(EE.KeyEsc);
				}
			}
			ProcessKeys(true);

			if (executionControl.IsUpdateMode)
			{
				tablePrzegladarkiLink9.Update();
			}

			if (executionControl.IsCreateMode)
			{
				tablePrzegladarkiLink9.Update();
			}
		}

		/// <summary>
		/// Passes the current vOK to the OK program and takes back its RET_BylOK result. That
		/// result later decides in RowFinalize whether anything is saved.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Hands an Esc key to the child program, then processes whatever keys are pending.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Must run before any lookup, because it creates the source the lookups query. The filter
		/// matches one exact Baza and Symbol pair, and the order comes from the link's key 1.
		/// </summary>
		private void InitDatabase()
		{
			tablePrzegladarkiLink9.SetFields("Baza,Symbol");
			tablePrzegladarkiLink9.CreateTable();
			tablePrzegladarkiLink9.SetWhereFilter ("(Baza = @BazaMin) AND (Symbol = @SymbolMin)");
			tablePrzegladarkiLink9.SetOrder (tablePrzegladarkiLink9.GetKey (1, true));
			DataSource9tablePrzegladarki = tablePrzegladarkiLink9.GetSource();
		}

		/// <summary>
		/// executionControl is created before the handlers are registered because BindControls
		/// reads it. ShowDialog blocks until the form closes, and its FormInitMethod triggers
		/// InitializeForm.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Null keeps the current mode. The field is written directly, before any handler exists,
		/// so no event fires.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null) field_P_Modyfikacja = (bool)ParamP_Modyfikacja;
			Run();
		}

		/// <summary>
		/// IsTerminating prevents reentry, since CloseForm and OnClosed lead back here. Teardown
		/// order: finalize a dirty row, stop the task, stop child programs, unsubscribe, close,
		/// then drop the data source.
		/// </summary>
		public virtual void Terminate()
		{
			if(executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;

			if (executionControl.IsEditing && IsDirty()) RowFinalize();
			TaskFinalize();

			if (TaskZapisz != null) TaskZapisz.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
			CloseForm();

			DataSource9tablePrzegladarki = null;
			tablePrzegladarkiLink9.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskZapisz != null) TaskZapisz.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();

			// Closes only a visible form that is not already in OnClosed.
			if (Visible && !executionControl.IsOnClosed) Close();
		}

		#region Reentrance

		/// <summary>
		/// A click on the form background returns focus to the current control while the form is
		/// active.
		/// </summary>
		private void Edycja_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		#endregion

		#region RowData

		/// <summary>
		/// keepCurrentRow is fixed at true, so once CurrentDataRow is not -1 every later call
		/// returns false without reloading. Example: the record-finalize stop calls
		/// RowLoadData(CurrentDataRow + 1), gets false, and Terminate follows.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();

			bool keepCurrentRow = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (keepCurrentRow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// Binding is off while DataInitialize assigns values, then restored before the
			// explicit BindControls calls.
			executionControl.BindControls = false;

			bool rv = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if (rv)
			{
				// Bind, clear dirty flags so loaded values are not edits, prepare the row, then
				// bind again for the state RowInitialize left.
				BindControls();
				ResetDirty();

				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
	}

		/// <summary>
		/// Handlers are detached so the lookup's assignments cause no rebinds or nested lookups.
		/// Every path returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();

			tablePrzegladarkiLink9.ResetIdentity();

			if (DataSource9tablePrzegladarki != null)
			{
				DataSource9tablePrzegladarki.AddQuery ( "BazaMin"	, tablePrzegladarkiLink9.PrepareBaza  	(v_Baza.SySlownik) );
				DataSource9tablePrzegladarki.AddQuery ( "BazaMax"	, tablePrzegladarkiLink9.PrepareBaza  	(v_Baza.SySlownik) );
				DataSource9tablePrzegladarki.AddQuery ( "SymbolMin"	, tablePrzegladarkiLink9.PrepareSymbol 	(v_Ident.Operator) );
				DataSource9tablePrzegladarki.AddQuery ( "SymbolMax"	, tablePrzegladarkiLink9.PrepareSymbol 	(v_Ident.Operator) );
				DataSource9tablePrzegladarki.ReinitSource();

			}
			if(DataSource9tablePrzegladarki != null)
			if (DataSource9tablePrzegladarki.HasRow(0))
			{
				DataRowView recordSource = DataSource9tablePrzegladarki.ReadRow(0);
				tablePrzegladarkiLink9.ReadIdentity(recordSource);
				tablePrzegladarkiLink9.ReadBaza(recordSource);
				tablePrzegladarkiLink9.ReadSymbol(recordSource);
				v_juz_jest	 = true;
			}
			else
			{
				tablePrzegladarkiLink9.ResetIdentity();
				tablePrzegladarkiLink9.Baza.SySlownik			 = "";
				tablePrzegladarkiLink9.Symbol.Operator			 = "";
				v_juz_jest	 = false;
			}

			RegisterUpdateHandlers();
			return true;
		}

		#endregion

		#region Keyboard

		/// <summary>
		/// Child programs get the keys first. If executionControl refuses input, the buffer is
		/// cleared. Otherwise one key is taken and passed through the handlers in order, and each
		/// handler nulls Key so later checks skip it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskZapisz != null) TaskZapisz.ProcessKeys(sendKeyBack);
				if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				#region Disable keys from incoming

				// Raised while a single key is handled. The finally block clears it on every exit,
				// including the early returns.
				executionControl.DisableKeys = true;
				string Key = Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion started at the bottom of this method.
				if (string.IsNullOrEmpty(Key)) return false;
				
				#endregion

				Key = Keyboard.PoolKeyBuffer();

				#region Custom actions

				if (Keyboard.IsEventKey(Key, KMPRuntime.Lang.EventDefs.EventUserAction20)) { EventCustomActivationUser_Action_20(); Key = null; };
				if (Keyboard.IsEventKey(Key, KMPRuntime.Lang.EventDefs.EventUserAction19)) { EventCustomActivationUser_Action_19(); Key = null; };
				#endregion

				#region Global Action Keys
				// Program-wide keys get their chance after this form's custom actions and before
				// the standard ones.
				if (Main_Program.Main_Program.This.ProcessKeys(Key, this)) Key = null;
				#endregion
				
				#region Standard Action Keys
				if (Keyboard.IsEventKey(Key, EE.EventClose)) { Terminate(); Key = null; };
				// Cancel and refresh rebuild the source and reload row 0, and terminate when the
				// reload returns false.
				if (Keyboard.IsEventKey(Key, EE.EventCancel)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); Key = null; };
				if (Keyboard.IsEventKey(Key, EE.EventExit)) { Terminate(); Key = null; };
				if (Keyboard.IsEventKey(Key, EE.EventViewRefresh)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); Key = null; };
				#endregion
				#region Standard Navigation Keys
				if (Keyboard.IsEventKey(Key, EE.EventPreviousField)) { if (!Keyboard.AcceptsKey(Key, ActiveControl)) Keyboard.SendShiftTabKey(); Key = null; };
				// If the control does not consume the key and focus moves, a call from
				// ProcessCmdKey (sendKeyBack false) returns true to mark the key as handled.
				if (Keyboard.IsEventKey(Key, EE.EventNextField))     { if (!Keyboard.AcceptsKey(Key, ActiveControl) && SelectNextControl(this.ActiveControl, true, true, true, true)) if (!sendKeyBack) return true; Key = null; };
				#endregion
				#region Global Event Keys
				Key = GlobalEventHandler.HandleGlobalEvents(Key);
				#endregion

				// An unconsumed key is re-sent to the form only when the caller asked for
				// send-back.
				if (sendKeyBack && Key != null) Keyboard.SendKeys(Key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			};
			// Handles the next buffered key. The recursion depth grows with the number of keys
			// queued.
			ProcessKeys(sendKeyBack);
			return false;
		}

		#endregion

		/// <summary>
		/// TaskInitialize runs before InitDatabase, so copied keys and rights are settled before
		/// the first lookup. A failed first load terminates after the flow has started.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();

			bool rv = true;
			InitDatabase();
			rv = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!rv) Terminate();
		}

		#region GUI

		private void Edycja_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called by the flow with the tab position reached. A check for a field fires at that
		/// field's TabIndex + 1, so Baza (2) is checked at 3 and Symbol (4) at 5. Returning false,
		/// with focus moved back, keeps the user in the field.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.Editv_Baza_SySlownik.TabIndex + 1)
			{
					// The value is uppercased and trimmed before comparing, so "dokum " passes as
					// DOKUM. Any other value is refused unless the last key was Esc.
					if (!Strings.StrEquals (Strings.STrim (v_Baza.SySlownik.ToUpper ()), "KASTRA")
						&& !Strings.StrEquals (Strings.STrim (v_Baza.SySlownik.ToUpper ()), "DOKUM")
						&& !Strings.StrEquals (Strings.STrim (v_Baza.SySlownik.ToUpper ()), "KAOPIS")
						&& !Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Możliwe wartości: KASTRA, DOKUM, KAOPIS");
						Runtime.Focus(Editv_Baza_SySlownik);
						return false;
					}
				ProcessKeys(true);
			}
			if (tabIndex == this.Editv_Ident_Operator.TabIndex + 1)
			{
					// A Symbol that trims to empty is refused. In create mode an existing Baza and
					// Symbol pair is refused as well.
					if (Strings.SLength (Strings.STrim (v_Ident.Operator)) == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
						Runtime.Focus(Editv_Ident_Operator);
						return false;
					}
					if (!P_Modyfikacja && v_juz_jest && !Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Taka przeglądarka już istnieje");
						Runtime.Focus(Editv_Ident_Operator);
						return false;
					}
				ProcessKeys(true);
			}
			// The hidden stop at TabIndex 18 ends the row. It parks focus at the start control and
			// asks for the next row, and a false result terminates the form.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
                    if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
				return true;
			}

			return true;
		}

		/// <summary>
		/// The key is buffered and processed without send-back, since it already reached the form.
		/// </summary>
		private void Edycja_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) { BindControls(); }
		/// <summary>
		/// Baza and Symbol are editable only in create mode. Opis stays editable in both modes.
		/// SetTextIfDifferent avoids rewriting text that already matches.
		/// </summary>
		private void BindControls()
		{
			if(executionControl == null || !executionControl.BindControls) return;

			// ControlBox false removes the title-bar buttons, so closing goes through the keys and
			// buttons handled here.
			ControlBox = false;
			{ Editv_Baza_SySlownik.Enabled = !P_Modyfikacja && (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate; }
			{ Editv_Baza_SySlownik.TabStop = !P_Modyfikacja && (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate; }
			Editv_Baza_SySlownik.EnabledLook = (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate;
			Editv_Baza_SySlownik.ReadOnly = executionControl.IsSelectMode;
			String Editv_Baza_SySlownikValue = v_Baza.SySlownik;
			Editv_Baza_SySlownik.SetTextIfDifferent(Editv_Baza_SySlownikValue);
			{ Editv_Ident_Operator.Enabled = !P_Modyfikacja && (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate; }
			{ Editv_Ident_Operator.TabStop = !P_Modyfikacja && (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate; }
			Editv_Ident_Operator.EnabledLook = (P_Modyfikacja ? ModeAccept : ModeCreate) == ModeCreate;
			Editv_Ident_Operator.ReadOnly = executionControl.IsSelectMode;
			String Editv_Ident_OperatorValue = v_Ident.Operator;
			Editv_Ident_Operator.SetTextIfDifferent(Editv_Ident_OperatorValue);
			Editv_Opis_S_Opis.ReadOnly = executionControl.IsSelectMode;
			String Editv_Opis_S_OpisValue = v_Opis.S_Opis;
			Editv_Opis_S_Opis.SetTextIfDifferent(Editv_Opis_S_OpisValue);
			ButtonO_K_.Text					 = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}

		private void Editv_Baza_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv_Baza_SySlownik_Validated(object sender, EventArgs e)
		{
			// Copies text back only while binding is on and the user changed an editable box, so
			// programmatic text updates are not echoed back into v_Baza.
			if (executionControl.BindControls && Editv_Baza_SySlownik.Enabled && !Editv_Baza_SySlownik.ReadOnly && Editv_Baza_SySlownik.IsUserModified) v_Baza.SySlownik		 = Editv_Baza_SySlownik.Text;
			executionControl.PreviousControl = Editv_Baza_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_Ident_Operator_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv_Ident_Operator_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Ident_Operator.Enabled && !Editv_Ident_Operator.ReadOnly && Editv_Ident_Operator.IsUserModified) v_Ident.Operator		 = Editv_Ident_Operator.Text;
			executionControl.PreviousControl = Editv_Ident_Operator;
			executionControl.CurrentControl = this.ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_Opis_S_Opis_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv_Opis_S_Opis_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Opis_S_Opis.Enabled && !Editv_Opis_S_Opis.ReadOnly && Editv_Opis_S_Opis.IsUserModified) v_Opis.S_Opis			 = Editv_Opis_S_Opis.Text;
			executionControl.PreviousControl = Editv_Opis_S_Opis;
			executionControl.CurrentControl = this.ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Clicks are ignored unless Enter has already made the button the current control. Then
		/// the action 20 event is queued and processed.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender) return;

			Keyboard.KeyPut(EE.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Focus returns to the previous control and reentry is aimed there before the action 19
		/// event is queued.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();

			Keyboard.KeyPut(EE.EventUserAction19);
			ProcessKeys(true);
		}

		/// <summary>
		/// The PreviousControl check makes the flow run once per move onto this control.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;

				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		#endregion

		#region Nasłuch klawiatury

		/// <summary>
		/// Every key is recorded and processed. True tells WinForms the key was handled and stops
		/// further processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		public KMPRuntime.UI.WideLabel LabelBaza;
		public KMPRuntime.UI.TextEditor Editv_Baza_SySlownik;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.TextEditor Editv_Ident_Operator;
		public KMPRuntime.UI.WideLabel LabelOpis;
		public KMPRuntime.UI.TextEditor Editv_Opis_S_Opis;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		/// <summary>
		/// The two CursorParkControl instances sit off-screen at (-500, -500) as focus stops.
		/// TabIndex 0 marks the row start and 18 the row end.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// PerformGUI depends on the TabIndex values 2, 4 and 18. KeyPreview true lets the form see
		/// keys before its controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelBaza = new KMPRuntime.UI.WideLabel();
			this.Editv_Baza_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.Editv_Ident_Operator = new KMPRuntime.UI.TextEditor();
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.Editv_Opis_S_Opis = new KMPRuntime.UI.TextEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelBaza
			// 
			this.LabelBaza.AllowBreak = true;
			this.LabelBaza.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelBaza.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBaza.Location = new System.Drawing.Point(15, 13);
			this.LabelBaza.Name = "LabelBaza";
			this.LabelBaza.Size = new System.Drawing.Size(29, 13);
			this.LabelBaza.TabIndex = 0;
			this.LabelBaza.TabStop = false;
			this.LabelBaza.Text = "Baza";
			// 
			// Editv_Baza_SySlownik
			// 
			this.Editv_Baza_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Baza_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Baza_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Baza_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Baza_SySlownik.Location = new System.Drawing.Point(85, 13);
			this.Editv_Baza_SySlownik.Mask = "UUUUUU";
			this.Editv_Baza_SySlownik.Name = "Editv_Baza_SySlownik";
			this.Editv_Baza_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.Editv_Baza_SySlownik.TabIndex = 2;
			this.Editv_Baza_SySlownik.TabStop = true;
			this.Editv_Baza_SySlownik.Enter += new System.EventHandler(this.Editv_Baza_SySlownik_Enter);
			this.Editv_Baza_SySlownik.Validated += new System.EventHandler(this.Editv_Baza_SySlownik_Validated);
			// 
			// LabelSymbol
			// 
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(15, 39);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol";
			// 
			// Editv_Ident_Operator
			// 
			this.Editv_Ident_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Ident_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Ident_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Ident_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Ident_Operator.Location = new System.Drawing.Point(85, 39);
			this.Editv_Ident_Operator.Mask = "UUUUUUUUUU";
			this.Editv_Ident_Operator.Name = "Editv_Ident_Operator";
			this.Editv_Ident_Operator.Size = new System.Drawing.Size(79, 16);
			this.Editv_Ident_Operator.TabIndex = 4;
			this.Editv_Ident_Operator.TabStop = true;
			this.Editv_Ident_Operator.Enter += new System.EventHandler(this.Editv_Ident_Operator_Enter);
			this.Editv_Ident_Operator.Validated += new System.EventHandler(this.Editv_Ident_Operator_Validated);
			// 
			// LabelOpis
			// 
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(15, 65);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(26, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			// 
			// Editv_Opis_S_Opis
			// 
			this.Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Opis_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Opis_S_Opis.Location = new System.Drawing.Point(85, 65);
			this.Editv_Opis_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
			this.Editv_Opis_S_Opis.Size = new System.Drawing.Size(429, 16);
			this.Editv_Opis_S_Opis.TabIndex = 7;
			this.Editv_Opis_S_Opis.TabStop = true;
			this.Editv_Opis_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_S_Opis_Enter);
			this.Editv_Opis_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_S_Opis_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(265, 91);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 15;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(410, 91);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 18;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Edycja
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(525, 128);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv_Opis_S_Opis);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.Editv_Ident_Operator);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.Editv_Baza_SySlownik);
			this.Controls.Add(this.LabelBaza);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(145, 206);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Edycja";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Edycja";
			this.Click += new System.EventHandler(this.Edycja_Click);
			this.Shown += new System.EventHandler(this.Edycja_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

}
