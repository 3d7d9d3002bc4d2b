/*
 * Shows a dialog in which the current user picks a report option name and toggles whether the
 * range is applied. The name is checked against the option table, keyed by the uppercased user
 * name and the option name. Run wires the ExecutionControl callbacks and registers the update
 * handlers, then shows the form. InitializeForm seeds the fields from the parent program, builds
 * the query and loads row 0. From then on, focus movement calls PerformGUI. Property setters mark
 * fields dirty and raise update events, which either rebind the controls or, for the option name,
 * rerun the lookup so v_jest_rekord tracks whether a matching row exists. Keys go into a shared
 * buffer that ProcessKeys drains, and unless Esc was the last key, RowFinalize copies the choices
 * back to the parent.
 */
namespace ZenteNor.PlusWczytaj_Opcje_PROC {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using KMPAttr = KMPRuntime.Attribute;
	using KMPDB = KMPRuntime.Database;
	using KMPFlow = KMPRuntime.Flow;
	using KMPLang = KMPRuntime.Lang;
	using KMPMdl = RalsaDex;
	using KMPProc = ZenteNor.PlusWczytaj_Opcje_PROC;
	using KMPUI = KMPRuntime.UI;

	public class Wczytaj : Form {

		#region "Constants"

		/// <summary>
		/// Masks passed to ZeroStr and Str for normalising and formatting values; the name mask
		/// also becomes the editor's Mask in InitializeComponent.
		/// </summary>
		private const string format_v_Nazwa_opcji = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_jest_rekord = "X";
		private const string format_vOK = "XXXXX";

		#endregion

		#region "Variables"

		/// <summary>
		/// Created in Run; holds the mode flags, the current row and the focus bookkeeping, so most
		/// handlers dereference it and must not run before Run.
		/// </summary>
		public KMPFlow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based accessor table built by RegisterFields, through which the runtime can read
		/// and write this form's variables.
		/// </summary>
		public KMPLang.FieldStack reflect;

		public bool isDirty_v_Nazwa_opcji;

		public bool field_v_jest_rekord;
		public bool isDirty_v_jest_rekord;

		public bool isDirty_vOK;

		/// <summary>
		/// Row buffer for the option table; the lookups fill its Operator and NaOpcji from the
		/// first matching row or clear them when none matches.
		/// </summary>
		public KMPMdl.TableOpcje_raportow tableOpcje_raportowLink7 = new KMPMdl.TableOpcje_raportow();
		private KMPMdl.DataTak_Nie_P data_v_opcja = new KMPMdl.DataTak_Nie_P();

		public string field_v_Nazwa_opcji = KMPLang.Language.ZeroStr("", format_v_Nazwa_opcji);
		public string field_vOK = KMPLang.Language.ZeroStr("", format_vOK);

		[KMPAttr.ParentProgram(false, true)]
		public KMPProc.PlusWczytaj_Opcje_PROC parent;

		/// <summary>
		/// Stays null until InitDatabase runs; both lookup methods skip all query work while it is
		/// null.
		/// </summary>
		private KMPDB.DataEngine DataSource7tableOpcje_raportow;

		#endregion

		#region "Design-time variables"

		private System.ComponentModel.IContainer components;

		public KMPUI.WideLabel Labelz_opcji;
		public KMPUI.TextEditor Editv_Nazwa_opcji;
		public KMPUI.WideLabel LabelEmpty_Name;
		public KMPUI.ExtendedCheckBox CheckBoxv_opcja_Tak_Nie_P;
		public KMPUI.WideButton ButtonO_K_;
		public KMPUI.CursorParkControl recordInitControl;
		public KMPUI.CursorParkControl recordFinalizeControl;

		#endregion

		#region "Event handlers"

		private EventHandler handlerUpdate_v_Nazwa_opcji;
		private EventHandler handlerUpdate_v_jest_rekord;
		private EventHandler handlerUpdate_vOK;

		#endregion

		#region "Update handling"

		public event EventHandler eventUpdate_v_Nazwa_opcji {
			add { handlerUpdate_v_Nazwa_opcji += value; }
			remove { handlerUpdate_v_Nazwa_opcji -= value; }
		}

