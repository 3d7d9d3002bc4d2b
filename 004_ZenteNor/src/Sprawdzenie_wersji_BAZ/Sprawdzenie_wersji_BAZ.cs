/*
 * Checks the stored database version and leads the user through upgrading it, first from 0 to 1
 * and then from 1 to 2. Run builds an ExecutionControl and shows the form as a dialog, and
 * InitializeForm opens the parameter table and loads the row keyed by Program "AMOR", RokS 0 and
 * Parametr "WERSJA". It then runs RowInitialize, RowContent and RowFinalize on that row and writes
 * it back. RowInitialize reads the version from Numeryczny.S_Kwota, asks for confirmation, runs
 * the matching conversion program and stores the new number only when that program reports
 * success. Keys from ProcessCmdKey and KeyDown go into a shared keyboard buffer that ProcessKeys
 * drains, and Terminate, CloseForm and OnClosed guard each other with flags so that shutdown runs
 * once.
 */
namespace ZenteNor.Sprawdzenie_wersji_BAZ
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	using ZenteNor;
	using ZenteNor.AllPrograms;
	using ZenteNor.Main_Program;
	using RalsaDex;

	public class Sprawdzenie_wersji_BAZ : System.Windows.Forms.Form, ISprawdzenie_wersji_BAZ
	{
		/// <summary>
		/// Format used by Language.Str and Language.ValInt to render and parse v_Wersja; its five
		/// digit places match Editv_Wersja's range of 0 to 99999.
		/// </summary>
		private const string format_v_Wersja = "#####";
		/// <summary>
		/// Formats passed to Language.ValBool for the two yes/no variables, together with their
		/// Tak/Nie range arrays.
		/// </summary>
		private const string format_v_Wykonac = "X";
		private const string format_vUdaloSie = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Source taken from tableparamdodLink4 in InitDatabase; DataInitialize queries it only
		/// when it is not null, and Terminate sets it back to null.
		/// </summary>
		private DataEngine DataSource4tableparamdod;

		/// <summary>
		/// Row buffer for the parameter table; its Numeryczny.S_Kwota holds the version number that
		/// RowInitialize reads and overwrites.
		/// </summary>
		public Tableparamdod tableparamdodLink4 = new Tableparamdod();
		/// <summary>
		/// Each field_ value pairs with an isDirty_ flag that its property setter raises on change
		/// and ResetDirty clears after a load.
		/// </summary>
		public int field_v_Wersja;
		public bool isDirty_v_Wersja;
		public bool field_v_Wykonac;
		public bool isDirty_v_Wykonac;
		/// <summary>
		/// Texts for true and false, handed to Language.ValBool when parsing v_Wykonac_String; the
		/// getter returns the same two words.
		/// </summary>
		public string[] range_v_Wykonac = new string[] { "Tak", "Nie" };
		public bool field_vUdaloSie;
		public bool isDirty_vUdaloSie;
		public string[] range_vUdaloSie = new string[] { "Tak", "Nie" };
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		private IContainer components;

		/// <summary>
		/// Sub-programs fetched from ClassRepository in RowInitialize; Terminate and CloseForm call
		/// each one that is not null.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;
		public IZ_wersji_0_na_1 ProgZ_wersji_0_na_1;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IZ_wersji_1_na_2 ProgZ_wersji_1_na_2;
		public KMPRuntime.UI.WideLabel LabelNumeryczny;
		public KMPRuntime.UI.NumberEditor EdittableparamdodLink4_Numeryczny_S_Kwota;
		public KMPRuntime.UI.WideLabel Labelv_Wersja;
		public KMPRuntime.UI.NumberEditor Editv_Wersja;
		/// <summary>
		/// Off-screen parking controls: PerformGUI reacts when tabbing reaches
		/// recordFinalizeControl, and parks the cursor on recordInitControl before asking for the
		/// next row.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Builds the controls and registers the variables with the FieldStack; the other
		/// constructor also stores the parent.
		/// </summary>
		public Sprawdzenie_wersji_BAZ()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parentControl is kept in parent, the field marked with the ParentProgram attribute.
		/// </summary>
		public Sprawdzenie_wersji_BAZ(object parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_Wersja
		{
			get
			{
				return format_v_Wersja;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_Wersja
		{
			get
			{
				return this.field_v_Wersja;
			}
			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_Wersja, which
				// RegisterUpdateHandlers wires to BindControls; assigning the current value does
				// nothing.
				if (this.field_v_Wersja != value) {
					this.field_v_Wersja = value;
					this.isDirty_v_Wersja = true;
					if (this.eventUpdate_v_Wersja != null) {
						this.eventUpdate_v_Wersja(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Wersja_String
		{
			get
			{
				return Language.Str(this.v_Wersja, format_v_Wersja);
			}
			set
			{
				// Parses with the five-digit format and goes through the v_Wersja setter, so the
				// dirty flag and update event follow as for a direct assignment.
				this.v_Wersja = Language.ValInt(value, format_v_Wersja);
			}
		}

		public virtual string Formatv_Wykonac
		{
			get
			{
				return format_v_Wykonac;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Wykonac
		{
			get
			{
				return this.field_v_Wykonac;
			}
			set
			{
				if (this.field_v_Wykonac != value) {
					this.field_v_Wykonac = value;
					this.isDirty_v_Wykonac = true;
					if (this.eventUpdate_v_Wykonac != null) {
						this.eventUpdate_v_Wykonac(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Wykonac_String
		{
			get
			{
				// Maps true to "Tak" and false to "Nie", the same words range_v_Wykonac gives
				// ValBool.
				if (this.v_Wykonac == true) {
					return "Tak";
				}
				if (this.v_Wykonac == false) {
					return "Nie";
				}
				return "";
			}
			set
			{
				// ValBool gets the "X" format and the Tak/Nie range to turn the text back into a
				// bool.
				this.v_Wykonac = Language.ValBool(value, format_v_Wykonac, this.range_v_Wykonac);
			}
		}

		public virtual string FormatvUdaloSie
		{
			get
			{
				return format_vUdaloSie;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vUdaloSie
		{
			get
			{
				return this.field_vUdaloSie;
			}
			set
			{
				if (this.field_vUdaloSie != value) {
					this.field_vUdaloSie = value;
					this.isDirty_vUdaloSie = true;
					if (this.eventUpdate_vUdaloSie != null) {
						this.eventUpdate_vUdaloSie(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vUdaloSie_String
		{
			get
			{
				if (this.vUdaloSie == true) {
					return "Tak";
				}
				if (this.vUdaloSie == false) {
					return "Nie";
				}
				return "";
			}
			set
			{
				this.vUdaloSie = Language.ValBool(value, format_vUdaloSie, this.range_vUdaloSie);
			}
		}

		/// <summary>
		/// Raised by the setters only on change; the setters check for null while no handler is
		/// attached.
		/// </summary>
		public event EventHandler eventUpdate_v_Wersja;
		public event EventHandler eventUpdate_v_Wykonac;
		public event EventHandler eventUpdate_vUdaloSie;

		/// <summary>
		/// Any change to the three variables or the four table fields redraws the editors;
		/// UnregisterUpdateHandlers must remove exactly the same set.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.eventUpdate_v_Wersja += BindControls;
			this.eventUpdate_v_Wykonac += BindControls;
			this.eventUpdate_vUdaloSie += BindControls;

			this.tableparamdodLink4.eventUpdate_Program += BindControls;
			this.tableparamdodLink4.RokS.eventUpdate_Rok += BindControls;
			this.tableparamdodLink4.eventUpdate_Parametr += BindControls;
			this.tableparamdodLink4.Numeryczny.eventUpdate_S_Kwota += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			this.eventUpdate_v_Wersja -= BindControls;
			this.eventUpdate_v_Wykonac -= BindControls;
			this.eventUpdate_vUdaloSie -= BindControls;

			this.tableparamdodLink4.eventUpdate_Program -= BindControls;
			this.tableparamdodLink4.RokS.eventUpdate_Rok -= BindControls;
			this.tableparamdodLink4.eventUpdate_Parametr -= BindControls;
			this.tableparamdodLink4.Numeryczny.eventUpdate_S_Kwota -= BindControls;
		}

		private void RegisterFields()
		{
			// Each Register call gives a display name, a type, a getter, a setter through the
			// property (raising event and dirty flag), a setter that writes the backing field
			// directly, and a dirty-flag query.
			reflect = new FieldStack(this, true);
			reflect.Register("v Wersja", null, typeof(int),
				delegate
				{ return this.v_Wersja; },
				delegate(object val)
				{ this.v_Wersja = (int)val; },
				delegate(object val)
				{ this.field_v_Wersja = (int)val; },
				delegate()
				{ return this.isDirty_v_Wersja; });

			reflect.Register("v Wykonac", null, typeof(bool),
				delegate
				{ return this.v_Wykonac; },
				delegate(object val)
				{ this.v_Wykonac = (bool)val; },
				delegate(object val)
				{ this.field_v_Wykonac = (bool)val; },
				delegate()
				{ return this.isDirty_v_Wykonac; });

			reflect.Register("vUdaloSie", null, typeof(bool),
				delegate
				{ return this.vUdaloSie; },
				delegate(object val)
				{ this.vUdaloSie = (bool)val; },
				delegate(object val)
				{ this.field_vUdaloSie = (bool)val; },
				delegate()
				{ return this.isDirty_vUdaloSie; });


			// The table's fields join the same FieldStack after the local variables.
			tableparamdodLink4.RegisterProgram(reflect);
			tableparamdodLink4.RegisterRokS(reflect);
			tableparamdodLink4.RegisterParametr(reflect);
			tableparamdodLink4.RegisterNumeryczny(reflect);
		}

		/// <summary>
		/// Called after a row is loaded so values read from the database do not count as user
		/// changes.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v_Wersja = false;
			this.isDirty_v_Wykonac = false;
			this.isDirty_vUdaloSie = false;
			this.tableparamdodLink4.ResetDirty();
		}

		/// <summary>
		/// Factory that creates the form with its parent.
		/// </summary>
		public static Sprawdzenie_wersji_BAZ Provide(object parentControl)
		{
			return new Sprawdzenie_wersji_BAZ(parentControl);
		}

		private void TaskInitialize()
		{
			// The Enter key is queued while binding is off, and binding is switched back on
			// afterwards.
			this.executionControl.BindControls = false;
			Keyboard.KeyPut(EventDefs.KeyEnter);
			this.executionControl.BindControls = true;
		}

		public virtual void TaskFinalize()
		{
			// Guarded so a second call, as from Terminate after the form loop, does nothing.
			if (!this.executionControl.IsActive) return;
			this.executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Cleared so RowFinalize runs once for this row.
			this.executionControl.FinalizeRecord = false;

			// Assignment from GUI/File to Application/File
			v_Wersja = (int)tableparamdodLink4.Numeryczny.S_Kwota;
			v_Wykonac = true;
			vUdaloSie = true;

			// Version 0 or below, including a missing row, which DataInitialize defaults to 0,
			// starts the 0 to 1 upgrade. The decimal cast above truncates, so an S_Kwota of 1.75
			// gives 1. Both flags are cleared first so that declining leaves v_Wersja unchanged
			// and skips every later step in this block.
			if (v_Wersja <= 0)
			{
				vUdaloSie = false;
				v_Wykonac = false;

				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The question is shown with v_Wykonac, now false, as its default; the dialog's
				// answer replaces v_Wykonac.
				ProgiTN_decyzja.Run("UWAGA: Zmiana wersji 0 na 1 wymaga zmiany struktury baz..&&Wykonać?", v_Wykonac);
				v_Wykonac = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);

				// After a yes, vUdaloSie is false, so it becomes true only if the conversion
				// program's RET_Czy_sie_udalo reports success.
				if (v_Wykonac) vUdaloSie = !v_Wykonac;

				if (v_Wykonac)
				{
					// A previous instance is terminated before a fresh one is fetched and run.
					if (ProgZ_wersji_0_na_1 != null) ProgZ_wersji_0_na_1.Terminate();
					ProgZ_wersji_0_na_1 = ClassRepository.Repository.Provide<IZ_wersji_0_na_1>(this);
					ProgZ_wersji_0_na_1.Run(vUdaloSie);
					vUdaloSie = ProgZ_wersji_0_na_1.RET_Czy_sie_udalo;
					ProcessKeys(true);
				}

				// Yes was answered but the conversion failed: the message is shown and version 0
				// stays in both the row buffer and v_Wersja.
				if (!vUdaloSie && v_Wykonac)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("WCZYTAJ KOPIE ZBIORÓW. Zmiana struktur nie powiodła się!");
					ProcessKeys(true);
				}

				// On success, 1 goes into the row buffer and into v_Wersja, so the block below
				// offers 1 to 2 in the same pass. Trace: S_Kwota 0, yes, success gives S_Kwota 1
				// and v_Wersja 1, then the second question.
				if (vUdaloSie && v_Wykonac)
				{
					tableparamdodLink4.Numeryczny.S_Kwota
						= Convert.ToDecimal(
							1);
				}

				if (vUdaloSie && v_Wykonac)
				{
					v_Wersja = 1;
				}
			}
			// The parking control is hidden here; PerformGUI makes it visible again.
			this.recordInitControl.Visible = false;
			// Version 1, read from the table or just reached above, gets the same confirm, convert
			// and report sequence for 1 to 2; version 2 or higher skips both blocks. Only the row
			// buffer changes here; InitializeForm writes it.
			if (v_Wersja == 1)
			{
				vUdaloSie = false;
				v_Wykonac = false;

				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("UWAGA: Zmiana wersji 1 na 2 wymaga zmiany struktury baz..&&Wykonać?", v_Wykonac);
				v_Wykonac = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);

				if (v_Wykonac) vUdaloSie = !v_Wykonac;

				if (v_Wykonac)
				{
					if (ProgZ_wersji_1_na_2 != null) ProgZ_wersji_1_na_2.Terminate();
					ProgZ_wersji_1_na_2 = ClassRepository.Repository.Provide<IZ_wersji_1_na_2>(this);
					ProgZ_wersji_1_na_2.Run(vUdaloSie);
					vUdaloSie = ProgZ_wersji_1_na_2.RET_Czy_sie_udalo;
					ProcessKeys(true);
				}

				if (!vUdaloSie && v_Wykonac)
				{
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("WCZYTAJ KOPIE ZBIORÓW. Zmiana struktur nie powiodła się!");
					ProcessKeys(true);
				}

				if (vUdaloSie && v_Wykonac)
				{
					tableparamdodLink4.Numeryczny.S_Kwota
						= Convert.ToDecimal(
							2);
				}

				if (vUdaloSie && v_Wykonac)
				{
					v_Wersja = 2;
				}
			}

			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord keeps a row from being finalized twice when both the form loop and
		/// Terminate call this.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord) return;
			this.executionControl.FinalizeRecord = true;

			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// Columns read from the table; the filter uses only the Min parameters, which
			// DataInitialize fills with fixed key values.
			tableparamdodLink4.SetFields("Program,RokS,Parametr,Numeryczny");
			tableparamdodLink4.CreateTable();
			tableparamdodLink4.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
			tableparamdodLink4.SetOrder(tableparamdodLink4.GetKey(1, true));

			DataSource4tableparamdod = tableparamdodLink4.GetSource();
		}

		/// <summary>
		/// The callbacks are assigned before ShowDialog hands control to the execution control; the
		/// handlers registered here are removed in Terminate.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = this.InitializeForm;
			executionControl.TerminateMethod = this.Terminate;
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// IsTerminating makes this run once; it is reached from InitializeForm, ProcessKeys,
			// PerformGUI and OnClosed, and CloseForm can lead back here through Close and
			// OnClosed.
			if (this.executionControl.IsTerminating) return;
			this.executionControl.IsTerminating = true;

			// Order: finish the row and task, stop the sub-programs, detach handlers, close the
			// form, then drop the data source and the row identity.
			RowFinalize();
			TaskFinalize();

			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			if (ProgZ_wersji_0_na_1 != null) ProgZ_wersji_0_na_1.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgZ_wersji_1_na_2 != null) ProgZ_wersji_1_na_2.Terminate();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();

			DataSource4tableparamdod = null;
			tableparamdodLink4.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set first so CloseForm, reached from Terminate, does not call Close on a form
			// already closing.
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
			if (ProgZ_wersji_0_na_1 != null) ProgZ_wersji_0_na_1.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgZ_wersji_1_na_2 != null) ProgZ_wersji_1_na_2.CloseForm();
			// Closes only while visible and not already inside OnClosed, avoiding a second close.
			if (this.Visible && !this.executionControl.IsOnClosed) Close();
		}

		// Change active form
		private void Sprawdzenie_wersji_BAZ_Click(object sender, EventArgs e)
		{
			if (!this.executionControl.IsActive) return;
			this.executionControl.FocusCurrent();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay blocked while loading and are released on every return path.
			this.executionControl.DisableKeys = true;

			bool found;

			// Loads only while CurrentDataRow is -1; the first load stores RowNumber, so later
			// calls return false, the loop in InitializeForm stops after row 0, and PerformGUI's
			// request for the next row ends the form.
			if (this.executionControl.CurrentDataRow != -1 && 1 == 1)
			{
				this.executionControl.DisableKeys = false;
				return false;
			}

			// Binding is off while DataInitialize fills the fields, then back on.
			this.executionControl.BindControls = false;

			found = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;

			this.executionControl.BindControls = true;

			if (!found)
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}

			// Controls are refreshed, dirty flags are cleared so loaded values are not changes,
			// and controls are refreshed again after keys are re-enabled.
			BindControls();

			ResetDirty();

			this.executionControl.DisableKeys = false;

			BindControls();

			return true;
		}

		/// <summary>
		/// Handlers are detached while the row is read so field assignments do not redraw, and
		/// reattached at the end. It always returns true, so a missing row still counts as loaded,
		/// with defaults.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableparamdodLink4.ResetIdentity();

			if (DataSource4tableparamdod != null)
			{
				// Min and Max get the same value, pinning the query to one key.
				DataSource4tableparamdod.AddQuery("ProgramMin", tableparamdodLink4.PrepareProgram("AMOR"));
				DataSource4tableparamdod.AddQuery("ProgramMax", tableparamdodLink4.PrepareProgram("AMOR"));
				DataSource4tableparamdod.AddQuery("RokSMin", tableparamdodLink4.PrepareRokS(0));
				DataSource4tableparamdod.AddQuery("RokSMax", tableparamdodLink4.PrepareRokS(0));
				DataSource4tableparamdod.AddQuery("ParametrMin", tableparamdodLink4.PrepareParametr("WERSJA"));
				DataSource4tableparamdod.AddQuery("ParametrMax", tableparamdodLink4.PrepareParametr("WERSJA"));
				DataSource4tableparamdod.ReinitSource();
			}

			if (DataSource4tableparamdod != null)
			{
				// Only the first matching row is read.
				if (DataSource4tableparamdod.HasRow(0))
				{
					DataRowView _tableparamdodLink4 = DataSource4tableparamdod.ReadRow(0);
					tableparamdodLink4.ReadIdentity(_tableparamdodLink4);
					tableparamdodLink4.ReadProgram(_tableparamdodLink4);
					tableparamdodLink4.ReadRokS(_tableparamdodLink4);
					tableparamdodLink4.ReadParametr(_tableparamdodLink4);
					tableparamdodLink4.ReadNumeryczny(_tableparamdodLink4);
				}
				else
				{
					// No stored row: defaults for the key with S_Kwota 0, which RowInitialize
					// treats as version 0.
					tableparamdodLink4.ResetIdentity();
					tableparamdodLink4.Program = "AMOR";
					tableparamdodLink4.RokS.Rok = 0;
					tableparamdodLink4.Parametr = "WERSJA";
					tableparamdodLink4.Numeryczny.S_Kwota = (decimal)(0);
				}
			}


			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles at most one buffered key per pass, then calls itself for the rest; recursion
		/// ends, returning false, when the buffer is empty or keys are refused. It returns true
		/// only from the next-field branch when focus moved and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			string strKey;

			try
			{
				// Open dialog sub-programs see the keys first.
				if (ProgiTN_decyzja != null)
				 ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				 ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);



				// Keys that arrive when the form cannot accept them are discarded.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				this.executionControl.DisableKeys = true;

				strKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(strKey))
				{
					return false;
				}

				strKey = Keyboard.PoolKeyBuffer();
				// Keys consumed by the main program are not handled here.
				if (Main_Program.This.ProcessKeys(strKey, this))
				{
					strKey = null;
				}


				if (Keyboard.IsEventKey(strKey, EventDefs.EventClose))
				{
					this.Terminate();
					strKey = null;
				}

				// Cancel and refresh reopen the table and reload row 0; if a row is already
				// loaded, RowLoadData returns false and the form terminates instead.
				if (Keyboard.IsEventKey(strKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					strKey = null;
				}

				if (Keyboard.IsEventKey(strKey, EventDefs.EventExit))
				{
					this.Terminate();
					strKey = null;
				}

				if (Keyboard.IsEventKey(strKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					strKey = null;
				}

				if (Keyboard.IsEventKey(strKey, EventDefs.EventPreviousField))
				{
					// Moves back with Shift+Tab only if the active control does not use the key
					// itself.
					if (!Keyboard.AcceptsKey(strKey, this.ActiveControl)) Keyboard.SendShiftTabKey();
					strKey = null;
				}

				if (Keyboard.IsEventKey(strKey, EventDefs.EventNextField))
				{
					if (Keyboard.AcceptsKey(strKey, this.ActiveControl)) {
					} else {
						// From ProcessCmdKey (sendKeyBack false), a successful move reports the
						// key as handled.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if (!sendKeyBack) return true;
					}
					strKey = null;
				}

				// Whatever is left goes to the global handler, and a key still unhandled is resent
				// when sendKeyBack is true.
				strKey = GlobalEventHandler.HandleGlobalEvents(strKey);
                if (sendKeyBack && strKey != null) Keyboard.SendKeys(strKey);
			}
			finally
			{
				// Keys are re-enabled even when a branch returns early or throws.
				this.executionControl.DisableKeys = false;
			}

			ProcessKeys(sendKeyBack);

			return false;
		}

		private void InitializeForm()
		{
			// The execution control stays on the FormStack for the whole loop and is removed after
			// Terminate.
			FormStack.Stack.Add(this.executionControl);

			this.TaskInitialize();
			this.InitDatabase();
			// Because RowLoadData refuses after the first row, the loop body runs for row 0 only.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();

				// The row is written in each of the four modes.
				if (this.executionControl.IsCreateMode) {
				tableparamdodLink4.Write();
				}
				if (this.executionControl.IsUpdateMode) {
				tableparamdodLink4.Write();
				}
				if (this.executionControl.IsSelectMode) {
				tableparamdodLink4.Write();
				}
				if (this.executionControl.IsDeleteMode) {
				tableparamdodLink4.Write();
				}
				this.executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if (this.Visible) Close();
		}

		private void Sprawdzenie_wersji_BAZ_Shown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only reaching the last tab stop matters: the cursor is parked on recordInitControl and
		/// the next row is requested, and a failed load ends the form. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);

				if (!RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					this.Terminate();
				}
				return true;
			}

			return true;
		}

		private void Sprawdzenie_wersji_BAZ_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// With KeyPreview on, keys reach here first; each is queued and processed without
			// being resent.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Skips before Run creates executionControl and while a load turns binding off;
			// editors become read-only in select mode.
			if (this.executionControl == null || !this.executionControl.BindControls) return;

			// Assignment from Application/File to GUI/File
			EdittableparamdodLink4_Numeryczny_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
			// SetValueIfDifferent writes only values that changed.
			decimal control__EdittableparamdodLink4_Numeryczny_S_Kwota = tableparamdodLink4.Numeryczny.S_Kwota;
			EdittableparamdodLink4_Numeryczny_S_Kwota.SetValueIfDifferent(control__EdittableparamdodLink4_Numeryczny_S_Kwota);
			Editv_Wersja.ReadOnly = this.executionControl.IsSelectMode;
			decimal control__Editv_Wersja = (decimal)this.v_Wersja;
			Editv_Wersja.SetValueIfDifferent(control__Editv_Wersja);

			Runtime.UpdateActiveControl(this);
		}

		// ****************************************************************************
		// Input validation for Editor component: EdittableparamdodLink4_Numeryczny_S_Kwota
		// ****************************************************************************

		private void EdittableparamdodLink4_Numeryczny_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			// The status message is cleared only when focus moved to a different control.
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableparamdodLink4_Numeryczny_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			// The S_Kwota editor is disabled in InitializeComponent, so this copy back to the
			// table does not happen while that holds; the flow still runs.
			if (this.executionControl.BindControls && this.EdittableparamdodLink4_Numeryczny_S_Kwota.Enabled && !this.EdittableparamdodLink4_Numeryczny_S_Kwota.ReadOnly && this.EdittableparamdodLink4_Numeryczny_S_Kwota.IsUserModified)
			{
				tableparamdodLink4.Numeryczny.S_Kwota = EdittableparamdodLink4_Numeryczny_S_Kwota.Value;
			}

			this.executionControl.PreviousControl = EdittableparamdodLink4_Numeryczny_S_Kwota;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		// ****************************************************************************
		// Input validation for Editor component: Editv_Wersja
		// ****************************************************************************

		private void Editv_Wersja_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;

			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Wersja_Validated(object sender, System.EventArgs e)
		{
			// User edits reach v_Wersja through the property only when binding is on and the
			// editor is enabled, writable and modified; the decimal is cast to int.
			if (this.executionControl.BindControls && this.Editv_Wersja.Enabled && !this.Editv_Wersja.ReadOnly && this.Editv_Wersja.IsUserModified)
			{
				this.v_Wersja = (int)Editv_Wersja.Value;
			}

			this.executionControl.PreviousControl = Editv_Wersja;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The flow runs only the first time this control is validated after another one.
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the keyboard layer marks to ignore go straight to the base handler.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			// True from ProcessKeys means the key was consumed.
			if (ProcessKeys(false)) return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Editv_Wersja allows 0 to 99999 and is the only editor that is a tab stop; the two
		/// parking controls sit off-screen at TabIndex 0 and 12.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelNumeryczny = new KMPRuntime.UI.WideLabel();
			this.EdittableparamdodLink4_Numeryczny_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelv_Wersja = new KMPRuntime.UI.WideLabel();
			this.Editv_Wersja = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelNumeryczny
			// 
			this.LabelNumeryczny.AllowBreak = true;
			this.LabelNumeryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumeryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNumeryczny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumeryczny.Location = new System.Drawing.Point(10, 260);
			this.LabelNumeryczny.Name = "LabelNumeryczny";
			this.LabelNumeryczny.Size = new System.Drawing.Size(62, 13);
			this.LabelNumeryczny.TabIndex = 0;
			this.LabelNumeryczny.TabStop = false;
			this.LabelNumeryczny.Text = "Numeryczny";
			// 
			// EdittableparamdodLink4_Numeryczny_S_Kwota
			// 
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.DecimalPlaces = 2;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Enabled = false;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Location = new System.Drawing.Point(78, 260);
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Name = "EdittableparamdodLink4_Numeryczny_S_Kwota";
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Size = new System.Drawing.Size(114, 16);
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.TabIndex = 9;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.TabStop = false;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.ThousandsSeparator = true;
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Enter += new System.EventHandler(this.EdittableparamdodLink4_Numeryczny_S_Kwota_Enter);
			this.EdittableparamdodLink4_Numeryczny_S_Kwota.Validated += new System.EventHandler(this.EdittableparamdodLink4_Numeryczny_S_Kwota_Validated);
			// 
			// Labelv_Wersja
			// 
			this.Labelv_Wersja.AllowBreak = true;
			this.Labelv_Wersja.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelv_Wersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelv_Wersja.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelv_Wersja.Location = new System.Drawing.Point(10, 286);
			this.Labelv_Wersja.Name = "Labelv_Wersja";
			this.Labelv_Wersja.Size = new System.Drawing.Size(48, 13);
			this.Labelv_Wersja.TabIndex = 0;
			this.Labelv_Wersja.TabStop = false;
			this.Labelv_Wersja.Text = "v Wersja";
			// 
			// Editv_Wersja
			// 
			this.Editv_Wersja.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Wersja.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Wersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Wersja.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Wersja.Location = new System.Drawing.Point(62, 286);
			this.Editv_Wersja.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.Editv_Wersja.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Editv_Wersja.Name = "Editv_Wersja";
			this.Editv_Wersja.Size = new System.Drawing.Size(44, 16);
			this.Editv_Wersja.TabIndex = 1;
			this.Editv_Wersja.TabStop = true;
			this.Editv_Wersja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Wersja.Enter += new System.EventHandler(this.Editv_Wersja_Enter);
			this.Editv_Wersja.Validated += new System.EventHandler(this.Editv_Wersja_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 12;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Sprawdzenie_wersji_BAZ
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(191, 302);
			this.Controls.Add(this.Editv_Wersja);
			this.Controls.Add(this.Labelv_Wersja);
			this.Controls.Add(this.EdittableparamdodLink4_Numeryczny_S_Kwota);
			this.Controls.Add(this.LabelNumeryczny);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Sprawdzenie_wersji_BAZ";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Sprawdzenie wersji BAZ";
			this.Click += new System.EventHandler(this.Sprawdzenie_wersji_BAZ_Click);
			this.Shown += new System.EventHandler(this.Sprawdzenie_wersji_BAZ_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
