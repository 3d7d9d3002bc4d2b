/*
 * A modal search that moves the list to a year and month. Run preloads the editors from the list's
 * current row and blocks in ShowDialog. OK writes the procedure's VP_ key with empty object and
 * side, sets v_modyfikacja and znaleziono, and terminates. Once ShowDialog returns, Run closes the
 * list only if znaleziono is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
	/// <summary>
	/// The search of the posting parameters list (F7): takes a year and a month and hands them to the
	/// procedure's VP_ fields with v_modyfikacja set; it closes the list, which the procedure opens
	/// again at the first row from that month on. Esc leaves the list as it was.
	/// </summary>
	public class F7_Szukaj : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Browse parent;

		/// <summary>
		/// Set only by OK; Escape leaves it false, so the list is not closed.
		/// </summary>
		private bool znaleziono;
		private NumberEditor EditRok;
		private NumberEditor EditMies;
		private WideButton ButtonOK;

		public F7_Szukaj()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public F7_Szukaj(Browse parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static F7_Szukaj Provide(Browse parentControl)
		{
			return new F7_Szukaj(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.TerminateMethod = Terminate;
			// The search starts from the year and month of the row the list stands on.
			EditRok.Value = parent.tableParPKOdpis.Rok.Rok;
			EditMies.Value = parent.tableParPKOdpis.Mies.Miesiac;
			executionControl.ShowDialog(this);
			if (znaleziono)
				parent.CloseForm();
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			PlusParametry_odpisow_MENU procedura = parent.parent;
			procedura.VP_Rok.Rok = (int)EditRok.Value;
			procedura.VP_Mc.Miesiac = (int)EditMies.Value;
			// Empty object and side leave only year and month as the search key.
			procedura.VP_Przedmiot = "";
			procedura.VP_StrKonta.Strona_Ksiegowa = "";
			procedura.v_modyfikacja = true;
			znaleziono = true;
			Terminate();
		}

		private void F7_Szukaj_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Terminate();
				e.Handled = true;
			}
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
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

		private void InitializeComponent()
		{
			SuspendLayout();
			Label labelRok = new Label();
			labelRok.Text = "Rok";
			labelRok.Location = new Point(10, 13);
			labelRok.Size = new Size(60, 16);
			Controls.Add(labelRok);
			EditRok = new NumberEditor();
			EditRok.Location = new Point(75, 10);
			EditRok.Size = new Size(50, 20);
			Controls.Add(EditRok);
			Label labelMies = new Label();
			labelMies.Text = "Miesiąc";
			labelMies.Location = new Point(10, 39);
			labelMies.Size = new Size(60, 16);
			Controls.Add(labelMies);
			EditMies = new NumberEditor();
			EditMies.Location = new Point(75, 36);
			EditMies.Size = new Size(30, 20);
			Controls.Add(EditMies);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(75, 66);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ClientSize = new Size(190, 98);
			KeyPreview = true;
			Name = "F7_Szukaj";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Szukaj";
			KeyDown += new KeyEventHandler(F7_Szukaj_KeyDown);
			ResumeLayout(false);
		}
	}
}
