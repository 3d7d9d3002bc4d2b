/*
 * Shows a small dialog that collects a path to TXT files, then on termination asks for
 * confirmation and runs a fixed chain of child programs with that path. Run builds an
 * ExecutionControl whose flow callback is PerformGUI, whose form-init callback is InitializeForm
 * and whose terminate callback is Terminate, then shows the form. Key presses reach ProcessKeys
 * through ProcessCmdKey and the O.K. button; the exit, close, cancel and refresh events end in
 * Terminate. Terminate calls TaskFinalize, which does the real work: six Usun_* tasks, six import
 * programs given vSciezka, then the PROC program. Property setters set dirty flags and raise
 * update events, and these events drive BindControls to refresh the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	public class Przygotowanie_konwersji_2018 : Form, ZenteNor.AllPrograms.IPrzygotowanie_konwersji_2018
	{
		/// <summary>
		/// Format strings passed to Language.ZeroStr, Language.Str and Language.ValBool for each
		/// bound value; the Format* properties below expose them to callers.
		/// </summary>
		private const string format_vSciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_vOK = "X";
		private const string format_vOKButton = "XXXXX";
		
		/// <summary>
		/// Backing fields for the bound values. Normal writes go through the properties, which set
		/// the dirty flag and raise the update event; only the raw-setter delegates in
		/// RegisterFields write these fields directly.
		/// </summary>
		public string field_vSciezka = Language.ZeroStr("", format_vSciezka);
		public bool field_vOK;
		public string field_vOKButton = Language.ZeroStr("", format_vOKButton);
		
		/// <summary>
		/// Null until Run creates it. BindControls checks for null, but most other handlers
		/// dereference it directly, so they must not run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Set by a property setter only when the value really changes, and cleared by ResetDirty.
		/// IsDirty reads them to decide whether Terminate and RowLoadData call RowFinalize first.
		/// </summary>
		public bool isDirty_vSciezka;
		public bool isDirty_vOK;
		public bool isDirty_vOKButton;

		[ParentProgram(true, true)]
		public object parent;
		
		/// <summary>
		/// Instances kept after a run so that TaskFinalize can terminate an earlier one before
		/// replacing it, and so that Terminate and CloseForm can shut down whichever instances
		/// exist. Each stays null until its step first runs.
		/// </summary>
		public Usun_Sgrup TaskUsun_Sgrup;
		public Usun_SpodGr TaskUsun_SpodGr;
		public Usun_SDsp TaskUsun_SDsp;
		public Usun_SKRST TaskUsun_SKRST;
		public Usun_StAmor TaskUsun_StAmor;
		public Usun_DKonw TaskUsun_DKonw;

		/// <summary>
		/// Child programs obtained by interface from ClassRepository in TaskFinalize; ProcessKeys
		/// forwards keys to ProgiTN_decyzja and ProgPrzygotowanie_konwersji_PROC.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		public ZenteNor.AllPrograms.IImport_StAmor ProgImport_StAmor;
		public ZenteNor.AllPrograms.IImport_SKRST ProgImport_SKRST;
		public ZenteNor.AllPrograms.IImport_SDSP ProgImport_SDSP;
		public ZenteNor.AllPrograms.IImport_SGrup ProgImport_SGrup;
		public ZenteNor.AllPrograms.IImport_SPodGr ProgImport_SPodGr;
		public ZenteNor.AllPrograms.IImport_DKon2018 ProgImport_DKon2018;
		public ZenteNor.AllPrograms.IPrzygotowanie_konwersji_PROC ProgPrzygotowanie_konwersji_PROC;

		#region Component Designer

		private System.ComponentModel.IContainer components;

		public WideLabel LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj;
		public TextEditor EditvSciezka;
		public WideButton ButtonO_K_;
		/// <summary>
		/// Sentinel controls. PerformGUI treats reaching recordFinalizeControl's tab position as
		/// the end of the record.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Both sentinel controls are placed at -500,-500, outside the client area.
		/// recordFinalizeControl takes TabIndex 6, after ButtonO_K_ at 4, so tabbing past the
		/// button reaches it last. recordInitControl shares TabIndex 0 with the label.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
        void InitializeComponent()
        {
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj = new WideLabel();
			this.EditvSciezka = new TextEditor();
			this.ButtonO_K_ = new WideButton();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj
			// 
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.AllowBreak = true;
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Location = new System.Drawing.Point(5, 13);
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Name = "LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj";
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Size = new System.Drawing.Size(398, 20);
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.TabIndex = 0;
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.TabStop = false;
			this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Text = "Podaj scieżkę do plików TXT zawierających definicję konwersji:";
			// 
			// EditvSciezka
			// 
			this.EditvSciezka.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvSciezka.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvSciezka.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.EditvSciezka.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvSciezka.Location = new System.Drawing.Point(15, 39);
			this.EditvSciezka.Name = "EditvSciezka";
			this.EditvSciezka.TabIndex = 1;
			this.EditvSciezka.TabStop = true;
			this.EditvSciezka.Size = new System.Drawing.Size(522, 20);
			this.EditvSciezka.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditvSciezka.Enter += new System.EventHandler(EditvSciezka_Enter);
			this.EditvSciezka.Validated += new System.EventHandler(EditvSciezka_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(400, 78);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.TabIndex = 4;
			this.ButtonO_K_.Text = "O.K.";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.TabIndex = 6;
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);

			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.TabIndex = 0;
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			// 
			// Przygotowanie_konwersji_2018
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(555, 107);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.EditvSciezka);
			this.Controls.Add(this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 13);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Przygotowanie_konwersji_2018";
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przygotowanie konwersji 2018";
			this.Click += new System.EventHandler(Przygotowanie_konwersji_2018_Click);
			this.Shown += new System.EventHandler(Przygotowanie_konwersji_2018_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Accessor Methods

		public virtual string FormatvSciezka
		{
			get { return Przygotowanie_konwersji_2018.format_vSciezka; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vSciezka
		{
			get { return field_vSciezka; }
			// The incoming value is normalized with ZeroStr before it is compared. If the
			// normalized value equals the stored one, nothing happens: no dirty flag and no event,
			// so BindControls is not called again.
			set
			{
				if (this.field_vSciezka != Language.ZeroStr(value, format_vSciezka))
				{
					this.field_vSciezka = Language.ZeroStr(value, format_vSciezka);
					isDirty_vSciezka = true;

					if (updateHandler_vSciezka != null)
					{
						updateHandler_vSciezka(this, null);
					}
				}
			}
		}

		public virtual String FormatvOK
		{
			get { return "X"; }
		}

		/// <summary>
		/// Same pattern as vSciezka without normalization; the setter compares and stores the raw
		/// bool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vOK
		{
			get { return field_vOK; }
			set
			{
				if (this.field_vOK != value)
				{
					this.field_vOK = value;
					isDirty_vOK = true;

					if (updateHandler_vOK != null)
					{
						updateHandler_vOK(this, null);
					}
				}
			}
		}

		/// <summary>
		/// String view of vOK, converted both ways through the "X" format. Setting it goes through
		/// vOK, so it also sets the dirty flag and raises the event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK_String
		{
			get { return Language.Str(vOK, format_vOK); }
			set { vOK = Language.ValBool(value, format_vOK); }
		}

		public virtual string FormatvOKButton
		{
			get { return Przygotowanie_konwersji_2018.format_vOKButton; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOKButton
		{
			get { return field_vOKButton; }
			set
			{
				if (this.field_vOKButton != Language.ZeroStr(value, format_vOKButton))
				{
					this.field_vOKButton = Language.ZeroStr(value, format_vOKButton);
					isDirty_vOKButton = true;

					if (updateHandler_vOKButton != null)
					{
						updateHandler_vOKButton(this, null);
					}
				}
			}
		}

		#endregion
		
		#region Update Events

		private EventHandler updateHandler_vSciezka;
		/// <summary>
		/// MethodImplOptions.Synchronized on these accessors locks the form instance, so concurrent
		/// subscribe and unsubscribe calls are serialized.
		/// </summary>
		public event EventHandler eventUpdate_vSciezka
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateHandler_vSciezka += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateHandler_vSciezka -= value;
			}
		}

		private EventHandler updateHandler_vOK;
		public event EventHandler eventUpdate_vOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateHandler_vOK += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateHandler_vOK -= value;
			}
		}

		private EventHandler updateHandler_vOKButton;
		public event EventHandler eventUpdate_vOKButton
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateHandler_vOKButton += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateHandler_vOKButton -= value;
			}
		}

		
		/// <summary>
		/// Each call adds one more BindControls subscription per event, and each call to
		/// UnregisterUpdateHandlers removes one. Run registers once, and DataInitialize unregisters
		/// before it registers again, which keeps a single subscription.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			updateHandler_vSciezka += BindControls;
			updateHandler_vOK += BindControls;
			updateHandler_vOKButton += BindControls;

		}

		private void UnregisterUpdateHandlers()
		{
			updateHandler_vSciezka -= BindControls;
			updateHandler_vOK -= BindControls;
			updateHandler_vOKButton -= BindControls;

		}
		#endregion
		
		
		#region Field Register

		private void RegisterFields()
		{
			// Each Register call supplies a name, a type, a getter, a setter that goes through the
			// property (dirty flag plus event), a raw setter and a dirty query.
			reflect = new FieldStack(this, true);
			reflect.Register("vSciezka", null, typeof(String), delegate()
				{
					return this.vSciezka;
				}, delegate(object val)
				{
					this.vSciezka = (String) val;
				}, delegate(object val)
				{
					// Raw setter: writes the backing field directly, so no dirty flag is set and
					// no update event is raised.
					this.field_vSciezka = (String) val;
				}, delegate()
				{
					return this.isDirty_vSciezka;
				}
			);
			reflect.Register("vOK", null, typeof(Boolean), delegate()
				{
					return this.vOK;
				}, delegate(object val)
				{
					this.vOK = (Boolean) val;
				}, delegate(object val)
				{
					this.field_vOK = (Boolean) val;
				}, delegate()
				{
					return this.isDirty_vOK;
				}
			);
			reflect.Register("vOKButton", null, typeof(String), delegate()
				{
					return this.vOKButton;
				}, delegate(object val)
				{
					this.vOKButton = (String) val;
				}, delegate(object val)
				{
					this.field_vOKButton = (String) val;
				}, delegate()
				{
					return this.isDirty_vOKButton;
				}
			);
		}
		#endregion

		#region Field Dirty Bits

		/// <summary>
		/// Reset the dirty bit on all bound fields.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vSciezka = false;
			isDirty_vOK = false;
			isDirty_vOKButton = false;
		}

		/// <summary>
		/// Checks if the any of the bound fields are dirty.
		/// </summary>
		/// <returns>Returns true if any of the bound fields are dirty.</returns>
		private bool IsDirty()
		{
			// True if any one of the three flags is set.
			bool ret = false;

			ret = ret || isDirty_vSciezka;
			ret = ret || isDirty_vOK;
			ret = ret || isDirty_vOKButton;

			return ret;
		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first because the controls must exist before anything binds
		/// to them. The second constructor stores parent before the fields are registered.
		/// </summary>
		public Przygotowanie_konwersji_2018()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Przygotowanie_konwersji_2018(object parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Instantiate this class.
		/// </summary>
		/// <returns>Returns the instance of this class in a default started state, which is not yet showing.</returns>
		public static Przygotowanie_konwersji_2018 Provide(object parentControl)
		{
			// Only constructs the form; Run must be called to create executionControl and show it.
			return new Przygotowanie_konwersji_2018(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// IsActive is cleared at the end of this method, so a second call does nothing. For
			// example, when Terminate is reached again after OnClosed, the confirmation and the
			// imports are not repeated.
			if (!executionControl.IsActive)
			{
				return;
			}

			// 'IFStart-4'
			if (Strings.SLength(Strings.STrim(vSciezka)) > 0)
			{
				// The current vOK is passed in as the default and the answer replaces it, so a
				// second run starts from the previous answer.
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Wykonać wczytanie plików?", vOK);
				this.vOK = ProgiTN_decyzja.Odpowiedz;
				// Called after each step so that buffered keys are handled, and forwarded to the
				// child programs, between steps.
				ProcessKeys(true);

				if (this.vOK)
				{
					// 'IFStart-2'
					if (TaskUsun_Sgrup != null)
					{
						// Each of the six Usun_* steps follows the same pattern: terminate any
						// instance kept from a previous run, provide a fresh one, run it. The
						// order is Sgrup, SpodGr, SDsp, SKRST, StAmor, DKonw.
						TaskUsun_Sgrup.Terminate();
					}

					TaskUsun_Sgrup = Usun_Sgrup.Provide(this);
					TaskUsun_Sgrup.Run();
					// 'IFEnd-2'
					ProcessKeys(true);

					// 'IFStart-5'
					if (TaskUsun_SpodGr != null)
					{
						TaskUsun_SpodGr.Terminate();
					}

					TaskUsun_SpodGr = Usun_SpodGr.Provide(this);
					TaskUsun_SpodGr.Run();
					// 'IFEnd-5'
					ProcessKeys(true);

					// 'IFStart-6'
					if (TaskUsun_SDsp != null)
					{
						TaskUsun_SDsp.Terminate();
					}

					TaskUsun_SDsp = Usun_SDsp.Provide(this);
					TaskUsun_SDsp.Run();
					// 'IFEnd-6'
					ProcessKeys(true);

					// 'IFStart-7'
					if (TaskUsun_SKRST != null)
					{
						TaskUsun_SKRST.Terminate();
					}

					TaskUsun_SKRST = Usun_SKRST.Provide(this);
					TaskUsun_SKRST.Run();
					// 'IFEnd-7'
					ProcessKeys(true);

					// 'IFStart-8'
					if (TaskUsun_StAmor != null)
					{
						TaskUsun_StAmor.Terminate();
					}

					TaskUsun_StAmor = Usun_StAmor.Provide(this);
					TaskUsun_StAmor.Run();
					// 'IFEnd-8'
					ProcessKeys(true);

					// 'IFStart-9'
					if (TaskUsun_DKonw != null)
					{
						TaskUsun_DKonw.Terminate();
					}

					TaskUsun_DKonw = Usun_DKonw.Provide(this);
					TaskUsun_DKonw.Run();
					// 'IFEnd-9'
					ProcessKeys(true);

					// 'IFStart-1'
					if (ProgImport_StAmor != null)
					{
						ProgImport_StAmor.Terminate();
					}

					// The imports run in the order StAmor, SKRST, SDSP, SGrup, SPodGr, DKon2018.
					// Each receives vSciezka as stored, not the trimmed text tested above.
					ProgImport_StAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_StAmor>(this);
					ProgImport_StAmor.Run(vSciezka);
					// 'IFEnd-1'
					ProcessKeys(true);

					// 'IFStart-10'
					if (ProgImport_SKRST != null)
					{
						ProgImport_SKRST.Terminate();
					}

					ProgImport_SKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_SKRST>(this);
					ProgImport_SKRST.Run(vSciezka);
					// 'IFEnd-10'
					ProcessKeys(true);

					// 'IFStart-11'
					if (ProgImport_SDSP != null)
					{
						ProgImport_SDSP.Terminate();
					}

					ProgImport_SDSP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_SDSP>(this);
					ProgImport_SDSP.Run(vSciezka);
					// 'IFEnd-11'
					ProcessKeys(true);

					// 'IFStart-12'
					if (ProgImport_SGrup != null)
					{
						ProgImport_SGrup.Terminate();
					}

					ProgImport_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_SGrup>(this);
					ProgImport_SGrup.Run(vSciezka);
					// 'IFEnd-12'
					ProcessKeys(true);

					// 'IFStart-13'
					if (ProgImport_SPodGr != null)
					{
						ProgImport_SPodGr.Terminate();
					}

					ProgImport_SPodGr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_SPodGr>(this);
					ProgImport_SPodGr.Run(vSciezka);
					// 'IFEnd-13'
					ProcessKeys(true);

					// 'IFStart-14'
					if (ProgImport_DKon2018 != null)
					{
						ProgImport_DKon2018.Terminate();
					}

					ProgImport_DKon2018 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IImport_DKon2018>(this);
					ProgImport_DKon2018.Run(vSciezka);
					// 'IFEnd-14'
					ProcessKeys(true);
					// Runs last, after all deletions and imports have been run.
					ProgPrzygotowanie_konwersji_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzygotowanie_konwersji_PROC>(this);
					ProgPrzygotowanie_konwersji_PROC.Run();
					ProcessKeys(true);
				}
			}
			// 'IFEnd-4'
			// 'END'
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Hides the init sentinel and clears FinalizeRecord, so the next RowFinalize is
			// allowed to run.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// Guarded by FinalizeRecord, so a record is finalized at most once until RowInitialize
			// clears the flag.
			if (executionControl.FinalizeRecord)
			{
				return;
			}

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		public virtual void Run()
		{
			// The executionControl must exist before the update handlers are registered and the
			// form is shown, because BindControls and the event handlers read it.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Re-entry guard. Terminate can be reached from ProcessKeys, PerformGUI,
			// InitializeForm and OnClosed, and the guard makes every call after the first return
			// at once.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;

			// A pending edit is finalized before TaskFinalize reads vSciezka.
			if ((executionControl.IsEditing) && (IsDirty()))
			{
				RowFinalize();
			}

			// The dialog's real work happens here. Any route into Terminate (the exit key, the
			// O.K. button, the close event or closing the window) runs the confirmation and the
			// imports, provided executionControl.IsActive is still set and the path is not blank.
			TaskFinalize();

			// Terminates CurrentStack.
			if (TaskUsun_Sgrup != null)
			{
				TaskUsun_Sgrup.Terminate();
			}

			// Terminates CurrentStack.
			if (TaskUsun_SpodGr != null)
			{
				TaskUsun_SpodGr.Terminate();
			}

			// Terminates CurrentStack.
			if (TaskUsun_SDsp != null)
			{
				TaskUsun_SDsp.Terminate();
			}

			// Terminates CurrentStack.
			if (TaskUsun_SKRST != null)
			{
				TaskUsun_SKRST.Terminate();
			}

			// Terminates CurrentStack.
			if (TaskUsun_StAmor != null)
			{
				TaskUsun_StAmor.Terminate();
			}

			// Terminates CurrentStack.
			if (TaskUsun_DKonw != null)
			{
				TaskUsun_DKonw.Terminate();
			}
			// Child programs are terminated after the Usun_* tasks, in the same order in which
			// they are declared.
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}

			if (ProgImport_StAmor != null)
			{
				ProgImport_StAmor.Terminate();
			}

			if (ProgImport_SKRST != null)
			{
				ProgImport_SKRST.Terminate();
			}

			if (ProgImport_SDSP != null)
			{
				ProgImport_SDSP.Terminate();
			}

			if (ProgImport_SGrup != null)
			{
				ProgImport_SGrup.Terminate();
			}

			if (ProgImport_SPodGr != null)
			{
				ProgImport_SPodGr.Terminate();
			}

			if (ProgImport_DKon2018 != null)
			{
				ProgImport_DKon2018.Terminate();
			}

			if (ProgPrzygotowanie_konwersji_PROC != null)
			{
				ProgPrzygotowanie_konwersji_PROC.Terminate();
			}
			executionControl.IsActive = false;

			// Removes the BindControls subscriptions that Run added, so later property changes no
			// longer touch the controls.
			UnregisterUpdateHandlers();

			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate, so that CloseForm skips calling Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			// Closes any image forms.
			if (TaskUsun_Sgrup != null)
			{
				TaskUsun_Sgrup.CloseForm();
			}

			// Closes any image forms.
			if (TaskUsun_SpodGr != null)
			{
				TaskUsun_SpodGr.CloseForm();
			}

			// Closes any image forms.
			if (TaskUsun_SDsp != null)
			{
				TaskUsun_SDsp.CloseForm();
			}

			// Closes any image forms.
			if (TaskUsun_SKRST != null)
			{
				TaskUsun_SKRST.CloseForm();
			}

			// Closes any image forms.
			if (TaskUsun_StAmor != null)
			{
				TaskUsun_StAmor.CloseForm();
			}

			// Closes any image forms.
			if (TaskUsun_DKonw != null)
			{
				TaskUsun_DKonw.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (ProgImport_StAmor != null)
			{
				ProgImport_StAmor.CloseForm();
			}
			if (ProgImport_SKRST != null)
			{
				ProgImport_SKRST.CloseForm();
			}
			if (ProgImport_SDSP != null)
			{
				ProgImport_SDSP.CloseForm();
			}
			if (ProgImport_SGrup != null)
			{
				ProgImport_SGrup.CloseForm();
			}
			if (ProgImport_SPodGr != null)
			{
				ProgImport_SPodGr.CloseForm();
			}
			if (ProgImport_DKon2018 != null)
			{
				ProgImport_DKon2018.CloseForm();
			}
			if (ProgPrzygotowanie_konwersji_PROC != null)
			{
				ProgPrzygotowanie_konwersji_PROC.CloseForm();
			}

			// Close is called only when the form is visible and the close was not started by
			// OnClosed.
			if (this.Visible && this.executionControl.IsOnClosed == false)
			{
				Close();
			}
		}

		private void Przygotowanie_konwersji_2018_Click(object sender, EventArgs e)
		{
			// A click on the form background returns focus to the control that executionControl
			// tracks as current.
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			bool dataLoad;

			// Keys are disabled while the row loads, and every return path below turns them back
			// on.
			executionControl.DisableKeys = true;

			if ((executionControl.IsEditing) && (IsDirty()) && (executionControl.CurrentDataRow != -1))
			{
				RowFinalize();
			}

			// Always true. Once CurrentDataRow is not -1, every call returns false without
			// reloading. For example, PerformGUI's request for CurrentDataRow + 1 returns false
			// and leads to Terminate.
			bool keepCurrentRecord = true;

			// 'IFStart-3'
			if (executionControl.CurrentDataRow != -1)
			{
				// A record is already loaded, so no further record is loaded.
				// 'IFStart-1'
				if (keepCurrentRecord)
				{
					executionControl.DisableKeys = false;
					return false;
				}
				// 'IFEnd-1'
			}
			// 'IFEnd-3'

			executionControl.BindControls = false;
			// Binding is switched off during DataInitialize so that update events fired while it
			// runs do not refresh the controls.
			dataLoad = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if (!dataLoad)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
			// Controls are bound, dirty flags are reset, then RowInitialize runs (which may
			// process keys), and the controls are bound again to show any changes it made.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Re-registering keeps exactly one BindControls subscription per event. It always
			// returns true, so the branch in RowLoadData for data that failed to load is never
			// taken here.
			UnregisterUpdateHandlers();

			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
        {
			try
			{
				// Child programs get the keys before this form does.
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				if (ProgPrzygotowanie_konwersji_PROC != null)
				{
					ProgPrzygotowanie_konwersji_PROC.ProcessKeys(sendKeyBack);
				}

				// Ignore all non event keys when we still run the initialization code, in order to avoid render conditions.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;

				// The key is only peeked first, so an empty buffer returns without consuming
				// anything; PoolKeyBuffer then takes the key.
				string k = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(k))
				{
					return false;
				}
				else
				{
					k = Keyboard.PoolKeyBuffer();
				}

				// The base rule set:
				// The rule is that if a control has the focus, it gets first access to process any keys, unless
				// it is shift tab or tab, in which case the navigation rule applies which are handled in the base function.
				// Since the only static 'real' buttons are the window buttons, the rule effectively means that global
				// key events will be handled first when focus is on the window buttons, otherwise the controls will be first.

				// Break the first rule when the hotkeys are defined to be globals.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(k, this) == true)
				{
					// A key handled by the main program is consumed here; with k null, the
					// send-back at the end is skipped.
					k = null;
				}

				// Handle closing first, which should always be global (ALT-F4)
				if (Keyboard.IsEventKey(k, EventDefs.EventClose))
				{
					// Terminate runs TaskFinalize, so the close event can start the imports.
					Terminate();
					k = null;
				}

					if (Keyboard.IsEventKey(k, EventDefs.EventCancel))
					{
						// Once a row has been loaded, RowLoadData(0) returns false, so cancel
						// reaches Terminate.
						if (RowLoadData(0))
						{
							BindControls();
						}
						else
						{
							Terminate();
						}
						k = null;
					}

					if (Keyboard.IsEventKey(k, EventDefs.EventExit))
					{
						Terminate();
						k = null;
					}

					if (Keyboard.IsEventKey(k, EventDefs.EventViewRefresh))
					{
						if (RowLoadData(0))
						{
							BindControls();
						}
						else
						{
							Terminate();
						}
						k = null;
					}

					// Enable Shift+Tab to override locked textboxes.
					if (Keyboard.IsEventKey(k, EventDefs.EventPreviousField))
					{
						if (!Keyboard.AcceptsKey(k, ActiveControl))
						{
							// When the active control does not take the key, a Shift+Tab is sent
							// so that focus can leave a locked field.
							Keyboard.SendShiftTabKey();
						}
						k = null;
					}

					// Enable tab to override locked textboxes.
					if (Keyboard.IsEventKey(k, EventDefs.EventNextField))
					{
						if (!Keyboard.AcceptsKey(k, ActiveControl))
						{
							// With sendKeyBack false, a successful move returns true, so
							// ProcessCmdKey reports the key as handled.
							if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							{
								return true;
							}
						}
						k = null;
					}

					if (Keyboard.IsEventKey(k, EventDefs.EventModifyRecords))
					{
						// Switching mode and rebinding updates EditvSciezka.ReadOnly, which
						// follows IsSelectMode.
						executionControl.SwitchToUpdate();
						BindControls();
						k = null;
					}

					if (Keyboard.IsEventKey(k, EventDefs.EventQueryRecords))
					{
						executionControl.SwitchToSelect();
						BindControls();
						k = null;
					}

				// Whatever this form has not consumed is offered to the global handler, which
				// returns the key that is still unhandled.
				k = GlobalEventHandler.HandleGlobalEvents(k);
				
				// Send keys that could not be processed locally, back to be handled by parents.
				// Skip recursive parent calls.
				if ((sendKeyBack) && (k != null))
				{
					Keyboard.SendKeys(k);
				}
			}
			finally
			{
				// Runs on every path out of the try, including the early returns, so keys are
				// never left disabled.
				executionControl.DisableKeys = false;
			}

			// Each call consumes one buffered key and then recurses. The chain stops when the peek
			// finds the buffer empty or CanAcceptKeys refuses. For example, two buffered keys lead
			// to three calls, and the last one returns false.
			ProcessKeys(sendKeyBack);

			return false;
		}

		private void InitializeForm()
		{
			bool dataLoaded = true;

			// Row 0 is loaded before the flow runs. If loading fails, the form terminates right
			// after binding.
			dataLoaded = RowLoadData(0);

			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();

			if (!dataLoaded)
			{
				Terminate();
			}
		}

		private void Przygotowanie_konwersji_2018_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Assign tabIndex for EditvSciezka, which is a fixed designer tabIndex.
			if (tabIndex == EditvSciezka.TabIndex + 1) // 'IFStart-15', 'IFEnd-15'
			{
				// Reached when tabIndex is 2, the position after EditvSciezka. A blank or
				// all-space path shows a status message, puts focus back in the editor and returns
				// false to block moving on.
				if (Strings.SLength(Strings.STrim(vSciezka)) == 0) 
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Brak ścieżki do plików TXT");
					Runtime.Focus(EditvSciezka);
					return false;
				}
				ProcessKeys(true);
			}
			// Record Finalize
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// Reached at the end sentinel. The init sentinel is made visible and made current,
				// focus moves on, and then the next row is requested. With keepCurrentRecord fixed
				// to true that request fails, so Terminate follows.
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);

				// Check if this is the last row, then Close and Cancel Loop

				// 'IFStart-4'
				if (RowLoadData(executionControl.CurrentDataRow + 1) == false)
				{
					Terminate();
				}
				// 'IFEnd-4'
			}
			return true;
		}

		private void Przygotowanie_konwersji_2018_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// This is a update proxy method called by BindControls from an update event handler.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Binds backing fields to form controls and updates their text.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			
			// The title-bar control box is turned off every time the controls are bound.
			ControlBox = false;
			
			// The path editor is read-only in select mode and editable in update mode.
			EditvSciezka.ReadOnly = executionControl.IsSelectMode;
			String strEditvSciezka = vSciezka;
			// Only changes the text when it differs, which avoids needless updates of a field that
			// is already showing the value.
			EditvSciezka.SetTextIfDifferent(strEditvSciezka);

			// The button caption is built from vOKButton formatted with "O.K.".
			ButtonO_K_.Text = Language.Str(vOKButton, "O.K.");

			Runtime.UpdateActiveControl(this);
		}		
		private void EditvSciezka_Enter(object sender, EventArgs e)
		{
			// Recording the entered control is what HasControlChanged and ButtonO_K__Click compare
			// against. Clearing the status also removes the missing-path message set by
			// PerformGUI.
			executionControl.CurrentControl = (Control)sender;

			// Clear statusbar when focus leaves control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditvSciezka_Validated(object sender, EventArgs e)
		{
			// Text is written back only when the user changed it in an enabled, editable field.
			// This way a programmatic SetTextIfDifferent never triggers a write and a rebind.
			if (executionControl.BindControls && EditvSciezka.Enabled && !EditvSciezka.ReadOnly && EditvSciezka.IsUserModified)
			{
				vSciezka = EditvSciezka.Text;
			}
			executionControl.PreviousControl = EditvSciezka;
			executionControl.CurrentControl = this.ActiveControl;
			// Runs the flow registered in Run, from the control being left to the newly active
			// control, which lets PerformGUI check the path.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// Clear statusbar when focus leaves control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			// Same flow step as for the editor, with the button as the control being left.
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != (Control)sender)
			{
				// Control already changed, ignore click event.
				return;
			}

			// Queues the exit event, so the click ends in Terminate and thereby in TaskFinalize.
			Keyboard.KeyPut(EventDefs.EventExit);

			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys the keyboard layer marks to ignore go straight to base handling, so the focused
			// text box still receives them.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData); // We need to propagate to the textbox.
			}
			Keyboard.KeyPress(keyData);

			// True only when ProcessKeys reports the key as handled (the Tab move case), and then
			// base processing is skipped.
			if (ProcessKeys(false))
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Dispose of all code created in connection with this program.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container when disposing is true, then lets Form release its
			// own resources.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
	}
}
