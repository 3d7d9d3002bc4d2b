/*
 * A modal dialog that adds or changes one posting-parameter row and, after OK, closes the list
 * behind it. Run sets the mode, fills the editors (from the list's current row, or with the
 * procedure's year and month for a new row) and blocks in ShowDialog. OK runs Zapisz and then
 * Terminate, and Zapisz sets zapisano. Once ShowDialog returns, Run reads zapisano to decide
 * whether to close the parent list. Terminate, OnClosed and CloseForm share the flags on
 * executionControl, so every path ends the dialog once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
	/// <summary>
	/// F4 Dopisz and F5 Modyfikuj of the posting parameters list: Run() takes a new row, Run(true)
	/// changes the current one (its key, year, month, object and side, stays). OK writes the row,
	/// hands its key to the procedure's VP_ fields with v_modyfikacja set and closes the list, which
	/// the procedure opens again at the row. Esc writes nothing.
	/// </summary>
	public class F45 : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Browse parent;

		public bool v_modyfikuj;
		public TableParPKOdpis tableParPKOdpis = new TableParPKOdpis();
		/// <summary>
		/// Set only by Zapisz, so Escape or a closed window leaves it false and the list stays
		/// open.
		/// </summary>
		private bool zapisano;

		private NumberEditor EditRok;
		private NumberEditor EditMies;
		private TextEditor EditPrzedmiot;
		private TextEditor EditStrKonta;
		private TextEditor EditPodmiot;
		private TextEditor EditSlownik;
		private TextEditor EditOpis;
		private WideButton ButtonOK;

		public F45()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public F45(Browse parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static F45 Provide(Browse parentControl)
		{
			return new F45(parentControl);
		}

		public virtual void Run()
		{
			Run(false);
		}

		public virtual void Run(bool modyfikuj)
		{
			v_modyfikuj = modyfikuj;
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Lets the runtime end the dialog through the same Terminate that OK and Escape use.
			executionControl.TerminateMethod = Terminate;
			if (v_modyfikuj)
			{
				TableParPKOdpis row = parent.tableParPKOdpis;
				// The key fields are locked in change mode because Zapisz does not copy them back,
				// so what is shown always matches the stored key.
				EditRok.ReadOnly = EditMies.ReadOnly = EditPrzedmiot.ReadOnly = EditStrKonta.ReadOnly = true;
				EditRok.Value = row.Rok.Rok;
				EditMies.Value = row.Mies.Miesiac;
				EditPrzedmiot.Text = row.Przedmiot;
				EditStrKonta.Text = row.StrKonta.Strona_Ksiegowa;
				EditPodmiot.Text = row.Podmiot;
				EditSlownik.Text = row.Slownik;
				EditOpis.Text = row.Opis_1.S_Opis;
			}
			else
			{
				// A new row starts at the year and month of the procedure's tableAMParAmorLink10.
				EditRok.Value = parent.parent.tableAMParAmorLink10.ROK;
				EditMies.Value = parent.parent.tableAMParAmorLink10.MIES;
			}
			executionControl.ShowDialog(this);
			// Reached only after the modal dialog has returned.
			if (zapisano)
				parent.CloseForm();
		}

		/// <summary>
		/// OK: a new row is inserted, a changed one (the list's own row, read with its key) is
		/// updated; the row's key goes to the procedure.
		/// </summary>
		public virtual void Zapisz()
		{
			// In change mode the list's own buffered row is edited and updated in place. The
			// form's own tableParPKOdpis only ever carries inserts.
			TableParPKOdpis row = v_modyfikuj ? parent.tableParPKOdpis : tableParPKOdpis;
			if (!v_modyfikuj)
			{
				row.Rok.Rok = (int)EditRok.Value;
				row.Mies.Miesiac = (int)EditMies.Value;
				row.Przedmiot = EditPrzedmiot.Text;
				row.StrKonta.Strona_Ksiegowa = EditStrKonta.Text;
			}
			row.Podmiot = EditPodmiot.Text;
			row.Slownik = EditSlownik.Text;
			row.Opis_1.S_Opis = EditOpis.Text;
			if (v_modyfikuj)
				row.Update();
			else
				row.Insert();
			// The key is copied only after Update or Insert has run, so the procedure gets the row
			// as it was written.
			PlusParametry_odpisow_MENU procedura = parent.parent;
			procedura.VP_Rok.Rok = row.Rok.Rok;
			procedura.VP_Mc.Miesiac = row.Mies.Miesiac;
			procedura.VP_Przedmiot = row.Przedmiot;
			procedura.VP_StrKonta.Strona_Ksiegowa = row.StrKonta.Strona_Ksiegowa;
			procedura.v_modyfikacja = true;
			zapisano = true;
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			Zapisz();
			Terminate();
		}

		private void F45_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Terminate();
				e.Handled = true;
			}
		}

		public virtual void Terminate()
		{
			// Guards re-entry: Close raises OnClosed, which calls Terminate again, and
			// IsTerminating makes that second call return at once.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm skips Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		private TextEditor Pole(string label, string mask, int top, int width)
		{
			Label text = new Label();
			text.Text = label;
			text.Location = new Point(10, top + 3);
			text.Size = new Size(110, 16);
			Controls.Add(text);
			// A mask that starts with '#' yields a NumberEditor. InitializeComponent casts the
			// "####" and "##" fields to NumberEditor, so changing those masks breaks the casts.
			TextEditor edit = mask.StartsWith("#") ? new NumberEditor() : new TextEditor();
			edit.Mask = mask;
			edit.Location = new Point(125, top);
			edit.Size = new Size(width, 20);
			Controls.Add(edit);
			return edit;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			EditRok = (NumberEditor)Pole("Rok", "####", 10, 50);
			EditMies = (NumberEditor)Pole("Miesiąc", "##", 36, 30);
			EditPrzedmiot = Pole("Przedmiot (S/W)", "U", 62, 30);
			EditStrKonta = Pole("Strona (W/M)", "U", 88, 30);
			EditPodmiot = Pole("Podmiot (B/Z/S)", "U", 114, 30);
			EditSlownik = Pole("Słownik", "UUUUUUUUUU", 140, 100);
			EditOpis = Pole("Opis", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 166, 300);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(125, 196);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ClientSize = new Size(440, 228);
			KeyPreview = true;
			Name = "F45";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Parametry księgowania odpisów";
			KeyDown += new KeyEventHandler(F45_KeyDown);
			ResumeLayout(false);
		}
	}
}
