/*
 * Edits one stored inventory scan as a modal form. Run copies each non-null argument into the PAR
 * key fields, and Czytaj loads the matching row of TableDalrafenInwWspolny into the v fields.
 * InitializeForm copies those fields into the editors. OK copies the editors back, runs LinkQuery
 * through Zapisz and terminates. Esc only terminates. Terminate, OnClosed and CloseForm call each
 * other, and the IsTerminating and IsOnClosed flags stop them from repeating the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	/// <summary>
	/// Change of one scanned record of the results (Enter on the list), as the adding form Dopisz
	/// shows it: the record of the year, mobile code, class, number and barcode given to Run is read
	/// into the fields (the asset and its name shown, the new plant, the location, the counted
	/// quantity and the remarks to change); OK writes them back through LinkQuery. Esc leaves the
	/// record as it was.
	/// </summary>
	public class Edycja : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przegladanie parent;

		private DataRok data_PARRok = new DataRok();
		private DataKRST data_PARKRST = new DataKRST();
		private DataS_Indeks data_PARNrInw = new DataS_Indeks();
		private DataKRST data_vKRST = new DataKRST();
		private DataS_Indeks data_vNrInw = new DataS_Indeks();
		private DataNZ_asortymentu data_vNazwa = new DataNZ_asortymentu();
		private DataSY_zakladu_Z data_vZakNew = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_vLokalizacja = new DataSY_zakladu_Z();

		public virtual DataRok PARRok { get { return data_PARRok; } }
		public string PARKodInwMob = "";
		public virtual DataKRST PARKRST { get { return data_PARKRST; } }
		public virtual DataS_Indeks PARNrInw { get { return data_PARNrInw; } }
		public string PARKodKreskowy = "";
		public string vKodInwMob = "";
		public virtual DataKRST vKRST { get { return data_vKRST; } }
		public virtual DataS_Indeks vNrInw { get { return data_vNrInw; } }
		public virtual DataNZ_asortymentu vNazwa { get { return data_vNazwa; } }
		public virtual DataSY_zakladu_Z vZakNew { get { return data_vZakNew; } }
		public virtual DataSY_zakladu_Z vLokalizacja { get { return data_vLokalizacja; } }
		public string vUwagi = "";
		public int vIlosc;

		public LinkQuery TaskLinkQuery;

		private TextEditor EditOpis;
		private NumberEditor EditZakNew;
		private NumberEditor EditLokalizacja;
		private NumberEditor EditIlosc;
		private TextEditor EditUwagi;
		private WideButton ButtonOK;

		public Edycja()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public Edycja(Przegladanie parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Edycja Provide(Przegladanie parentControl)
		{
			return new Edycja(parentControl);
		}

		/// <summary>Reads the record of the keys into the fields; false when there is none.</summary>
		public virtual bool Czytaj()
		{
			TableDalrafenInwWspolny table = new TableDalrafenInwWspolny();
			table.SetFields("Rok,KodKreskowy,KodInwMob,KRST,NrInw,Nazwa,Ilosc,ZakNew,Uwagi,Lokalizacja");
			table.CreateTable();
			// All five keys must match. Only row 0 is read, so if several rows match, only the
			// first one is used.
			table.SetWhereFilter("(Rok = @RokMin) AND (KodKreskowy = @KodKreskowyMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			KMPRuntime.Database.DataEngine source = table.GetSource();
			source.AddQuery("RokMin", table.PrepareRok(PARRok.Rok));
			source.AddQuery("KodKreskowyMin", table.PrepareKodKreskowy(PARKodKreskowy));
			source.AddQuery("KodInwMobMin", table.PrepareKodInwMob(PARKodInwMob));
			source.AddQuery("KRSTMin", table.PrepareKRST(PARKRST.KRST));
			source.AddQuery("NrInwMin", table.PrepareNrInw(PARNrInw.S_Indeks));
			source.InitSource();
			// With no row, Run returns before ShowDialog, so the form is never shown.
			if (!source.HasRow(0))
				return false;
			System.Data.DataRowView row = source.ReadRow(0);
			// Rok and KodKreskowy are selected but not read back. The form keeps them only in the
			// PAR fields it was called with.
			table.ReadKodInwMob(row);
			table.ReadKRST(row);
			table.ReadNrInw(row);
			table.ReadNazwa(row);
			table.ReadIlosc(row);
			table.ReadZakNew(row);
			table.ReadUwagi(row);
			table.ReadLokalizacja(row);
			vKodInwMob = table.KodInwMob;
			vKRST.KRST = table.KRST.KRST;
			vNrInw.S_Indeks = table.NrInw.S_Indeks;
			vNazwa.NZ_asortymentu = table.Nazwa.NZ_asortymentu;
			vIlosc = table.Ilosc;
			vZakNew.SY_zakladu_Z = table.ZakNew.SY_zakladu_Z;
			vUwagi = table.Uwagi;
			vLokalizacja.SY_zakladu_Z = table.Lokalizacja.SY_zakladu_Z;
			return true;
		}

		/// <summary>OK: the changed fields go back to the record through LinkQuery.</summary>
		public virtual void Zapisz()
		{
			TaskLinkQuery = LinkQuery.Provide(this);
			TaskLinkQuery.Run();
		}

		public virtual void Run(int? ParamPARRok, string ParamPARKodInwMob, int? ParamPARKRST, string ParamPARNrInw, string ParamPARKodKreskowy)
		{
			// A null argument keeps the value already in the field. For example, a second Run with
			// a null year reuses the previous year.
			if (ParamPARRok != null) PARRok.Rok = (int)ParamPARRok;
			if (ParamPARKodInwMob != null) PARKodInwMob = ParamPARKodInwMob;
			if (ParamPARKRST != null) PARKRST.KRST = (int)ParamPARKRST;
			if (ParamPARNrInw != null) PARNrInw.S_Indeks = ParamPARNrInw;
			if (ParamPARKodKreskowy != null) PARKodKreskowy = ParamPARKodKreskowy;
			executionControl = new ExecutionControl('M', true, true, true, true);
			if (!Czytaj())
				return;
			// The init and terminate hooks are attached only after a record has been found.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			// The read-only line joins the class, the trimmed number and the trimmed name, with
			// two spaces between each.
			EditOpis.Text = Language.Str(vKRST.KRST, "###Z0") + "  " + Strings.STrim(vNrInw.S_Indeks) + "  " + Strings.STrim(vNazwa.NZ_asortymentu);
			EditZakNew.Value = vZakNew.SY_zakladu_Z;
			EditLokalizacja.Value = vLokalizacja.SY_zakladu_Z;
			EditIlosc.Value = vIlosc;
			EditUwagi.Text = Strings.STrim(vUwagi);
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// The edited values go into the v fields before Zapisz, so LinkQuery runs after they
			// are set.
			vZakNew.SY_zakladu_Z = (int)EditZakNew.Value;
			vLokalizacja.SY_zakladu_Z = (int)EditLokalizacja.Value;
			vIlosc = (int)EditIlosc.Value;
			vUwagi = EditUwagi.Text;
			Zapisz();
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
			// Terminate can be reached from OK, from Esc and from OnClosed. For example, OK calls
			// Terminate, which calls CloseForm, then Close, then OnClosed, then Terminate again,
			// and that second call returns here at once.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (TaskLinkQuery != null) TaskLinkQuery.Terminate();
			executionControl.IsActive = false;
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// This is set before Terminate so that CloseForm does not call Close on a form that is
			// already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskLinkQuery != null) TaskLinkQuery.CloseForm();
			// Close runs only while the form is visible and not already inside OnClosed.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false and passes no key to LinkQuery.
			return false;
		}

		/// <summary>
		/// Puts a 90-pixel label at x=10 and the editor at x=105 on the same row, with the label 3
		/// pixels lower so its text lines up. For example, y=35 places the label at (10,38) and the
		/// editor at (105,35). It returns the editor so the caller can cast it back to its type.
		/// </summary>
		private Control Pole(string etykieta, int y, Control edit, int szerokosc)
		{
			Label label = new Label();
			label.Text = etykieta;
			label.Location = new Point(10, y + 3);
			label.Size = new Size(90, 16);
			Controls.Add(label);
			edit.Location = new Point(105, y);
			edit.Size = new Size(szerokosc, 20);
			Controls.Add(edit);
			return edit;
		}

		/// <summary>
		/// Rows are 25 pixels apart, from y=10 to y=110, and the OK button sits below them at
		/// y=140. KeyPreview lets the form's KeyDown see Esc even while an editor has focus.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			EditOpis = (TextEditor)Pole("Środek", 10, new TextEditor(), 400);
			EditOpis.ReadOnly = true;
			EditZakNew = (NumberEditor)Pole("Zakład", 35, new NumberEditor(), 50);
			EditLokalizacja = (NumberEditor)Pole("Lokalizacja", 60, new NumberEditor(), 50);
			EditIlosc = (NumberEditor)Pole("Ilość", 85, new NumberEditor(), 60);
			EditUwagi = (TextEditor)Pole("Uwagi", 110, new TextEditor(), 400);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(415, 140);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ClientSize = new Size(515, 172);
			KeyPreview = true;
			Name = "Edycja";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Edycja";
			KeyDown += new KeyEventHandler(Edycja_KeyDown);
			ResumeLayout(false);
		}
	}
}
