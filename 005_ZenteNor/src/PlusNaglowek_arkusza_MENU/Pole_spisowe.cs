/*
 * Shows a small modal dialog that edits the parent's year, month and inventory field symbol in
 * place. InitializeForm copies the parent's values into the controls when the execution control
 * starts the form. Zatwierdz checks the symbol, writes the three values back, fetches the month's
 * name through a provided program and sets v_modyfikacja before closing. Terminate, OnClosed and
 * CloseForm call one another, and the IsTerminating and IsOnClosed flags on the execution control
 * stop that loop after one pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
	/// <summary>
	/// Asks for the sheet whose header is to be written: the year v_Rok, the month v_Mc (with its
	/// name v_nazwa_mies) and the inventory field v_SyPoSpis, starting at the working date's month
	/// the first time. OK sets v_modyfikacja, so the header form opens; Esc leaves it unset.
	/// </summary>
	public class Pole_spisowe : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusNaglowek_arkusza_MENU parent;

		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		private NumericUpDown EditRok;
		private NumericUpDown EditMc;
		private TextBox EditSyPoSpis;
		private Button ButtonOK;
		private Button ButtonPowrot;

		public Pole_spisowe()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Pole_spisowe(PlusNaglowek_arkusza_MENU parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static Pole_spisowe Provide(PlusNaglowek_arkusza_MENU parentControl)
		{
			return new Pole_spisowe(parentControl);
		}

		private void InitializeForm()
		{
			// A zero year means nothing has been chosen yet, so both the year and the month come
			// from the logged user's date; a date in March, for example, gives month 3.
			if (parent.v_Rok.Rok == 0)
			{
				parent.v_Rok.Rok = Users.LoggedUserDate.Year;
				parent.v_Mc.Miesiac = Users.LoggedUserDate.Month;
			}
			EditRok.Value = parent.v_Rok.Rok;
			// NumericUpDown throws when Value falls outside Minimum..Maximum, so the month is
			// clamped first: a stored 0 shows as 1 and a 13 shows as 12.
			EditMc.Value = Math.Max(1, Math.Min(12, parent.v_Mc.Miesiac));
			EditSyPoSpis.Text = Strings.STrim(parent.v_SyPoSpis.SySlownik);
		}

		/// <summary>OK: the sheet chosen goes to the parent, with the month's name.</summary>
		private void Zatwierdz()
		{
			if (Strings.STrim(EditSyPoSpis.Text).Length == 0)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Brak podanego pola spisowego");
				EditSyPoSpis.Focus();
				return;
			}
			parent.v_Rok.Rok = (int)EditRok.Value;
			parent.v_Mc.Miesiac = (int)EditMc.Value;
			parent.v_SyPoSpis.SySlownik = EditSyPoSpis.Text;
			// The program is kept in the field so that Terminate can end it. The year and month
			// are written first because Run reads parent.v_Mc.Miesiac.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.v_Mc.Miesiac, parent.v_nazwa_mies.Nazwa_miesiaca, false);
			parent.v_nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			parent.v_modyfikacja = true;
			Terminate();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Second and later calls return at once, which ends the Terminate, Close, OnClosed,
			// Terminate chain after one round.
			if (executionControl == null || executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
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
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		private void InitializeComponent()
		{
			Label labelRok = new Label { Text = "Rok", Location = new Point(10, 14), AutoSize = true };
			Label labelMc = new Label { Text = "Miesiąc", Location = new Point(10, 42), AutoSize = true };
			Label labelPole = new Label { Text = "Pole spisowe", Location = new Point(10, 70), AutoSize = true };
			EditRok = new NumericUpDown { Location = new Point(120, 10), Width = 70, Minimum = 1900, Maximum = 2999 };
			EditMc = new NumericUpDown { Location = new Point(120, 38), Width = 50, Minimum = 1, Maximum = 12 };
			EditSyPoSpis = new TextBox { Location = new Point(120, 66), Width = 80, MaxLength = 6, CharacterCasing = CharacterCasing.Upper };
			ButtonOK = new Button { Text = "OK", Location = new Point(40, 100), Width = 80 };
			ButtonPowrot = new Button { Text = "Powrót", Location = new Point(130, 100), Width = 80, DialogResult = DialogResult.Cancel };
			ButtonOK.Click += delegate { Zatwierdz(); };
			ButtonPowrot.Click += delegate { Terminate(); };
			Controls.AddRange(new Control[] { labelRok, labelMc, labelPole, EditRok, EditMc, EditSyPoSpis, ButtonOK, ButtonPowrot });
			AcceptButton = ButtonOK;
			CancelButton = ButtonPowrot;
			ClientSize = new Size(250, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Text = "Nagłówek arkusza spisowego";
		}
	}
}
