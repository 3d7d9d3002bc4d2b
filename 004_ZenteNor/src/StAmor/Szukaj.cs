using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.StAmor
{
	/// <summary>
	/// The search of the rate list (F7), as the class dictionary's search by symbol: takes a class
	/// (KRST) and finds the year's first rate of that class or the next one. A class outside the
	/// procedure's range (P_Range) is not taken. The found class and its kind of use go to v0_SKRST
	/// and v0_SDSP with v0_Modyfikacja set, and the Esc it queues closes the list, which the
	/// procedure opens again at the rate. Esc leaves the list as it was.
	/// </summary>
	public class Szukaj : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public StAmorBrowse parent;

		public int v_SKRST;
		public bool v_jest_symbol;
		public TableStAmor tableStAmorLink0 = new TableStAmor();

		private NumberEditor EditSKRST;
		private WideButton ButtonOK;

		public Szukaj()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Szukaj(StAmorBrowse parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Szukaj Provide(StAmorBrowse parentControl)
		{
			return new Szukaj(parentControl);
		}

		/// <summary>Reads the year's first rate of class v_SKRST or a later one; v_jest_symbol tells whether there is one.</summary>
		public virtual void Szukaj_symbolu()
		{
			tableStAmorLink0.SetFields("Rok,KRST,DSP");
			tableStAmorLink0.CreateTable();
			tableStAmorLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin)");
			tableStAmorLink0.SetOrder(tableStAmorLink0.GetKey(1, true));
			DataEngine source = tableStAmorLink0.GetSource();
			source.AddQuery("RokMin", tableStAmorLink0.PrepareRok(parent.parent.v0_Rok));
			source.AddQuery("KRSTMin", tableStAmorLink0.PrepareKRST(v_SKRST));
			source.InitSource();
			v_jest_symbol = source.HasRow(0);
			if (v_jest_symbol)
			{
				tableStAmorLink0.ReadKRST(source.ReadRow(0));
				tableStAmorLink0.ReadDSP(source.ReadRow(0));
			}
		}

		/// <summary>OK: a found class within the range moves the list to it.</summary>
		public virtual void Zatwierdz()
		{
			Szukaj_symbolu();
			if (v_jest_symbol && (!parent.parent.P_Range || Numbers.IsInRange(tableStAmorLink0.KRST.KRST, parent.parent.P_RangeOd, parent.parent.P_RangeDo)))
			{
				parent.parent.v0_SKRST = tableStAmorLink0.KRST.KRST;
				parent.parent.v0_SDSP = tableStAmorLink0.DSP.DSP;
				parent.parent.v0_Modyfikacja = true;
				Terminate();
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			v_SKRST = (int)EditSKRST.Value;
			Zatwierdz();
		}

		private void Szukaj_KeyDown(object sender, KeyEventArgs e)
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
			Label label = new Label();
			label.Text = "Symbol KRŚT";
			label.Location = new Point(10, 13);
			label.Size = new Size(80, 16);
			Controls.Add(label);
			EditSKRST = new NumberEditor();
			EditSKRST.Location = new Point(95, 10);
			EditSKRST.Size = new Size(60, 20);
			Controls.Add(EditSKRST);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(95, 40);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ClientSize = new Size(200, 72);
			KeyPreview = true;
			Name = "Szukaj";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Szukaj";
			KeyDown += new KeyEventHandler(Szukaj_KeyDown);
			ResumeLayout(false);
		}
	}
}
