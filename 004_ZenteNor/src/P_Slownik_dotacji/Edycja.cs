/*
 * Edits one subsidy for the list window that opens it. Run(bool?) sets the mode, and
 * ExecutionControl's dialog calls InitializeForm, which loads the list's current row when
 * changing, checks the dictionary right and locks the symbol. O.K. refuses a repeated symbol when
 * adding. RowFinalize then copies the editors into the fields, passes the symbol and name to the
 * list program and runs Zapisz. Terminate closes any child tasks and the form; a flag keeps it
 * from running twice.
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

namespace ZenteNor.P_Slownik_dotacji
{
	/// <summary>
	/// The entry of one subsidy: its symbol (fixed when an existing one is changed, P_Modyfikacja),
	/// name and description. O.K. hands the symbol to the list (v0_SyDotac, v0_NaDotac,
	/// v0_modyfikacja) and saves it through Zapisz; Esc or Anuluj leaves without saving. Without the
	/// right to change dictionaries it only tells so.
	/// </summary>
	public class Edycja : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		public bool P_Modyfikacja;
		public Zapisz TaskZapisz;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		private DataSySlownik data_v_Kod = new DataSySlownik();
		private Datanazwa_1 data_v_NaDotac = new Datanazwa_1();
		private DataS_Opis data_v_Opis = new DataS_Opis();
		public TextEditor Editv_Kod_SySlownik;
		public TextEditor Editv_NaDotac_nazwa_1;
		public TextEditor Editv_Opis_S_Opis;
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

		public virtual DataSySlownik v_Kod { get { return data_v_Kod; } }
		public virtual Datanazwa_1 v_NaDotac { get { return data_v_NaDotac; } }
		public virtual DataS_Opis v_Opis { get { return data_v_Opis; } }

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_Kod.Register(reflect, "v-Kod");
			data_v_NaDotac.Register(reflect, "v-NaDotac");
			data_v_Opis.Register(reflect, "v-Opis");
		}

		public static Edycja Provide(Obsluga_wykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		private void TaskInitialize()
		{
			if (P_Modyfikacja)
			{
				// The values come from parent.tableAMSDotac, so the list must have read its
				// current row before running this form with P_Modyfikacja true.
				v_Kod.SySlownik = parent.tableAMSDotac.SyDotac;
				v_NaDotac.nazwa_1 = parent.tableAMSDotac.NaDotac;
				v_Opis.S_Opis = parent.tableAMSDotac.Opis;
			}
			if (!Users.HasRight(AccessRights.ST_MODYKLA))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				// InitializeForm takes this queued Esc through PoolEscKey right after
				// TaskInitialize returns and terminates the form before anything can be typed.
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}

		/// <summary>O.K.: the typed values, handed to the list, then saved by Zapisz (a blank symbol is not saved).</summary>
		public virtual void RowFinalize()
		{
			v_Kod.SySlownik = Editv_Kod_SySlownik.Text;
			v_NaDotac.nazwa_1 = Editv_NaDotac_nazwa_1.Text;
			v_Opis.S_Opis = Editv_Opis_S_Opis.Text;
			// A blank or all-space symbol leaves the list program's fields and v0_modyfikacja as
			// they were and runs no Zapisz, yet ButtonO_K__Click still closes the window
			// afterwards.
			if (Strings.StrEquals(Strings.STrim(v_Kod.SySlownik), ""))
				return;
			parent.parent.v0_SyDotac.SySlownik = v_Kod.SySlownik;
			parent.parent.v0_NaDotac.nazwa_1 = v_NaDotac.nazwa_1;
			// Set only after a non-blank symbol, so it marks a real save for the list program.
			parent.parent.v0_modyfikacja = true;
			TaskZapisz = Zapisz.Provide(this);
			TaskZapisz.Run();
		}

		private void InitializeForm()
		{
			TaskInitialize();
			Editv_Kod_SySlownik.SetTextIfDifferent(v_Kod.SySlownik);
			Editv_NaDotac_nazwa_1.SetTextIfDifferent(v_NaDotac.nazwa_1);
			Editv_Opis_S_Opis.SetTextIfDifferent(v_Opis.S_Opis);
			// In change mode the symbol is the entry's key and cannot be edited; only the name and
			// description can change.
			Editv_Kod_SySlownik.Enabled = !P_Modyfikacja;
			// True only when an Esc is waiting, as TaskInitialize queues one when the user lacks
			// the right.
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
			// Terminate is reached from Esc, both buttons and OnClosed. Its own CloseForm leads
			// back here through Close and OnClosed, and this flag makes that second call return at
			// once.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskZapisz != null) TaskZapisz.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so CloseForm does not call Close again on a form that is
			// already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Only the message program receives keys; Zapisz does not.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Esc is caught here before any editor sees it, so it leaves without RowFinalize and
			// saves nothing.
			if (keyData == Keys.Escape)
			{
				Terminate();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>Whether the list's year has a subsidy of that symbol.</summary>
		private bool DotacjaJest(string symbol)
		{
			TableAMSDotac dotacje = new TableAMSDotac();
			dotacje.SetFields("Rok,SyDotac");
			dotacje.CreateTable();
			// Only whether a row exists matters, so two fields are enough; the year comes from the
			// list program, as in RowFinalize.
			dotacje.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
			DataEngine zrodlo = dotacje.GetSource();
			zrodlo.AddQuery("RokMin", dotacje.PrepareRok(parent.parent.v0_Rok.Rok));
			zrodlo.AddQuery("SyDotacMin", dotacje.PrepareSyDotac(symbol));
			zrodlo.InitSource();
			return zrodlo.HasRow(0);
		}

		/// <summary>
		/// O.K. saves the subsidy; a new one under a symbol the year has already keeps the window open
		/// on the symbol, as the other dictionaries' entries refuse a repeated code.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// In change mode the check is skipped, because the fixed symbol is already the year's
			// own entry.
			if (!P_Modyfikacja && DotacjaJest(Editv_Kod_SySlownik.Text))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie " + Editv_Kod_SySlownik.Text + " już występuje");
				Runtime.Focus(Editv_Kod_SySlownik);
				return;
			}
			RowFinalize();
			Terminate();
		}

		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			Terminate();
		}

		private void AddField(string label, TextEditor editor, int y, int width, string mask)
		{
			WideLabel caption = new WideLabel();
			caption.Text = label;
			caption.Location = new System.Drawing.Point(12, y + 2);
			caption.Size = new System.Drawing.Size(80, 13);
			caption.TabStop = false;
			this.Controls.Add(caption);
			editor.Mask = mask;
			editor.Location = new System.Drawing.Point(96, y);
			editor.Size = new System.Drawing.Size(width, 20);
			// The label is added first, so the editor's index is the odd count before it: Symbol
			// 1, Nazwa 3, Opis 5. These come before the buttons' 20 and 21, giving tab order in
			// call order.
			editor.TabIndex = this.Controls.Count;
			this.Controls.Add(editor);
		}

		private void InitializeComponent()
		{
			this.Editv_Kod_SySlownik = new TextEditor();
			this.Editv_NaDotac_nazwa_1 = new TextEditor();
			this.Editv_Opis_S_Opis = new TextEditor();
			this.ButtonO_K_ = new WideButton();
			this.ButtonAnuluj = new WideButton();
			this.SuspendLayout();
			AddField("Symbol", this.Editv_Kod_SySlownik, 12, 60, "UUUUUU");
			AddField("Nazwa", this.Editv_NaDotac_nazwa_1, 38, 230, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			AddField("Opis", this.Editv_Opis_S_Opis, 64, 420, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Location = new System.Drawing.Point(336, 100);
			this.ButtonO_K_.Size = new System.Drawing.Size(85, 23);
			this.ButtonO_K_.TabIndex = 20;
			this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
			this.ButtonAnuluj.Text = "Anuluj";
			this.ButtonAnuluj.Location = new System.Drawing.Point(431, 100);
			this.ButtonAnuluj.Size = new System.Drawing.Size(85, 23);
			this.ButtonAnuluj.TabIndex = 21;
			this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.ButtonAnuluj);
			this.ClientSize = new System.Drawing.Size(530, 136);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Edycja";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Dotacja";
			this.ResumeLayout(false);
		}
	}
}
