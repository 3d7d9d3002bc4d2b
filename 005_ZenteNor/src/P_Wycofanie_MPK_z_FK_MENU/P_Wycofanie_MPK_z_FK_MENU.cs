/*
 * Run opens a modal dialog through ExecutionControl, which calls InitializeForm: that logs the
 * menu start, fixes the working year, reads that year's parameter row and proposes its month and
 * year with the plant range 0 to 999. The editors hold the values on screen; ReadControls copies
 * them into the holders before F9 or OK uses them, and BindControls shows the holders again
 * afterwards. OK asks for confirmation, runs Przekazywanie and closes. Terminate, reached from OK,
 * Powrót, Escape or closing the window, runs its work once, logs the menu stop while the dialog is
 * active and ends the child tasks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Wycofanie_MPK_z_FK_MENU
{
	/// <summary>
	/// The screen of the menu entry "Wycofanie przekazania kosztów wg MPK do FK": the depreciation
	/// period of the year's parameter row (AMParAmor), the cost month and year (from that row) and
	/// the plant range (all plants at first). OK asks once more and runs Przekazywanie, which undoes
	/// the cost-centre postings of that month and range; F9 on the range end copies its start (F9).
	/// </summary>
	public class P_Wycofanie_MPK_z_FK_MENU : Form, IP_Wycofanie_MPK_z_FK_MENU
	{
		/// <summary>
		/// Created by Run; until Run is called it is null, and nothing in InitializeForm has loaded
		/// yet.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// The link is created with the form, but its DataEngine source exists only after
		/// InitDatabase and is dropped again at the end of Terminate.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink1 = new TableAMParAmor();
		private DataEngine DataSource1tableAMParAmor;

		private DataRok data_v_Rok_S = new DataRok();
		private DataNazwa_miesiaca data_v_nazwa_mc_AMOR = new DataNazwa_miesiaca();
		private DataMiesiac data_v_m_c_koszty = new DataMiesiac();
		private DataNazwa_miesiaca data_v_nazwa_mc_koszty = new DataNazwa_miesiaca();
		private DataRok data_v_rok_koszty = new DataRok();
		private DataS_Kod data_v_zaklad_od = new DataS_Kod();
		private DataS_Kod data_v_zaklad_do = new DataS_Kod();
		private DataPelny_plik data_v_plik_wydr = new DataPelny_plik();
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

		public virtual DataRok v_Rok_S { get { return data_v_Rok_S; } }
		public virtual DataNazwa_miesiaca v_nazwa_mc_AMOR { get { return data_v_nazwa_mc_AMOR; } }
		public virtual DataMiesiac v_m_c_koszty { get { return data_v_m_c_koszty; } }
		public virtual DataNazwa_miesiaca v_nazwa_mc_koszty { get { return data_v_nazwa_mc_koszty; } }
		public virtual DataRok v_rok_koszty { get { return data_v_rok_koszty; } }
		public virtual DataS_Kod v_zaklad_od { get { return data_v_zaklad_od; } }
		public virtual DataS_Kod v_zaklad_do { get { return data_v_zaklad_do; } }
		public virtual DataPelny_plik v_plik_wydr { get { return data_v_plik_wydr; } }
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

		/// <summary>
		/// Each bool also has a text form that goes through Language.Str and Language.ValBool with
		/// the same "X" format, so reading and writing the text round-trips through that one
		/// format.
		/// </summary>
		public virtual bool v_jest_zaklad { get; set; }
		public virtual string v_jest_zaklad_String { get { return Language.Str(v_jest_zaklad, "X"); } set { v_jest_zaklad = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_odp { get; set; }
		public virtual string v_odp_String { get { return Language.Str(v_odp, "X"); } set { v_odp = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_kont_ { get; set; }
		public virtual string v_kont__String { get { return Language.Str(v_kont_, "X"); } set { v_kont_ = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_Blokada_OK { get; set; }
		public virtual string v_Blokada_OK_String { get { return Language.Str(v_Blokada_OK, "X"); } set { v_Blokada_OK = Language.ValBool(value, "X", null, false); } }
		public virtual bool v_1_zaklad { get; set; }
		public virtual string v_1_zaklad_String { get { return Language.Str(v_1_zaklad, "X"); } set { v_1_zaklad = Language.ValBool(value, "X", null, false); } }
		public virtual string vButtonOK { get; set; }

		public F9 TaskF9;
		public Przekazywanie TaskPrzekazywanie;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public IiTN_decyzja ProgiTN_decyzja;

		private Label LabelOkres;
		public NumberEditor Editv_m_c_koszty_Miesiac;
		public NumberEditor Editv_rok_koszty_Rok;
		public NumberEditor Editv_zaklad_od_S_Kod;
		public NumberEditor Editv_zaklad_do_S_Kod;
		private Button ButtonOK;
		private Button ButtonPowrot;

		public P_Wycofanie_MPK_z_FK_MENU()
		{
			InitializeComponent();
			RegisterFields();
		}

		public P_Wycofanie_MPK_z_FK_MENU(object parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public static P_Wycofanie_MPK_z_FK_MENU Provide(object parentControl)
		{
			return new P_Wycofanie_MPK_z_FK_MENU(parentControl);
		}

		/// <summary>Field 11 is v-zaklad do, the number F9 looks for.</summary>
		private void RegisterFields()
		{
			// Registration order sets the field numbers, counting from v-Rok S as field 1;
			// inserting or moving a Register call changes which holder is field 11.
			reflect = new FieldStack(this, true);
			data_v_Rok_S.Register(reflect, "v-Rok S");
			tableAMParAmorLink1.RegisterOkres_obrot(reflect);
			tableAMParAmorLink1.RegisterMIES(reflect);
			data_v_nazwa_mc_AMOR.Register(reflect, "v-nazwa mc AMOR");
			tableAMParAmorLink1.RegisterROK(reflect);
			tableAMParAmorLink1.RegisterWzorNrInw(reflect);
			data_v_m_c_koszty.Register(reflect, "v-m-c-koszty");
			data_v_nazwa_mc_koszty.Register(reflect, "v-nazwa mc koszty");
			data_v_rok_koszty.Register(reflect, "v-rok-koszty");
			data_v_zaklad_od.Register(reflect, "v-zaklad od");
			data_v_zaklad_do.Register(reflect, "v-zaklad do");
		}

		private string NazwaMiesiaca(int miesiac)
		{
			// A fresh program is provided on every call and replaces the previous reference; the
			// name comes back in RET_nazwa. Every F9 and OK calls this once through ReadControls.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(miesiac, "", false);
			return ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		}

		/// <summary>The year's parameter row: the period shown and the cost month proposed.</summary>
		private void InitDatabase()
		{
			tableAMParAmorLink1.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw");
			tableAMParAmorLink1.CreateTable();
			// Matches only the rows whose period equals the working year prepared by
			// PrepareOkres_obrot, so v_Rok_S.Rok must be set before this runs.
			tableAMParAmorLink1.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			// Ordered ascending on key 1, and only row 0 is read, so with several matches the
			// first in key order wins.
			tableAMParAmorLink1.SetOrder(tableAMParAmorLink1.GetKey(1, true));
			DataSource1tableAMParAmor = tableAMParAmorLink1.GetSource();
			DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink1.PrepareOkres_obrot(v_Rok_S.Rok));
			DataSource1tableAMParAmor.InitSource();
			// Reset before the read so that, when no row matches, the month and year taken from
			// the link in InitializeForm come from this reset state rather than from an earlier
			// row.
			tableAMParAmorLink1.ResetIdentity();
			if (DataSource1tableAMParAmor.HasRow(0))
			{
				DataRowView r = DataSource1tableAMParAmor.ReadRow(0);
				tableAMParAmorLink1.ReadIdentity(r);
				tableAMParAmorLink1.ReadOkres_obrot(r);
				tableAMParAmorLink1.ReadMIES(r);
				tableAMParAmorLink1.ReadROK(r);
				tableAMParAmorLink1.ReadWzorNrInw(r);
			}
		}

		private void InitializeForm()
		{
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			// The current v_Rok_S.Rok goes in and the working year comes back in RET_Rok, which
			// replaces it; InitDatabase depends on this value.
			ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
			v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			InitDatabase();
			v_nazwa_mc_AMOR.Nazwa_miesiaca = NazwaMiesiaca((int)tableAMParAmorLink1.MIES);
			v_rok_koszty.Rok = (int)tableAMParAmorLink1.ROK;
			v_m_c_koszty.Miesiac = (int)tableAMParAmorLink1.MIES;
			// The range starts at 0 to 999, the whole span the plant editors allow, so an
			// untouched range covers every plant.
			v_zaklad_od.S_Kod = 0;
			v_zaklad_do.S_Kod = 999;
			BindControls();
		}

		private void BindControls()
		{
			// The period is the parameter row's year formatted with "4" and the trimmed month
			// name.
			LabelOkres.Text = "Okres obrotowy: " + Language.Str(tableAMParAmorLink1.ROK, "4") + "  miesiąc: " + Strings.STrim(v_nazwa_mc_AMOR.Nazwa_miesiaca);
			Editv_m_c_koszty_Miesiac.SetValueIfDifferent(v_m_c_koszty.Miesiac);
			Editv_rok_koszty_Rok.SetValueIfDifferent(v_rok_koszty.Rok);
			Editv_zaklad_od_S_Kod.SetValueIfDifferent(v_zaklad_od.S_Kod);
			Editv_zaklad_do_S_Kod.SetValueIfDifferent(v_zaklad_do.S_Kod);
		}

		private void ReadControls()
		{
			// The editors' decimal values are cast to int; their Minimum and Maximum keep them
			// within 0 to 12, 0 to 9999 and 0 to 999.
			v_m_c_koszty.Miesiac = (int)Editv_m_c_koszty_Miesiac.Value;
			v_rok_koszty.Rok = (int)Editv_rok_koszty_Rok.Value;
			v_zaklad_od.S_Kod = (int)Editv_zaklad_od_S_Kod.Value;
			v_zaklad_do.S_Kod = (int)Editv_zaklad_do_S_Kod.Value;
			v_nazwa_mc_koszty.Nazwa_miesiaca = NazwaMiesiaca(v_m_c_koszty.Miesiac);
		}

		/// <summary>OK: once confirmed, the postings of the cost month and plant range are undone.</summary>
		private void Zatwierdz()
		{
			ReadControls();
			// vOK is set before the question is asked, so it is already true even when the answer
			// is no.
			vOK.Tak_Nie_P = true;
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			// The current v_odp goes in with the question and the answer comes back in Odpowiedz;
			// on no the dialog stays open with the values unchanged.
			ProgiTN_decyzja.Run("Wycofać przekazanie kosztów wg MPK do FK?", v_odp);
			v_odp = ProgiTN_decyzja.Odpowiedz;
			if (v_odp)
			{
				TaskPrzekazywanie = Przekazywanie.Provide(this);
				TaskPrzekazywanie.Run();
				// TaskPrzekazywanie stays assigned, so Terminate also calls its Terminate.
				Terminate();
			}
		}

		private void Editor_Enter(object sender, EventArgs e)
		{
			// Records which editor has focus so that executionControl can notice the change.
			executionControl.CurrentControl = (Control)sender;
			executionControl.HasControlChanged();
		}

		private void P_Wycofanie_MPK_z_FK_MENU_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F9)
			{
				// The editors are read first so that F9 sees the values on screen, including field
				// 11, and BindControls afterwards shows whatever F9 changed.
				ReadControls();
				TaskF9 = F9.Provide(this);
				TaskF9.Run();
				BindControls();
				// Marking the key handled keeps F9 from reaching the focused editor; KeyPreview
				// lets the form see the key first, and other keys pass through untouched.
				e.Handled = true;
			}
		}

		public virtual void Run()
		{
			// InitializeForm runs as the form's init step and Terminate as its end step;
			// ShowDialog keeps the caller waiting until the dialog closes.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Guards re-entry: Powrót calls Terminate, which sets IsTerminating, and CloseForm
			// then calls Close, whose OnClosed calls Terminate again and returns here at once.
			if (executionControl == null || executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// The stop entry is logged only while the dialog is still active, and IsActive is
			// cleared below, so it is written once.
			if (executionControl.IsActive)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			}
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.Terminate();
			if (TaskF9 != null) TaskF9.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			executionControl.IsActive = false;
			CloseForm();
			// The source is dropped last, after the form has been closed.
			DataSource1tableAMParAmor = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that closing the window itself skips the second Close in
			// CloseForm; the trace is window closed, then OnClosed, then Terminate, then
			// CloseForm, which sees IsOnClosed and does not close again.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.CloseForm();
			// Close is called only while the form is visible and not already inside OnClosed.
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go on to Przekazywanie while it exists; this form itself returns false in every
			// case.
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Builds one numeric editor with the range 0 to maximum, hooks its Enter to Editor_Enter
		/// and adds it to the form.
		/// </summary>
		private NumberEditor Editor(string name, int x, int y, int width, decimal maximum)
		{
			NumberEditor editor = new NumberEditor();
			editor.Name = name;
			editor.Location = new Point(x, y);
			editor.Width = width;
			editor.Minimum = 0;
			editor.Maximum = maximum;
			editor.Enter += Editor_Enter;
			Controls.Add(editor);
			return editor;
		}

		/// <summary>
		/// Escape clicks ButtonPowrot through CancelButton and so ends in Terminate, and KeyPreview
		/// lets the F9 handler see keys before the focused editor does.
		/// </summary>
		private void InitializeComponent()
		{
			LabelOkres = new Label { Location = new Point(10, 10), AutoSize = true };
			Controls.Add(LabelOkres);
			Controls.Add(new Label { Text = "Koszty za miesiąc / rok", Location = new Point(10, 42), AutoSize = true });
			Controls.Add(new Label { Text = "Zakład od / do (F9 - jeden)", Location = new Point(10, 72), AutoSize = true });
			Editv_m_c_koszty_Miesiac = Editor("Editv_m_c_koszty_Miesiac", 190, 38, 40, 12);
			Editv_rok_koszty_Rok = Editor("Editv_rok_koszty_Rok", 240, 38, 60, 9999);
			Editv_zaklad_od_S_Kod = Editor("Editv_zaklad_od_S_Kod", 190, 68, 40, 999);
			Editv_zaklad_do_S_Kod = Editor("Editv_zaklad_do_S_Kod", 240, 68, 40, 999);
			ButtonOK = new Button { Text = "OK", Location = new Point(90, 110), Width = 90 };
			ButtonPowrot = new Button { Text = "Powrót", Location = new Point(190, 110), Width = 90 };
			ButtonOK.Click += delegate { Zatwierdz(); };
			ButtonPowrot.Click += delegate { Terminate(); };
			Controls.Add(ButtonOK);
			Controls.Add(ButtonPowrot);
			CancelButton = ButtonPowrot;
			ClientSize = new Size(380, 150);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Wycofanie przekazania kosztów wg MPK do FK";
			KeyDown += new KeyEventHandler(P_Wycofanie_MPK_z_FK_MENU_KeyDown);
		}
	}
}