		public event EventHandler eventUpdate_v_jest_rekord {
			add { handlerUpdate_v_jest_rekord += value; }
			remove { handlerUpdate_v_jest_rekord -= value; }
		}

		public event EventHandler eventUpdate_vOK {
			add { handlerUpdate_vOK += value; }
			remove { handlerUpdate_vOK -= value; }
		}

		/// <summary>
		/// Fires whenever the option name really changes, so that every new name is looked up again
		/// before the controls are refreshed.
		/// </summary>
		private void Update_v_Nazwa_opcji(object sender, EventArgs e) {
			LoadTableRow7tableOpcje_raportow();
			BindControls();
		}

		/// <summary>
		/// Points the query at the current user and option name, then reads only row 0;
		/// v_jest_rekord ends true when a row matched and false otherwise, and assigning it raises
		/// its own update event.
		/// </summary>
		private void LoadTableRow7tableOpcje_raportow() {
			if (DataSource7tableOpcje_raportow != null) {
				DataSource7tableOpcje_raportow.AddQuery("OperatorMin", tableOpcje_raportowLink7.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource7tableOpcje_raportow.AddQuery("OperatorMax", tableOpcje_raportowLink7.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource7tableOpcje_raportow.AddQuery("NaOpcjiMin", tableOpcje_raportowLink7.PrepareNaOpcji(v_Nazwa_opcji));
				DataSource7tableOpcje_raportow.AddQuery("NaOpcjiMax", tableOpcje_raportowLink7.PrepareNaOpcji(v_Nazwa_opcji));
				DataSource7tableOpcje_raportow.ReinitSource();
			}

			if (DataSource7tableOpcje_raportow != null) {
				if (DataSource7tableOpcje_raportow.HasRow(0)) {
					DataRowView row = DataSource7tableOpcje_raportow.ReadRow(0);
					tableOpcje_raportowLink7.ReadIdentity(row);

					tableOpcje_raportowLink7.ReadOperator(row);
					tableOpcje_raportowLink7.ReadNaOpcji(row);

					v_jest_rekord = true;
				} else {
					tableOpcje_raportowLink7.ResetIdentity();

					tableOpcje_raportowLink7.Operator.Operator = "";
					tableOpcje_raportowLink7.NaOpcji = "";

					v_jest_rekord = false;
				}
			}
		}

		/// <summary>
		/// Registered in Run before the form is shown and removed by DataInitialize during a load,
		/// so assignments made while loading do not cascade into rebinding or a nested lookup.
		/// </summary>
		private void RegisterUpdateHandlers() {
			v_opcja.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_v_Nazwa_opcji += Update_v_Nazwa_opcji;
			eventUpdate_v_jest_rekord += BindControls;
			tableOpcje_raportowLink7.Operator.eventUpdate_Operator += BindControls;
			tableOpcje_raportowLink7.eventUpdate_NaOpcji += BindControls;
			eventUpdate_vOK += BindControls;
		}
		private void UnregisterUpdateHandlers() {
			v_opcja.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_v_Nazwa_opcji -= Update_v_Nazwa_opcji;
			eventUpdate_v_jest_rekord -= BindControls;
			tableOpcje_raportowLink7.Operator.eventUpdate_Operator -= BindControls;
			tableOpcje_raportowLink7.eventUpdate_NaOpcji -= BindControls;
			eventUpdate_vOK -= BindControls;
		}

		#endregion

		#region "Access registration"

		/// <summary>
		/// Each Register call takes a name, a getter, a setter that goes through the property (so
		/// the dirty flag and event apply), a raw setter that writes the backing field directly,
		/// and a dirty query.
		/// </summary>
		private void RegisterFields() {
			reflect = new KMPLang.FieldStack(this, false);

			data_v_opcja.Register(reflect, "v-opcja");

			reflect.Register( "v-Nazwa opcji", 
			                  null,
			                  typeof (string),

			                  delegate {
			                  	return this.v_Nazwa_opcji;
			                  },

			                  delegate(object val) {
			                  	this.v_Nazwa_opcji = (string)val;
			                  },

			                  delegate(object val) {
			                  	this.field_v_Nazwa_opcji = (string)val;
			                  },

				delegate {
					return this.isDirty_v_Nazwa_opcji;
				}
			);

			reflect.Register( "v-jest rekord", 
			                  null,
			                  typeof (bool),

			                  delegate {
			                  	return this.v_jest_rekord;
			                  },

			                  delegate(object val) {
			                  	this.v_jest_rekord = (bool)val;
			                  },

			                  delegate(object val) {
			                  	this.field_v_jest_rekord = (bool)val;
			                  },

				delegate {
					return this.isDirty_v_jest_rekord;
				}
			);

			tableOpcje_raportowLink7.RegisterOperator(reflect);
			tableOpcje_raportowLink7.RegisterNaOpcji(reflect);

			reflect.Register( "vOK", 
			                  null,
			                  typeof (string),

			                  delegate {
			                  	return this.vOK;
			                  },

			                  delegate(object val) {
			                  	this.vOK = (string)val;
			                  },

			                  delegate(object val) {
			                  	this.field_vOK = (string)val;
			                  },

				delegate {
					return this.isDirty_vOK;
				}
			);
		}

		/// <summary>
		/// Called after each row load so that only later edits count as changes; it must clear
		/// every flag that IsDirty ORs together, including the table's own.
		/// </summary>
		private void ResetDirty() {
			v_opcja.isDirty_Tak_Nie_P = false;

			isDirty_v_Nazwa_opcji = false;

			isDirty_v_jest_rekord = false;

			isDirty_vOK = false;

			tableOpcje_raportowLink7.ResetDirty();
		}
		/// <summary>
		/// True if any single flag is set, for example the checkbox alone being toggled; Terminate
		/// and RowLoadData run RowFinalize only when this and IsEditing both hold.
		/// </summary>
		private bool IsDirty() {
			bool isDirty = false;

			isDirty |= v_opcja.isDirty_Tak_Nie_P;

			isDirty |= isDirty_v_Nazwa_opcji;

			isDirty |= isDirty_v_jest_rekord;

			isDirty |= isDirty_vOK;

			isDirty |= tableOpcje_raportowLink7.IsDirty();

			return isDirty;
		}

		#endregion

		#region "Constructor"

		/// <summary>
		/// Leaves parent null, and TaskInitialize and RowFinalize read parent, so only a form built
		/// with a parent can actually run.
		/// </summary>
		public Wczytaj() {
			InitializeComponent();

			RegisterFields();
		}

		public Wczytaj (KMPProc.PlusWczytaj_Opcje_PROC parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		#endregion

		#region "Variable accessors"

		public static Wczytaj Provide (KMPProc.PlusWczytaj_Opcje_PROC parentControl) {
			return new Wczytaj(parentControl);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual KMPMdl.DataTak_Nie_P v_opcja {
			get { return data_v_opcja; }
		}

		public virtual string Formatv_Nazwa_opcji {
			get { return format_v_Nazwa_opcji; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Nazwa_opcji {
			get { return field_v_Nazwa_opcji; }
			set {
				// Compares the normalised value, so an assignment that normalises to the current
				// content changes nothing and raises no event.
				if (field_v_Nazwa_opcji != KMPLang.Language.ZeroStr(value, format_v_Nazwa_opcji)) {
					field_v_Nazwa_opcji = KMPLang.Language.ZeroStr(value, format_v_Nazwa_opcji);
					isDirty_v_Nazwa_opcji = true;
					if (handlerUpdate_v_Nazwa_opcji != null) { handlerUpdate_v_Nazwa_opcji(this, null); }
				}
			}
		}

		public virtual string Formatv_jest_rekord {
			get { return format_v_jest_rekord; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_rekord {
			get { return field_v_jest_rekord; }
			set {
				// Raises the update only on a real change, so repeated lookups that keep finding a
				// row do not rebind again.
				if (field_v_jest_rekord != value) {
					field_v_jest_rekord = value;
					isDirty_v_jest_rekord = true;
					if (handlerUpdate_v_jest_rekord != null) { handlerUpdate_v_jest_rekord(this, null); }
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_rekord_String {
			// Text form of the flag through the one-character mask, converted both ways by the
			// runtime's Str and ValBool.
			get { return KMPLang.Language.Str( v_jest_rekord, format_v_jest_rekord); }
			set { v_jest_rekord = KMPLang.Language.ValBool(value, format_v_jest_rekord, null, false); }
		}

		public virtual string FormatvOK {
			get { return format_vOK; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK {
			get { return field_vOK; }
			set {
				if (field_vOK != KMPLang.Language.ZeroStr(value, format_vOK)) {
					field_vOK = KMPLang.Language.ZeroStr(value, format_vOK);
					isDirty_vOK = true;
					if (handlerUpdate_vOK != null) { handlerUpdate_vOK(this, null); }
				}
			}
		}

		#endregion

		/// <summary>
		/// Option menu program created on the Zoom key; while it is set, ProcessKeys, Terminate and
		/// CloseForm forward to it first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusOpcje_logiczne_MENU ProgPlusOpcje_logiczne_MENU = null;
		private void TaskInitialize() {
			// Turning binding off makes BindControls return early while the setters below fire
			// their events. Because InitDatabase has not run yet, the lookup triggered by the name
			// assignment finds the data source null and does nothing.
			executionControl.BindControls = false;

			v_opcja.Tak_Nie_P = true;
			v_Nazwa_opcji = parent.PAR_NrOpcji;

			// Queues an Enter key that RowInitialize later drains through ProcessKeys.
			KMPLang.Keyboard.KeyPut(KMPLang.EventDefs.KeyEnter);

			executionControl.BindControls = true;
		}
		public virtual void TaskFinalize() {
			// Guards against a second call, since both Terminate and outside callers may reach it.
			if (!executionControl.IsActive) { return; }
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			// Clearing this re-arms RowFinalize, whose guard lets it run once per loaded row.
			executionControl.FinalizeRecord = false;

			ProcessKeys(true);
		}

		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) { return; }
			executionControl.FinalizeRecord = true;

			// Esc is assumed first; the choices are written back only when the last key was
			// something else, so the parent can tell a cancelled dialog from a confirmed one.
			parent.PAR_Esc = true;
			if (!KMPLang.Strings.StrEquals(KMPLang.Keyboard.GetLastKey(), KMPLang.EventDefs.KeyEsc)) {
				parent.PAR_Esc = false;
				parent.PAR_Czy_Opcja.Tak_Nie_P = v_opcja.Tak_Nie_P;
				parent.PAR_NrOpcji = v_Nazwa_opcji;
			}

			ProcessKeys(true);

			// The table row is written back only in update or create mode; in select mode
			// RowFinalize touches only the parent.
			if (executionControl.IsUpdateMode) {
				tableOpcje_raportowLink7.Update();
			}

			if (executionControl.IsCreateMode) {
				tableOpcje_raportowLink7.Update();
			}

		}
		private void InitDatabase() {
			// The filter uses only the Min parameters the lookups set, so at most the rows for
			// this user and exact option name are read, ordered by key 1.
			tableOpcje_raportowLink7.SetFields("Operator,NaOpcji");
			tableOpcje_raportowLink7.CreateTable();
			tableOpcje_raportowLink7.SetWhereFilter("(Operator = @OperatorMin) AND (NaOpcji = @NaOpcjiMin)");
			tableOpcje_raportowLink7.SetOrder(tableOpcje_raportowLink7.GetKey(1, true));
			DataSource7tableOpcje_raportow = tableOpcje_raportowLink7.GetSource();
		}

		public virtual void Run() {
			// The flow, form-init and terminate callbacks must be set before ShowDialog, because
			// InitializeForm and PerformGUI are reached only through them.
			executionControl = new KMPFlow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = this.PerformGUI;
			executionControl.FormInitMethod = this.InitializeForm;
			executionControl.TerminateMethod = this.Terminate;

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}
		public virtual void Terminate() {
			// Closing the form calls OnClosed, which calls Terminate again. This flag stops that
			// second pass.
			if (executionControl.IsTerminating) { return; }
			executionControl.IsTerminating = true;

			// Flushes an edited row through RowFinalize before shutdown, but only when something
			// is dirty.
			if (executionControl.IsEditing) {
				if (IsDirty()) {
					RowFinalize();
				}
			}
			TaskFinalize();
			if (ProgPlusOpcje_logiczne_MENU != null) {
				ProgPlusOpcje_logiczne_MENU.Terminate();
			}

			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
			CloseForm();

			// Dropping the source and the identity leaves nothing from this session for a later
			// lookup.
			DataSource7tableOpcje_raportow = null;
			tableOpcje_raportowLink7.ResetIdentity();
		}

		protected override void OnClosed( EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();

			KMPLang.Runtime.FocusParent(this);

			base.OnClosed(e);
		}
		public virtual void CloseForm() {
			if (ProgPlusOpcje_logiczne_MENU != null) {
				ProgPlusOpcje_logiczne_MENU.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		private void Wczytaj_Click(object sender, EventArgs e) {
			// Clicking the form background returns focus to the control the flow considers
			// current.
			if (executionControl.IsActive) { executionControl.FocusCurrent(); }
		}

		public virtual bool RowLoadData(int RowNumber) {
			bool status;

			// Keys stay disabled during the load so that queued keystrokes are not handled against
			// a half-loaded row. Every return path below re-enables them.
			executionControl.DisableKeys = true;

			if (executionControl.IsEditing) {
				if (IsDirty()) {
					if (executionControl.CurrentDataRow != -1) {
						RowFinalize();
					}
				}
			}

			// Once any row is current, every further load returns false at once. For example, with
			// CurrentDataRow 0, RowLoadData(1) returns false, and PerformGUI reacts by terminating
			// the dialog.
			if (executionControl.CurrentDataRow != -1) {
				bool flag = true;

				if (flag) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;

			// DataInitialize returns true on every path, so in practice the false branch below is
			// reached only through the check above.
			status = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			executionControl.BindControls = true;
			if (status) {
				// Binding comes before ResetDirty and again after RowInitialize, because
				// RowInitialize drains queued keys that can change values.
				BindControls();

				ResetDirty();

				executionControl.DisableKeys = false;

				RowInitialize();
				BindControls();

				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;

				return false;
			}
		}
		private bool DataInitialize(int RowNumber) {
			// Handlers are off during the load, so setting v_jest_rekord here rebinds nothing;
			// they are registered again before returning.
			UnregisterUpdateHandlers();
			tableOpcje_raportowLink7.ResetIdentity();

			if (DataSource7tableOpcje_raportow != null) {
				DataSource7tableOpcje_raportow.AddQuery("OperatorMin", tableOpcje_raportowLink7.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource7tableOpcje_raportow.AddQuery("OperatorMax", tableOpcje_raportowLink7.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource7tableOpcje_raportow.AddQuery("NaOpcjiMin", tableOpcje_raportowLink7.PrepareNaOpcji(v_Nazwa_opcji));
				DataSource7tableOpcje_raportow.AddQuery("NaOpcjiMax", tableOpcje_raportowLink7.PrepareNaOpcji(v_Nazwa_opcji));
				DataSource7tableOpcje_raportow.ReinitSource();
			}

			if (DataSource7tableOpcje_raportow != null) {
				if (DataSource7tableOpcje_raportow.HasRow(0)) {
					DataRowView row = DataSource7tableOpcje_raportow.ReadRow(0);
					tableOpcje_raportowLink7.ReadIdentity(row);

					tableOpcje_raportowLink7.ReadOperator(row);
					tableOpcje_raportowLink7.ReadNaOpcji(row);

					v_jest_rekord = true;
				} else {
					tableOpcje_raportowLink7.ResetIdentity();

					tableOpcje_raportowLink7.Operator.Operator = "";
					tableOpcje_raportowLink7.NaOpcji = "";

					v_jest_rekord = false;
				}
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles at most one buffered key per call, then calls itself at the end to take the next
		/// one. The loop stops when the buffer is empty or keys cannot be accepted. It returns true
		/// only when NextField moved focus with sendKeyBack false, which tells ProcessCmdKey the
		/// key was consumed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// try to delegate key processing
				if (ProgPlusOpcje_logiczne_MENU != null) {
					ProgPlusOpcje_logiczne_MENU.ProcessKeys(sendKeyBack);
				}

				// When the flow will not accept keys, the whole buffer is discarded rather than
				// left for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					KMPLang.Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;
				// Peeks first so that an empty buffer returns without removing anything;
				// PoolKeyBuffer then takes the key.
				string key = KMPLang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key)) {
					return false;
				}
				key = KMPLang.Keyboard.PoolKeyBuffer();

				// try to process key in application context
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) { key = null; }

				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventClose)) {
					Terminate();
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventCancel)) {
					// Cancel and ViewRefresh both rebuild the query and reload row 0. If the load
					// returns false, which happens whenever a row is already current, the dialog
					// terminates.
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventExit)) {
					Terminate();
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventZoom)) {
					// Zoom acts only while the name editor has focus. Any typed text is committed
					// first so the menu opens on the current name.
					if (Editv_Nazwa_opcji.ContainsFocus || ActiveControl == Editv_Nazwa_opcji) {

						if (!(key == null)) {
							if (executionControl.BindControls) {
								if (Editv_Nazwa_opcji.Enabled) {
									if (!Editv_Nazwa_opcji.ReadOnly) {
										if (Editv_Nazwa_opcji.IsUserModified) {
											v_Nazwa_opcji = Editv_Nazwa_opcji.Text;
										}
									}
								}
							}
							ProgPlusOpcje_logiczne_MENU = KMPFlow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusOpcje_logiczne_MENU>(this);
							// The menu receives the uppercased user and the current name. Its
							// RET_Nazwa becomes the new name, and that assignment triggers a fresh
							// lookup.
							ProgPlusOpcje_logiczne_MENU.Run(KMPRuntime.Auth.Users.User(0).ToUpper(), v_Nazwa_opcji, true);
							v_Nazwa_opcji = ProgPlusOpcje_logiczne_MENU.RET_Nazwa;

							ProcessKeys(true);
							ProcessKeys(true);

							key = null; // key processed
						}
					}

					key = null; // key processed
				}

				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventPreviousField)) {
					// Tab-style navigation is used only when the active control does not take the
					// key itself.
					if (!KMPLang.Keyboard.AcceptsKey(key, ActiveControl)) {
						KMPLang.Keyboard.SendShiftTabKey();
					}
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventNextField)) {
					if (!KMPLang.Keyboard.AcceptsKey(key, ActiveControl)) {
						if (SelectNextControl(ActiveControl, true, true, true, true)) {
							if (!sendKeyBack) {
								return true;
							}
						}
					}
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventModifyRecords)) {
					// Switching mode rebinds so the name editor's ReadOnly follows select mode.
					executionControl.SwitchToUpdate();
					BindControls();
					key = null; // key processed
				}
				if (KMPLang.Keyboard.IsEventKey(key, KMPLang.EventDefs.EventQueryRecords)) {
					executionControl.SwitchToSelect();
					BindControls();
					key = null; // key processed
				}

				// Keys left unhandled go to the global handler; whatever it returns is sent back
				// to the form when sendKeyBack is set.
				key = KMPFlow.GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack) {
					if (key != null) {
						KMPLang.Keyboard.SendKeys(key);
					}
				}
			}
			finally {
				// Runs even on the early returns above, so keys are never left disabled.
				executionControl.DisableKeys = false;
			}

			ProcessKeys(sendKeyBack); // enter processing loop
			return false;
		}

		private void InitializeForm() {
			// Order matters. TaskInitialize must run before InitDatabase so its name assignment
			// skips the lookup, and the flow is started before the final bind. A failed load
			// closes the dialog.
			TaskInitialize();

			bool status = true;

			InitDatabase();
			status = RowLoadData(0);

			executionControl.ExecuteFlow(this, null, ActiveControl);

			BindControls();
			if (!status) {
				Terminate();
			}
		}

		private void Wczytaj_Shown(object sender, EventArgs e) {

		}

		/// <summary>
		/// Called by the flow with the tab index being reached. Index 5 follows the name editor
		/// (4), and 15 is the finalize parking control.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == Editv_Nazwa_opcji.TabIndex+1) {
				// With the range box ticked, the user cannot leave the name field while no
				// matching option exists, unless Esc was pressed. The check shows a status
				// message, and returning false keeps focus on the editor.
				if (v_opcja.Tak_Nie_P) {
					if (!v_jest_rekord) {
						if (!KMPLang.Strings.StrEquals(KMPLang.Keyboard.GetLastKey(), KMPLang.EventDefs.KeyEsc)) {
                            KMPFlow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak takiej opcji");
							KMPLang.Runtime.Focus(Editv_Nazwa_opcji);
							return false;
						}
					}
				}
				ProcessKeys(true);
			}
			// Reaching the finalize control marks the end of the record. The next load always
			// fails because a row is current, so the dialog terminates there.
			if (tabIndex == recordFinalizeControl.TabIndex+0) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);

				if (!RowLoadData(executionControl.CurrentDataRow+1)) {
					Terminate();
				}
			}
			return true;
		}

