using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.Wczytanie_arkusza_z_plikuMOB
{
	/// <summary>
	/// The dialog of the sheet import, as the sheet export's Online: shows the month and year of the
	/// stock-take taken from the parent and writes them back on OK; OK also marks vBylOK (through
	/// NacisnietoButtonOK) and runs Czy_mozna, whose answer (the shared table holds this
	/// installation's sheet of the year) goes to vJestStaryArkusz, and the dialog ends on the Close
	/// event NacisnietoButtonOK queues (taken here, so no later window gets it). Esc leaves vBylOK unset.
	/// </summary>
	public class Online : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Wczytanie_arkusza_z_plikuMOB parent;

		public Czy_mozna TaskCzy_mozna;
		public INacisnietoButtonOK ProgNacisnietoButtonOK;

		private NumberEditor EditMiesiac;
		private NumberEditor EditRok;
		private WideButton ButtonOK;

		public Online()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Online(Wczytanie_arkusza_z_plikuMOB parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Online Provide(Wczytanie_arkusza_z_plikuMOB parentControl)
		{
			return new Online(parentControl);
		}

		private void InitializeForm()
		{
			EditMiesiac.Value = parent.P_mc.Miesiac;
			EditRok.Value = parent.P_rok.Rok;
		}

		/// <summary>OK: month and year go back to the parent, vBylOK is set and Czy_mozna looks for the sheet.</summary>
		public virtual void Zatwierdz()
		{
			parent.P_mc.Miesiac = (int)EditMiesiac.Value;
			parent.P_rok.Rok = (int)EditRok.Value;
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(parent.vBylOK.Tak_Nie_P);
			parent.vBylOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			TaskCzy_mozna = Czy_mozna.Provide(this);
			TaskCzy_mozna.Run(parent.vJestStaryArkusz.Tak_Nie_P);
			parent.vJestStaryArkusz.Tak_Nie_P = TaskCzy_mozna.RET_Jest_stary_arkusz.Tak_Nie_P;
			ProcessKeys(true);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void Online_KeyDown(object sender, KeyEventArgs e)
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
			if (TaskCzy_mozna != null) TaskCzy_mozna.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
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
			if (TaskCzy_mozna != null) TaskCzy_mozna.CloseForm();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskCzy_mozna != null) TaskCzy_mozna.ProcessKeys(sendKeyBack);
			if (!Visible || !Keyboard.IsEventKey(Keyboard.PeekKeyBuffer(), EventDefs.EventClose))
				return false;
			Keyboard.PoolKeyBuffer();
			Close();
			return true;
		}

		private NumberEditor Pole(string etykieta, int y, int maksimum)
		{
			Label label = new Label();
			label.Text = etykieta;
			label.Location = new Point(10, y + 3);
			label.Size = new Size(90, 16);
			Controls.Add(label);
			NumberEditor edit = new NumberEditor();
			edit.Location = new Point(105, y);
			edit.Size = new Size(50, 20);
			edit.Minimum = 0;
			edit.Maximum = maksimum;
			Controls.Add(edit);
			return edit;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			EditMiesiac = Pole("Miesiąc", 10, 12);
			EditRok = Pole("Rok", 35, 9999);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(105, 65);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += delegate { Zatwierdz(); };
			Controls.Add(ButtonOK);
			ClientSize = new Size(260, 96);
			KeyPreview = true;
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Wczytanie arkusza z pliku";
			KeyDown += new KeyEventHandler(Online_KeyDown);
			ResumeLayout(false);
		}
	}
}
