using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// The search window of the supplier list (F7): on the left the kind of search, by name (Nazwa)
	/// or by city and street (Miasto); the chosen search panel runs in the window. When it finds a
	/// supplier it hands it to the procedure (v0_ values, v_klucz, v_Modyfikacja); the window then
	/// closes and so does the list, which the procedure opens again at the supplier in that order.
	/// A search that finds nothing, or Esc, leaves the list as it was. Written from its two panels,
	/// the only tasks it hosts, and the list that runs it.
	/// </summary>
	public class Szukaj : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		public Nazwa TaskNazwa;
		public Miasto TaskMiasto;
		private WideButton ButtonNazwa;
		private WideButton ButtonMiasto;

		public Szukaj()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Szukaj(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Szukaj Provide(Obsluga_wykazu parentControl)
		{
			return new Szukaj(parentControl);
		}

		private void InitializeComponent()
		{
			ButtonNazwa = new WideButton { Text = "Nazwa", Location = new Point(12, 52), Size = new Size(110, 23) };
			ButtonMiasto = new WideButton { Text = "Miasto, ulica", Location = new Point(12, 82), Size = new Size(110, 23) };
			ButtonNazwa.Click += delegate { SzukajWg(true); };
			ButtonMiasto.Click += delegate { SzukajWg(false); };
			Controls.Add(new Label { Text = "Szukaj według:", Location = new Point(12, 28), AutoSize = true });
			Controls.Add(ButtonNazwa);
			Controls.Add(ButtonMiasto);
			ControlRemoved += new ControlEventHandler(Szukaj_ControlRemoved);
			ClientSize = new Size(430, 175);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Szukanie dostawcy";
			KeyDown += new KeyEventHandler(Szukaj_KeyDown);
		}

		/// <summary>Runs the search panel by name or by city in the window, in place of the other one.</summary>
		private void SzukajWg(bool wgNazwy)
		{
			if (TaskNazwa != null) TaskNazwa.Terminate();
			if (TaskMiasto != null) TaskMiasto.Terminate();
			TaskNazwa = null;
			TaskMiasto = null;
			if (wgNazwy)
			{
				TaskNazwa = Nazwa.Provide(this);
				TaskNazwa.Run();
			}
			else
			{
				TaskMiasto = Miasto.Provide(this);
				TaskMiasto.Run();
			}
		}

		/// <summary>A search panel that ended closes the window, and the list when it found a supplier.</summary>
		private void Szukaj_ControlRemoved(object sender, ControlEventArgs e)
		{
			if (!(e.Control is Nazwa) && !(e.Control is Miasto) || executionControl == null || executionControl.IsTerminating)
				return;
			if (!parent.parent.v_Modyfikacja)
				return;
			BeginInvoke(new Action(delegate
			{
				Close();
				parent.CloseForm();
			}));
		}

		private void Szukaj_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && TaskNazwa == null && TaskMiasto == null)
				Close();
		}

		private void InitializeForm()
		{
			SzukajWg(true);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskNazwa != null) TaskNazwa.Terminate();
			if (TaskMiasto != null) TaskMiasto.Terminate();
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
			if (TaskNazwa != null) TaskNazwa.CloseForm();
			if (TaskMiasto != null) TaskMiasto.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskNazwa != null) TaskNazwa.ProcessKeys(sendKeyBack);
			if (TaskMiasto != null) TaskMiasto.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
