/*
 * Edits one cost centre in a modal dialog opened by the list window passed as parent. Run hands
 * InitializeForm to ExecutionControl as the form initialisation step. InitializeForm fills the
 * data holders through TaskInitialize and copies them into the editors, and it locks plant and
 * number when P_Modyfikacja is set. On O.K., a new centre's key is checked against the table for
 * the year held by the list's own parent. RowFinalize then copies the editor values into the
 * holders and into that parent's v0_ fields, and runs Zapisz. Terminate ends any child task that
 * was started and closes the form, and IsTerminating keeps it to one run although OnClosed calls
 * it again.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Const;

namespace ZenteNor.P_Stanowiska_kosztow
{
	/// <summary>
	/// The entry of one cost centre: the plant and the centre number (fixed when an existing centre
	/// is changed, P_Modyfikacja), its name, address and three lines of description. O.K. hands the
	/// centre to the list (v0_SyZak, v0_SyStan, v0_NaStan, v_modyfikacja) and saves it through Zapisz;
	/// Esc or Anuluj leaves without saving. Without the right to change dictionaries it only tells so.
	/// </summary>
	public class Edycja : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// The list window. TaskInitialize reads its current row, and RowFinalize and
		/// StanowiskoJest reach through it to its own parent for the year and the returned v0_
		/// values.
		/// </summary>
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		/// <summary>
		/// True when an existing centre is changed. Run(bool?) sets it before the form starts, and
		/// it locks the plant and number editors and skips the duplicate check on O.K.
		/// </summary>
		public bool P_Modyfikacja;
		/// <summary>
		/// Created only in RowFinalize, so it stays null until O.K. succeeds and Terminate checks
		/// it before use.
		/// </summary>
		public Zapisz TaskZapisz;
		/// <summary>
		/// Created only when the user lacks the dictionary right, and ProcessKeys forwards keys to
		/// it while it exists.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		private DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v_SyStan = new DataKonto_anal_();
		private Datanazwa_1 data_v_NaStan = new Datanazwa_1();
		private DataUlica data_v_AdStan = new DataUlica();
		private DataKomentarz data_v_Opis1 = new DataKomentarz();
		private DataKomentarz data_v_Opis2 = new DataKomentarz();
		private DataKomentarz data_v_Opis3 = new DataKomentarz();
		public NumberEditor Editv_SyZak_SY_zakladu_Z;
		public NumberEditor Editv_SyStan_Konto_anal_;
		public TextEditor Editv_NaStan_nazwa_1;
		public TextEditor Editv_AdStan_Ulica;
		public TextEditor Editv_Opis1_Komentarz;
		public TextEditor Editv_Opis2_Komentarz;
		public TextEditor Editv_Opis3_Komentarz;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;

		public Edycja()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Edycja(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataSY_zakladu_Z v_SyZak { get { return data_v_SyZak; } }
		public virtual DataKonto_anal_ v_SyStan { get { return data_v_SyStan; } }
		public virtual Datanazwa_1 v_NaStan { get { return data_v_NaStan; } }
		public virtual DataUlica v_AdStan { get { return data_v_AdStan; } }
		public virtual DataKomentarz v_Opis1 { get { return data_v_Opis1; } }
		public virtual DataKomentarz v_Opis2 { get { return data_v_Opis2; } }
		public virtual DataKomentarz v_Opis3 { get { return data_v_Opis3; } }

		/// <summary>
		/// Each holder is registered under its hyphenated name. Both constructors do this after
		/// InitializeComponent, before Run can start the task.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_SyZak.Register(reflect, "v-SyZak");
			data_v_SyStan.Register(reflect, "v-SyStan");
			data_v_NaStan.Register(reflect, "v-NaStan");
			data_v_AdStan.Register(reflect, "v-AdStan");
			data_v_Opis1.Register(reflect, "v-Opis1");
			data_v_Opis2.Register(reflect, "v-Opis2");
			data_v_Opis3.Register(reflect, "v-Opis3");
		}

		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		/// <summary>A change starts from the list's current centre; a new centre from the list's plant.</summary>
		private void TaskInitialize()
		{
			if (P_Modyfikacja)
			{
				v_SyZak.SY_zakladu_Z = (int)parent.tableAMStanKosz.SyZak;
				v_SyStan.Konto_anal_ = (int)parent.tableAMStanKosz.SyStan;
				v_NaStan.nazwa_1 = parent.tableAMStanKosz.NaStan;
				v_AdStan.Ulica = parent.tableAMStanKosz.AdStan;
				v_Opis1.Komentarz = parent.tableAMStanKosz.Opis1;
				v_Opis2.Komentarz = parent.tableAMStanKosz.Opis2;
				v_Opis3.Komentarz = parent.tableAMStanKosz.Opis3;
			}
			else
				v_SyZak.SY_zakladu_Z = (int)parent.tableAMStanKosz.SyZak;
			// The Esc put into the key buffer here is taken by InitializeForm right after
			// TaskInitialize returns, which then calls Terminate, so the dialog closes once the
			// message has been shown.
			if (!Users.HasRight(AccessRights.ST_MODYIND))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słowników");
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}

		/// <summary>O.K.: the typed values, handed to the list, then saved by Zapisz.</summary>
		public virtual void RowFinalize()
		{
			// Values are cast to int, and the editor maxima of 999 and 9999999 keep them within
			// that range.
			v_SyZak.SY_zakladu_Z = (int)Editv_SyZak_SY_zakladu_Z.Value;
			v_SyStan.Konto_anal_ = (int)Editv_SyStan_Konto_anal_.Value;
			v_NaStan.nazwa_1 = Editv_NaStan_nazwa_1.Text;
			v_AdStan.Ulica = Editv_AdStan_Ulica.Text;
			v_Opis1.Komentarz = Editv_Opis1_Komentarz.Text;
			v_Opis2.Komentarz = Editv_Opis2_Komentarz.Text;
			v_Opis3.Komentarz = Editv_Opis3_Komentarz.Text;
			parent.parent.v0_SyZak.SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
			parent.parent.v0_SyStan.Konto_anal_ = v_SyStan.Konto_anal_;
			parent.parent.v0_NaStan.nazwa_1 = v_NaStan.nazwa_1;
			parent.parent.v_modyfikacja = true;
			TaskZapisz = Zapisz.Provide(this);
			TaskZapisz.Run();
			// Any Esc still pending in the key buffer is taken off here after the save.
			Keyboard.PoolEscKey();
		}

		private void InitializeForm()
		{
			TaskInitialize();
			Editv_SyZak_SY_zakladu_Z.SetValueIfDifferent(v_SyZak.SY_zakladu_Z);
			Editv_SyStan_Konto_anal_.SetValueIfDifferent(v_SyStan.Konto_anal_);
			Editv_NaStan_nazwa_1.SetTextIfDifferent(v_NaStan.nazwa_1);
			Editv_AdStan_Ulica.SetTextIfDifferent(v_AdStan.Ulica);
			Editv_Opis1_Komentarz.SetTextIfDifferent(v_Opis1.Komentarz);
			Editv_Opis2_Komentarz.SetTextIfDifferent(v_Opis2.Komentarz);
			Editv_Opis3_Komentarz.SetTextIfDifferent(v_Opis3.Komentarz);
			// With P_Modyfikacja set, plant and number cannot be edited, so an existing centre
			// keeps the key read from the list.
			Editv_SyZak_SY_zakladu_Z.Enabled = !P_Modyfikacja;
			Editv_SyStan_Konto_anal_.Enabled = !P_Modyfikacja;
			if (Keyboard.PoolEscKey())
				Terminate();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>Null keeps the current mode.</summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null)
				P_Modyfikacja = (bool)ParamP_Modyfikacja;
			Run();
		}

		public virtual void Terminate()
		{
			// Returns at once if Run never created executionControl or teardown has already begun.
			// OnClosed calls this again after CloseForm closes the form.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// Each child task is present only if RowFinalize or the missing-right path created it.
			if (TaskZapisz != null) TaskZapisz.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// Within OnClosed the form is already closing, so no second Close is requested.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys reach only the message program while it exists, and the method returns false in
			// every case.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape ends the dialog without saving, and returning true stops any further
			// handling. This key never goes through the key buffer.
			if (keyData == Keys.Escape)
			{
				Terminate();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>Whether the plant has a centre of that number in the list's year.</summary>
		private bool StanowiskoJest(int zaklad, int stanowisko)
		{
			TableAMStanKosz stanowiska = new TableAMStanKosz();
			stanowiska.SetFields("Rok,SyZak,SyStan");
			stanowiska.CreateTable();
			// All three columns must match. For plant 3 and centre 120, HasRow(0) is true only if
			// centre 120 of plant 3 is already stored for that year.
			stanowiska.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			DataEngine zrodlo = stanowiska.GetSource();
			zrodlo.AddQuery("RokMin", stanowiska.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
			zrodlo.AddQuery("SyZakMin", stanowiska.PrepareSyZak((decimal)zaklad));
			zrodlo.AddQuery("SyStanMin", stanowiska.PrepareSyStan((decimal)stanowisko));
			zrodlo.InitSource();
			return zrodlo.HasRow(0);
		}

		/// <summary>
		/// O.K. saves the centre; a new centre under a number the plant has already keeps the window
		/// open on the number, as the plants' and the persons' entries refuse a repeated code.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// In change mode the key is locked and belongs to the centre being edited, so the
			// lookup is skipped.
			if (!P_Modyfikacja && StanowiskoJest((int)Editv_SyZak_SY_zakladu_Z.Value, (int)Editv_SyStan_Konto_anal_.Value))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Takie stanowisko już występuje w słowniku");
				Runtime.Focus(Editv_SyStan_Konto_anal_);
				return;
			}
			// The editors are read in RowFinalize before Terminate closes the form.
			RowFinalize();
			Terminate();
		}

		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			Terminate();
		}

		/// <summary>
		/// Puts the caption at x 12, two pixels lower than its editor at x 126. Each editor's
		/// TabIndex is the control count after its caption is added: the first call gives 1, the
		/// second 3, and the seven calls give 1 to 13. Tab order therefore follows call order and
		/// ends before the buttons at 20 and 21.
		/// </summary>
		private void AddField(string label, TextEditor editor, int y, int width, string mask)
		{
			WideLabel caption = new WideLabel();
			caption.Text = label;
			caption.Location = new System.Drawing.Point(12, y + 2);
			caption.Size = new System.Drawing.Size(110, 13);
			caption.TabStop = false;
			this.Controls.Add(caption);
			if (mask != null)
				editor.Mask = mask;
			editor.Location = new System.Drawing.Point(126, y);
			editor.Size = new System.Drawing.Size(width, 20);
			editor.TabIndex = this.Controls.Count;
			this.Controls.Add(editor);
		}

		/// <summary>
		/// The number editors get their maxima before AddField places them. Controls start empty
		/// here, which the tab numbering in AddField depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.Editv_SyZak_SY_zakladu_Z = new NumberEditor();
			this.Editv_SyStan_Konto_anal_ = new NumberEditor();
			this.Editv_NaStan_nazwa_1 = new TextEditor();
			this.Editv_AdStan_Ulica = new TextEditor();
			this.Editv_Opis1_Komentarz = new TextEditor();
			this.Editv_Opis2_Komentarz = new TextEditor();
			this.Editv_Opis3_Komentarz = new TextEditor();
			this.ButtonO_K_ = new WideButton();
			this.ButtonAnuluj = new WideButton();
			this.SuspendLayout();
			this.Editv_SyZak_SY_zakladu_Z.Maximum = 999;
			this.Editv_SyStan_Konto_anal_.Maximum = 9999999;
			AddField("Zakład", this.Editv_SyZak_SY_zakladu_Z, 12, 40, null);
			AddField("Stanowisko", this.Editv_SyStan_Konto_anal_, 38, 70, null);
			AddField("Nazwa stanowiska", this.Editv_NaStan_nazwa_1, 64, 230, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			AddField("Adres", this.Editv_AdStan_Ulica, 90, 230, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			AddField("Opis", this.Editv_Opis1_Komentarz, 116, 420, null);
			AddField("", this.Editv_Opis2_Komentarz, 142, 420, null);
			AddField("", this.Editv_Opis3_Komentarz, 168, 420, null);
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Location = new System.Drawing.Point(366, 204);
			this.ButtonO_K_.Size = new System.Drawing.Size(85, 23);
			this.ButtonO_K_.TabIndex = 20;
			this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
			this.ButtonAnuluj.Text = "Anuluj";
			this.ButtonAnuluj.Location = new System.Drawing.Point(461, 204);
			this.ButtonAnuluj.Size = new System.Drawing.Size(85, 23);
			this.ButtonAnuluj.TabIndex = 21;
			this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.ButtonAnuluj);
			this.ClientSize = new System.Drawing.Size(560, 240);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Edycja";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Stanowisko kosztów";
			this.ResumeLayout(false);
		}
	}
}
