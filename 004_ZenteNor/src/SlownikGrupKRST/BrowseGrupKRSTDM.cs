/*
 * A modal dialog for one classification group: Run checks the right, reads the selected group from
 * the list when changing, and shows the form; InitializeForm fills the editors, ButtonOK_Click
 * validates and saves, and Terminate, CloseForm and OnClosed close the form. Every exit (Escape,
 * Anuluj, a refused right or a save) goes through Terminate. Its IsTerminating flag keeps the
 * round trip Terminate, Close, OnClosed, Terminate from running twice.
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

namespace ZenteNor.SlownikGrupKRST
{
	/// <summary>
	/// Adding (F4) or changing (Enter) one classification group of the list: its symbol (0 to 9, fixed
	/// when changing) and name. OK saves it through Zapis and hands the group back to the procedure
	/// with v0_Modyfikacja set, so the list opens again at it. A new symbol that stands in the year
	/// already or an empty name are refused; without the right to change the GUS dictionaries
	/// nothing is edited.
	/// </summary>
	public class BrowseGrupKRSTDM : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public BrowseGrupKRST parent;

		public bool P_Modyfikacja;
		public int v_sgrup;
		public string v_nazwa = "";

		public Zapis TaskZapis;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		private NumberEditor EditSGrup;
		private TextEditor EditNazwa;
		private WideButton ButtonOK;
		private WideButton ButtonAnuluj;

		public BrowseGrupKRSTDM()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public BrowseGrupKRSTDM(BrowseGrupKRST parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static BrowseGrupKRSTDM Provide(BrowseGrupKRST parentControl)
		{
			return new BrowseGrupKRSTDM(parentControl);
		}

		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			// A null parameter keeps the mode already held in P_Modyfikacja.
			if (ParamP_Modyfikacja != null)
				P_Modyfikacja = (bool)ParamP_Modyfikacja;
			// Created before the rights check so that the Terminate call there finds a control and
			// ends the message task; while executionControl is null, Terminate does nothing.
			executionControl = new ExecutionControl(P_Modyfikacja ? 'M' : 'C', true, true, true, true);
			if (!Users.HasRight(AccessRights.ST_MODYGUS))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				Terminate();
				return;
			}
			if (P_Modyfikacja)
			{
				// When changing, the symbol and name come from the row the list has loaded into
				// tableSGrup.
				v_sgrup = parent.tableSGrup.SyGrupy.SyGrupy;
				v_nazwa = parent.tableSGrup.Nazwa.S_Opis;
			}
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			EditSGrup.Value = v_sgrup;
			// The symbol cannot be edited when changing, which is why ButtonOK_Click runs the
			// duplicate check only when adding.
			EditSGrup.ReadOnly = P_Modyfikacja;
			EditNazwa.Text = Strings.STrim(v_nazwa);
		}

		/// <summary>True when the year holds the group symbol already.</summary>
		private bool JestJuz()
		{
			RalsaDex.TableSGrup table = new RalsaDex.TableSGrup();
			table.SetFields("Rok,SyGrupy");
			table.CreateTable();
			table.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			KMPRuntime.Database.DataEngine source = table.GetSource();
			// The lookup uses the year of the list's procedure and v_sgrup, so ButtonOK_Click must
			// copy the editor value into v_sgrup first; one row found is enough to refuse.
			source.AddQuery("RokMin", table.PrepareRok(parent.parent.v0_Rok));
			source.AddQuery("SyGrupyMin", table.PrepareSyGrupy(v_sgrup));
			source.InitSource();
			return source.HasRow(0);
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// The editors are copied into the fields first, because JestJuz and the save read
			// v_sgrup and v_nazwa.
			v_sgrup = (int)EditSGrup.Value;
			v_nazwa = EditNazwa.Text;
			string blad = null;
			// A name of only spaces counts as empty, because it is trimmed before its length is
			// taken.
			if (Strings.SLength(Strings.STrim(v_nazwa)) == 0)
				blad = "Nazwa grupy nie może być pusta";
			else if (!P_Modyfikacja && JestJuz())
				blad = "Taka grupa już istnieje";
			if (blad != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run(blad);
				// On an error the dialog stays open for correction and nothing is saved.
				return;
			}
			TaskZapis = Zapis.Provide(this);
			TaskZapis.Run();
			parent.parent.v0_SGrup = v_sgrup;
			parent.parent.v0_Modyfikacja = true;
			Terminate();
		}

		private void BrowseGrupKRSTDM_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Terminate();
				e.Handled = true;
			}
		}

		public virtual void Terminate()
		{
			// Stops the second call that reaches here through Close and OnClosed, and a call made
			// before Run has created the control.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskZapis != null) TaskZapis.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set first, so that CloseForm, called from Terminate, does not call Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskZapis != null) TaskZapis.CloseForm();
			// Close is called only while the form is shown and not already closing; before
			// ShowDialog the form is not visible.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskZapis != null) TaskZapis.ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Label labelSGrup = new Label();
			labelSGrup.Text = "Grupa";
			labelSGrup.Location = new Point(10, 13);
			labelSGrup.Size = new Size(60, 16);
			Controls.Add(labelSGrup);
			EditSGrup = new NumberEditor();
			EditSGrup.Location = new Point(75, 10);
			EditSGrup.Size = new Size(30, 20);
			Controls.Add(EditSGrup);
			Label labelNazwa = new Label();
			labelNazwa.Text = "Nazwa";
			labelNazwa.Location = new Point(10, 38);
			labelNazwa.Size = new Size(60, 16);
			Controls.Add(labelNazwa);
			EditNazwa = new TextEditor();
			EditNazwa.Location = new Point(75, 35);
			EditNazwa.Size = new Size(400, 20);
			EditNazwa.MaxLength = 60;
			Controls.Add(EditNazwa);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(290, 65);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ButtonAnuluj = new WideButton();
			ButtonAnuluj.Text = "Anuluj";
			ButtonAnuluj.Location = new Point(385, 65);
			ButtonAnuluj.Size = new Size(90, 23);
			ButtonAnuluj.Click += delegate { Terminate(); };
			Controls.Add(ButtonAnuluj);
			ClientSize = new Size(485, 96);
			KeyPreview = true;
			Name = "BrowseGrupKRSTDM";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Grupa KRŚT";
			KeyDown += new KeyEventHandler(BrowseGrupKRSTDM_KeyDown);
			ResumeLayout(false);
		}
	}
}
