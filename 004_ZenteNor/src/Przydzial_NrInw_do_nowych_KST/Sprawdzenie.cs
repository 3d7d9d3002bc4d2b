/*
 * Run puts its arguments into RET_KRST and RET_NrInw and shows the window modally, and
 * InitializeForm then copies those values into the two boxes. OK parses the class and passes it
 * with the number to Sprawdz, which queries AMSKRST and then Konw2018, and the returned message is
 * written to the label. Only an empty message stores the values and closes the window. Closing
 * runs through OnClosed, Terminate and CloseForm, and flags on executionControl keep Close from
 * running twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przydzial_NrInw_do_nowych_KST
{
	/// <summary>
	/// F4 (Edycja) on a conversion row: a window with the new class and new inventory number of the
	/// row. OK takes them when they pass the check: the class stands in the 2018 classification
	/// (AMSKRST of 2018, which the list names it from) and no other conversion row holds the same new
	/// class and number; else the window says what is wrong and stays. RET_KRST and RET_NrInw give
	/// back what was taken; Esc gives back the values passed in.
	/// </summary>
	public class Sprawdzenie : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Przydzial_NrInw_do_nowych_KST parent;
		public TableAMSKRST tableAMSKRST = new TableAMSKRST();
		public TableKonw2018 tableKonw2018 = new TableKonw2018();
		public int RET_KRST;
		public string RET_NrInw = "";
		public TextBox EditKRST;
		public TextBox EditNrInw;
		public Label LabelKomunikat;

		public Sprawdzenie(Przydzial_NrInw_do_nowych_KST parentControl)
		{
			parent = parentControl;
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public static Sprawdzenie Provide(Przydzial_NrInw_do_nowych_KST parentControl)
		{
			return new Sprawdzenie(parentControl);
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Text = "Nowy KŚT:", Location = new Point(12, 16), AutoSize = true });
			EditKRST = new TextBox { Location = new Point(120, 12), Width = 60 };
			Controls.Add(new Label { Text = "Nowy nr inw.:", Location = new Point(12, 42), AutoSize = true });
			EditNrInw = new TextBox { Location = new Point(120, 38), Width = 120 };
			LabelKomunikat = new Label { Location = new Point(12, 68), Size = new Size(330, 20) };
			Button btOK = new Button { Text = "OK", Location = new Point(180, 94) };
			Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(265, 94), DialogResult = DialogResult.Cancel };
			btOK.Click += new EventHandler(BtOK_Click);
			Controls.Add(EditKRST);
			Controls.Add(EditNrInw);
			Controls.Add(LabelKomunikat);
			Controls.Add(btOK);
			Controls.Add(btEsc);
			AcceptButton = btOK;
			CancelButton = btEsc;
			ClientSize = new Size(355, 128);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Text = "Przydział NrInw do nowego KŚT";
		}

		private void InitializeForm()
		{
			EditKRST.Text = Language.Str(RET_KRST, "###").Trim();
			EditNrInw.Text = Strings.STrim(RET_NrInw);
		}

		/// <summary>
		/// The check of the class and number typed; empty when they may be taken, else what is wrong.
		/// </summary>
		public virtual string Sprawdz(int krst, string nrInw)
		{
			tableAMSKRST.SetFields("Rok,KRST,Nazwa1,Nazwa2");
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRST.SetOrder(tableAMSKRST.GetKey(1, true));
			DataEngine classes = tableAMSKRST.GetSource();
			classes.AddQuery("RokMin", tableAMSKRST.PrepareRok(2018m));
			classes.AddQuery("KRSTMin", tableAMSKRST.PrepareKRST((decimal)krst));
			classes.InitSource();
			// When the class is missing from the 2018 classification, the duplicate search is not
			// run.
			if (!classes.HasRow(0))
				return "Brak KŚT " + Language.Str(krst, "###").Trim() + " w klasyfikacji 2018";
			tableKonw2018.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew,DefUzytkownika");
			tableKonw2018.CreateTable();
			tableKonw2018.SetWhereFilter("(KRSTNew = @KRSTNewMin) AND (NrInwNew = @NrInwNewMin)");
			tableKonw2018.SetOrder(tableKonw2018.GetKey(1, true));
			DataEngine rows = tableKonw2018.GetSource();
			rows.AddQuery("KRSTNewMin", tableKonw2018.PrepareKRSTNew((decimal)krst));
			rows.AddQuery("NrInwNewMin", tableKonw2018.PrepareNrInwNew(nrInw));
			rows.InitSource();
			for (int row = 0; rows.HasRow(row); row++)
			{
				tableKonw2018.ReadKRSTOld(rows.ReadRow(row));
				tableKonw2018.ReadNrInwOld(rows.ReadRow(row));
				// A row with the same old class and old number as the parent's current record is
				// the row being edited, so it is skipped. Example: when editing old 491/A1 to new
				// 492/B7, another row 310/C2 that also holds 492/B7 gives the message.
				if (tableKonw2018.KRSTOld != parent.tableKonw2018.KRSTOld || !Strings.StrEquals(Strings.STrim(tableKonw2018.NrInwOld), Strings.STrim(parent.tableKonw2018.NrInwOld)))
					return "Nr inw. " + Strings.STrim(nrInw) + " jest już przydzielony w KŚT " + Language.Str(krst, "###").Trim();
			}
			return "";
		}

		private void BtOK_Click(object sender, EventArgs e)
		{
			int krst = Language.ValInt(EditKRST.Text, "###", null, 0);
			string komunikat = Sprawdz(krst, EditNrInw.Text);
			LabelKomunikat.Text = komunikat;
			// A non-empty message leaves the window open, and RET_KRST and RET_NrInw keep their
			// values.
			if (komunikat.Length > 0)
				return;
			RET_KRST = krst;
			RET_NrInw = EditNrInw.Text;
			Close();
		}

		public virtual void Run(int? ParamKRST, string ParamNrInw)
		{
			// A null argument keeps the field's current value, which is 0 or an empty string at
			// first.
			if (ParamKRST.HasValue) RET_KRST = ParamKRST.Value;
			if (ParamNrInw != null) RET_NrInw = ParamNrInw;
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// The flag stops a second pass. That pass comes when Close from CloseForm raises
			// OnClosed, which calls Terminate again.
			if (executionControl == null || executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// This is set before Terminate so that CloseForm sees the form is already closing and
			// does not call Close again.
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed) Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