		private void Wczytaj_KeyDown(object sender, KeyEventArgs e) {
			KMPLang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}

		private void BindControls() {
			// Returns early before Run creates the ExecutionControl and whenever binding is
			// switched off, which lets load and init code assign values without touching the
			// controls.
			if (executionControl == null) { return; }
			if (!(executionControl.BindControls)) { return; }

			Editv_Nazwa_opcji.ReadOnly = executionControl.IsSelectMode;

			Editv_Nazwa_opcji.SetTextIfDifferent(v_Nazwa_opcji);

			CheckBoxv_opcja_Tak_Nie_P.Checked = v_opcja.Tak_Nie_P;

			// The button caption comes from vOK formatted with the caption itself as the mask.
			this.ButtonO_K_.Text = KMPLang.Language.Str( vOK, "O.K.");

			KMPLang.Runtime.UpdateActiveControl(this);
		}

		private void Editv_Nazwa_opcji_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = ((Control)sender);
			// Clears the status line only when focus really moved to a different control.
			if (executionControl.HasControlChanged()) {
				KMPFlow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_Nazwa_opcji_Validated(object sender, EventArgs e) {
			// The editor text is committed to v_Nazwa_opcji only when binding is on and the editor
			// is enabled, writable and edited by the user. Committing a changed name reruns the
			// lookup before the flow continues.
			if (executionControl.BindControls) {
				if (Editv_Nazwa_opcji.Enabled) {
					if (!Editv_Nazwa_opcji.ReadOnly) {
						if (Editv_Nazwa_opcji.IsUserModified) {
							v_Nazwa_opcji = Editv_Nazwa_opcji.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = Editv_Nazwa_opcji;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}

		private void CheckBoxv_opcja_Tak_Nie_P_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = ((Control)sender);
			if (executionControl.HasControlChanged()) {
                KMPFlow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxv_opcja_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_opcja_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void CheckBoxv_opcja_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
			// Writing the flag raises its update event, which rebinds the checkbox. Setting
			// Checked to the value it already has raises no further CheckedChanged, so this does
			// not loop.
			v_opcja.Tak_Nie_P = CheckBoxv_opcja_Tak_Nie_P.Checked;
		}

		private void ButtonO_K__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = ((Control)sender);
			if (executionControl.HasControlChanged()) {
				KMPFlow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonO_K__Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}
		private void ButtonO_K__Click(object sender, EventArgs e) {
			// A click counts only once the button is already the flow's current control. It then
			// queues NextField, which moves on toward the finalize control.
			if (executionControl.CurrentControl != sender) { return; }
			KMPLang.Keyboard.KeyPut(KMPLang.EventDefs.EventNextField);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {

		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			// Keys the runtime has marked to skip go straight to standard WinForms handling.
			if (KMPLang.Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}

			KMPLang.Keyboard.KeyPress(keyData);

			if (ProcessKeys(false)) {
				return true; //  true = key processed otherwise false
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The TabIndex values 4 and 15 are the ones PerformGUI tests, and the two
		/// CursorParkControls sit off-screen at -500,-500 as focus parking points for record start
		/// and end.
		/// </summary>
		private void InitializeComponent() {

			Labelz_opcji = new KMPUI.WideLabel();
			Editv_Nazwa_opcji = new KMPUI.TextEditor();
			LabelEmpty_Name = new KMPUI.WideLabel();
			CheckBoxv_opcja_Tak_Nie_P = new KMPUI.ExtendedCheckBox();
			ButtonO_K_ = new KMPUI.WideButton();
			this.recordFinalizeControl = new KMPUI.CursorParkControl();
			this.recordInitControl = new KMPUI.CursorParkControl();
			this.SuspendLayout();

			// Labelz_opcji
			Labelz_opcji.AllowBreak = true;
			Labelz_opcji.BackColor = SystemColors.ButtonFace;
			Labelz_opcji.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Labelz_opcji.ForeColor = SystemColors.WindowText;
			Labelz_opcji.Location = new Point(60, 52);
			Labelz_opcji.Name = "Labelz_opcji";
			Labelz_opcji.Size = new Size(35, 13);
			Labelz_opcji.TabIndex = 0;
			Labelz_opcji.TabStop = false;
			Labelz_opcji.Text = "z opcji";
			// Editv_Nazwa_opcji
			Editv_Nazwa_opcji.BackColor = SystemColors.ButtonFace;
			Editv_Nazwa_opcji.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			Editv_Nazwa_opcji.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_Nazwa_opcji.ForeColor = SystemColors.WindowText;
			Editv_Nazwa_opcji.Location = new Point(100, 52);
			Editv_Nazwa_opcji.Mask = format_v_Nazwa_opcji;
			Editv_Nazwa_opcji.Name = "Editv_Nazwa_opcji";
			Editv_Nazwa_opcji.Size = new Size(149, 16);
			Editv_Nazwa_opcji.TabIndex = 4;
			Editv_Nazwa_opcji.TabStop = true;
			Editv_Nazwa_opcji.Enter += new EventHandler(this.Editv_Nazwa_opcji_Enter);
			Editv_Nazwa_opcji.Validated += new EventHandler(this.Editv_Nazwa_opcji_Validated);
			// LabelEmpty_Name
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location = new Point(250, 52);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new Size(9, 13);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "*";
			// CheckBoxv_opcja_Tak_Nie_P
			CheckBoxv_opcja_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxv_opcja_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			CheckBoxv_opcja_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxv_opcja_Tak_Nie_P.Location = new Point(60, 13);
			CheckBoxv_opcja_Tak_Nie_P.Name = "CheckBoxv_opcja_Tak_Nie_P";
			CheckBoxv_opcja_Tak_Nie_P.Size = new Size(108, 20);
			CheckBoxv_opcja_Tak_Nie_P.TabIndex = 1;
			CheckBoxv_opcja_Tak_Nie_P.Text = "Uwzględnić zakres";
			CheckBoxv_opcja_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxv_opcja_Tak_Nie_P_CheckedChanged);
			CheckBoxv_opcja_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxv_opcja_Tak_Nie_P_Enter);
			CheckBoxv_opcja_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxv_opcja_Tak_Nie_P_Validated);
			// ButtonO_K_
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(194, 78);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(80, 23);
			ButtonO_K_.TabIndex = 13;
			ButtonO_K_.Text = "O.K.";
			ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
			ButtonO_K_.Validated += new EventHandler(this.ButtonO_K__Validated);
			ButtonO_K_.Enter += new EventHandler(this.ButtonO_K__Enter);
			// recordFinalizeControl
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 15;
			recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// recordInitControl
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;

			// Wczytaj
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(288, 107);
			this.Controls.Add(ButtonO_K_);
			this.Controls.Add(CheckBoxv_opcja_Tak_Nie_P);
			this.Controls.Add(LabelEmpty_Name);
			this.Controls.Add(Editv_Nazwa_opcji);
			this.Controls.Add(Labelz_opcji);
			this.Controls.Add(recordFinalizeControl);
			this.Controls.Add(recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(171, 128);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wczytaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wybór opcji zakresu wydruku";
			this.Click += new EventHandler(this.Wczytaj_Click);
			this.Shown += new EventHandler(this.Wczytaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
