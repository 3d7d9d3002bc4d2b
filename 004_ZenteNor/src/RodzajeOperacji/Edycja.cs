/*
 * Edits one row of the operation kinds for the list form that opens it (ObslugaWykazu), reading
 * the current row from that parent when changing. Run checks the right, loads the fields and shows
 * the dialog. OK copies the editors into the v_ fields and validates them through Blad, which ends
 * with the JestJuz query for new kinds. It then saves through Zapisz and writes the symbol, kind
 * and name into the procedure's v0_ fields. Terminate is guarded by IsTerminating, so the Esc,
 * Anuluj, OK and window-closing paths all end it only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Const;

namespace ZenteNor.RodzajeOperacji
{
	/// <summary>
	/// Adding (F4) or changing (Enter) one operation kind of the list: its symbol and kind (P - receipt,
	/// R - disposal, S - special; fixed when changing), name and two description lines. OK saves it
	/// through Zapisz and hands the kind back to the procedure with v0_modyfikacja set, so the list
	/// opens again at it. A new symbol that stands in the year under the same kind, an empty symbol or
	/// name, or another kind letter are refused. Without the right to change dictionaries nothing is
	/// edited.
	/// </summary>
	public class Edycja : Form
	{
		/// <summary>
		/// Each format is as long as its editor's MaxLength (6, 1 and 30), so ZeroStr gives values
		/// of the width the editors allow.
		/// </summary>
		private const string format_v_SyOper = "UUUUUU";
		private const string format_v_RoOper = "U";
		private const string format_v_NaOper = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public ObslugaWykazu parent;

		public bool P_Modyfikacja;
		public string v_SyOper = Language.ZeroStr("", format_v_SyOper);
		public string v_RoOper = Language.ZeroStr("", format_v_RoOper);
		public string v_NaOper = Language.ZeroStr("", format_v_NaOper);
		public string v_Opis_1 = "";
		public string v_Opis_2 = "";

		public Zapisz TaskZapisz;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		private TextEditor EditSyOper;
		private TextEditor EditRoOper;
		private TextEditor EditNaOper;
		private TextEditor EditOpis1;
		private TextEditor EditOpis2;
		private WideButton ButtonOK;
		private WideButton ButtonAnuluj;

		public Edycja()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Edycja(ObslugaWykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public static Edycja Provide(ObslugaWykazu parentControl)
		{
			return new Edycja(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public virtual void Run()
		{
			Run(false);
		}

		/// <summary>
		/// A null argument keeps the P_Modyfikacja already set; Run() passes false, so it always
		/// adds.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null)
			{
				P_Modyfikacja = (bool)ParamP_Modyfikacja;
			}
			executionControl = new ExecutionControl(P_Modyfikacja ? 'M' : 'C', true, true, true, true);
			// The right is checked before the parent's row is read or the dialog is shown.
			// Terminate still runs because executionControl already exists, and CloseForm skips
			// Close since the form was never shown.
			if (!Users.HasRight(AccessRights.ST_MODSLIN))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				Terminate();
				return;
			}
			// Only a change copies the parent's current row; a new kind starts from the empty
			// formatted defaults.
			if (P_Modyfikacja)
			{
				v_SyOper = parent.tableSOperacji.SyOper.SySlownik;
				v_RoOper = parent.tableSOperacji.RodzOper;
				v_NaOper = parent.tableSOperacji.NaOper.nazwa_1;
				v_Opis_1 = parent.tableSOperacji.Opis1.S_Opis;
				v_Opis_2 = parent.tableSOperacji.Opis2.S_Opis;
			}
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			EditSyOper.Text = Strings.STrim(v_SyOper);
			EditRoOper.Text = Strings.STrim(v_RoOper);
			EditNaOper.Text = Strings.STrim(v_NaOper);
			EditOpis1.Text = Strings.STrim(v_Opis_1);
			EditOpis2.Text = Strings.STrim(v_Opis_2);
			// When changing, symbol and kind are fixed, because together with the year they
			// identify the row.
			EditSyOper.ReadOnly = P_Modyfikacja;
			EditRoOper.ReadOnly = P_Modyfikacja;
		}

		/// <summary>
		/// The reason the edited kind can't be saved, or null.
		/// </summary>
		private string Blad()
		{
			// The checks run in order and return the first message, so a new kind with an empty
			// symbol never reaches the query in JestJuz.
			if (Strings.SLength(Strings.STrim(v_SyOper)) == 0)
			{
				return "Symbol operacji nie może być pusty";
			}
			// v_RoOper is formatted to one character, so only these three letters pass.
			if (!Strings.StrEquals(v_RoOper, "P") && !Strings.StrEquals(v_RoOper, "R") && !Strings.StrEquals(v_RoOper, "S"))
			{
				return "Rodzaj operacji: P - przychód, R - rozchód, S - specjalny";
			}
			if (Strings.SLength(Strings.STrim(v_NaOper)) == 0)
			{
				return "Nazwa operacji nie może być pusta";
			}
			// Only new kinds are checked for duplicates, because a change cannot alter the symbol
			// or kind.
			if (!P_Modyfikacja && JestJuz())
			{
				return "Taki symbol operacji już istnieje";
			}
			return null;
		}

		/// <summary>True when the year holds the symbol under the kind already.</summary>
		private bool JestJuz()
		{
			RalsaDex.TableSOperacji table = new RalsaDex.TableSOperacji();
			table.SetFields("Rok,SyOper,RodzOper");
			table.CreateTable();
			table.SetWhereFilter("(Rok = @RokMin) AND (SyOper = @SyOperMin) AND (RodzOper = @RodzOperMin)");
			KMPRuntime.Database.DataEngine source = table.GetSource();
			// The year comes from the procedure two levels up (parent.parent), the same year the
			// list filters on.
			source.AddQuery("RokMin", table.PrepareRok((decimal)parent.parent.v0_Rok));
			source.AddQuery("SyOperMin", table.PrepareSyOper(v_SyOper));
			source.AddQuery("RodzOperMin", table.PrepareRodzOper(v_RoOper));
			source.InitSource();
			// HasRow(0) is true when the filter matched at least one row.
			return source.HasRow(0);
		}

		/// <summary>OK: the fields are taken, checked and saved; the list opens again at the kind.</summary>
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			v_SyOper = Language.ZeroStr(EditSyOper.Text, format_v_SyOper);
			v_RoOper = Language.ZeroStr(EditRoOper.Text, format_v_RoOper);
			v_NaOper = Language.ZeroStr(EditNaOper.Text, format_v_NaOper);
			// The description lines are taken as typed, without a format.
			v_Opis_1 = EditOpis1.Text;
			v_Opis_2 = EditOpis2.Text;
			string blad = Blad();
			if (blad != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run(blad);
				return;
			}
			TaskZapisz = Zapisz.Provide(this);
			TaskZapisz.Run();
			parent.parent.v0_SyOper = v_SyOper;
			parent.parent.v0_RoOper = v_RoOper;
			parent.parent.v0_NaGrpWNP = v_NaOper;
			// Setting v0_modyfikacja makes ObslugaWykazu.Edytuj close the list after this dialog
			// returns, so the procedure can open it again at the saved kind.
			parent.parent.v0_modyfikacja = true;
			Terminate();
		}

		private void Edycja_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Terminate();
				e.Handled = true;
			}
		}

		public virtual void Terminate()
		{
			// The guard stops a second pass, for example OnClosed calling Terminate after
			// CloseForm has already closed the form.
			if (executionControl == null || executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			if (TaskZapisz != null) TaskZapisz.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set first, so that CloseForm, reached through Terminate, does not call
			// Close on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskZapisz != null) TaskZapisz.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskZapisz != null) TaskZapisz.ProcessKeys(sendKeyBack);
			return false;
		}

		private TextEditor Pole(string etykieta, int y, int szerokosc)
		{
			Label label = new Label();
			label.Text = etykieta;
			// Labels sit 3 px lower than their editors and end before x = 95, where every editor
			// starts.
			label.Location = new Point(10, y + 3);
			label.Size = new Size(80, 16);
			Controls.Add(label);
			TextEditor edit = new TextEditor();
			edit.Location = new Point(95, y);
			edit.Size = new Size(szerokosc, 20);
			Controls.Add(edit);
			return edit;
		}

		/// <summary>
		/// KeyPreview lets Edycja_KeyDown see Esc before the focused editor does.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			EditSyOper = Pole("Symbol", 10, 60);
			EditSyOper.MaxLength = 6;
			EditRoOper = Pole("Rodzaj (P/R/S)", 35, 20);
			EditRoOper.MaxLength = 1;
			EditNaOper = Pole("Nazwa", 60, 220);
			EditNaOper.MaxLength = 30;
			EditOpis1 = Pole("Opis", 85, 380);
			EditOpis2 = Pole("", 110, 380);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(290, 140);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ButtonAnuluj = new WideButton();
			ButtonAnuluj.Text = "Anuluj";
			ButtonAnuluj.Location = new Point(385, 140);
			ButtonAnuluj.Size = new Size(90, 23);
			ButtonAnuluj.Click += delegate { Terminate(); };
			Controls.Add(ButtonAnuluj);
			ClientSize = new Size(485, 172);
			KeyPreview = true;
			Name = "Edycja";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Rodzaj operacji";
			KeyDown += new KeyEventHandler(Edycja_KeyDown);
			ResumeLayout(false);
		}
	}
}
