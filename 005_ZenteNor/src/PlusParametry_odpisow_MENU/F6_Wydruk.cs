/*
 * Prints the posting parameters for a chosen month range. Run fills the from and to editors and
 * blocks in ShowDialog. OK copies the editors into the v_ range fields and then calls Drukuj.
 * Drukuj calls iPobr_PAR_Wydr_WYDRUK with the current print settings and takes back its results.
 * It stops if Escape was chosen there; otherwise it sets the two title lines, runs Wydruk with
 * this form and passes the file and settings to iObsluga_wydrukow_WYDRUK. Terminate ends whichever
 * of these three programs were created before closing the form, guarded by IsTerminating.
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
	/// F6 Drukuj of the posting parameters list: takes the months from and to (the books' year by
	/// default), then the print settings (iPobr_PAR_Wydr_WYDRUK), prints the parameters of those
	/// months through Wydruk, which keeps its page and header state in the fields below, and hands
	/// the printout on (iObsluga_wydrukow_WYDRUK). Esc prints nothing.
	/// </summary>
	public class F6_Wydruk : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Browse parent;

		/// <summary>
		/// The range set by OK and read by Drukuj to build the second title line.
		/// </summary>
		public DataRok v_rok_od = new DataRok();
		public DataMiesiac v_mc_od = new DataMiesiac();
		public DataRok v_rok_do = new DataRok();
		public DataMiesiac v_mc_do = new DataMiesiac();
		/// <summary>
		/// The print settings are passed to iPobr_PAR_Wydr_WYDRUK as start values, and every one is
		/// overwritten by its RET_/R_ results before printing.
		/// </summary>
		public DataPelny_plik v_plik_wydr_ = new DataPelny_plik();
		public DataGestosc_wydruku v_gest_wydr = new DataGestosc_wydruku();
		public DataDL_strony_wydruku v_dl_str_ = new DataDL_strony_wydruku();
		public DataEkrPrnPlikView v_gdzie_wydr = new DataEkrPrnPlikView();
		public DataKody_ster_drukarki v_kody = new DataKody_ster_drukarki();
		public DataTak_Nie_P v_ESC = new DataTak_Nie_P();
		public DataSymbol_wydawnictwa v_symbol = new DataSymbol_wydawnictwa();
		public DataCzasData_wydruk v_czas_data = new DataCzasData_wydruk();
		public DataLinia_wydruku v_tytul = new DataLinia_wydruku();
		public DataLinia_wydruku v_tytul_2 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N1 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N2 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N3 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N4 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N5 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N6 = new DataLinia_wydruku();
		/// <summary>
		/// Starting width passed to the settings program; after that it holds R_szerokosc_wydruku.
		/// </summary>
		public int v_szer_wydr = 80;
		/// <summary>
		/// None of v_dl_nagl, v_nr_linii or v_nr_str is set anywhere in this form's own code.
		/// </summary>
		public int v_dl_nagl;
		public int v_nr_linii;
		public int v_nr_str;
		public string v_operator = "";

		public virtual string Formatv_operator
		{
			// A fixed 50-character X mask, the same length as the widest editor masks of this kind
			// elsewhere.
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		public virtual string v_nr_str_String
		{
			// The page number is read and written as text through the same "###" mask.
			get { return Language.Str(v_nr_str, "###"); }
			set { v_nr_str = Language.ValInt(value, "###", null, 0); }
		}

		public Wydruk TaskWydruk;
		public ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

		private NumberEditor EditRokOd;
		private NumberEditor EditMcOd;
		private NumberEditor EditRokDo;
		private NumberEditor EditMcDo;
		private WideButton ButtonOK;

		public F6_Wydruk()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public F6_Wydruk(Browse parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static F6_Wydruk Provide(Browse parentControl)
		{
			return new F6_Wydruk(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.TerminateMethod = Terminate;
			// The range defaults to the months of Data_BO through Data_BZ of the parameters row.
			EditRokOd.Value = parent.parent.tableAMParAmorLink10.Data_BO.Year;
			EditMcOd.Value = parent.parent.tableAMParAmorLink10.Data_BO.Month;
			EditRokDo.Value = parent.parent.tableAMParAmorLink10.Data_BZ.Year;
			EditMcDo.Value = parent.parent.tableAMParAmorLink10.Data_BZ.Month;
			executionControl.ShowDialog(this);
		}

		/// <summary>The print of the chosen months with the settings the user takes.</summary>
		public virtual void Drukuj()
		{
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK>(this);
			// All seven current values go in; the program's results replace them in the next
			// lines.
			ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str_.DL_strony_wydruku, v_gdzie_wydr.EkrPrnPlikView, v_kody.Kody_ster_drukarki, v_szer_wydr, v_ESC.Tak_Nie_P);
			v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			v_dl_str_.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			v_gdzie_wydr.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_kody.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			v_szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			// Escape in the settings dialog ends here, before the titles are set or Wydruk is
			// provided. TaskWydruk therefore stays null, and Terminate skips it.
			if (v_ESC.Tak_Nie_P)
				return;
			v_tytul.Linia_wydruku = "Parametry księgowania odpisów";
			// Each month is formatted with "#2" and each year with "#4" between "od" and "do",
			// from the fields OK has just set.
			v_tytul_2.Linia_wydruku = "od " + Language.Str(v_mc_od.Miesiac, "#2") + "." + Language.Str(v_rok_od.Rok, "#4") + " do " + Language.Str(v_mc_do.Miesiac, "#2") + "." + Language.Str(v_rok_do.Rok, "#4");
			TaskWydruk = Wydruk.Provide(this);
			// Wydruk finishes the printout before the output program is given the file it wrote.
			TaskWydruk.Run();
			ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK>(this);
			ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gdzie_wydr.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// The editors are copied into fields first because Drukuj reads only the fields, never
			// the editors.
			v_rok_od.Rok = (int)EditRokOd.Value;
			v_mc_od.Miesiac = (int)EditMcOd.Value;
			v_rok_do.Rok = (int)EditRokDo.Value;
			v_mc_do.Miesiac = (int)EditMcDo.Value;
			Drukuj();
			Terminate();
		}

		private void F6_Wydruk_KeyDown(object sender, KeyEventArgs e)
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
			// Each program is ended only if Drukuj got as far as creating it.
			if (TaskWydruk != null)
				TaskWydruk.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null)
				ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK != null)
				ProgiObsluga_wydrukow_WYDRUK.Terminate();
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

		/// <summary>
		/// A null label is used for the year editor, which shares its row with the month label.
		/// </summary>
		private NumberEditor Pole(string label, string mask, int left, int top, int width)
		{
			if (label != null)
			{
				Label text = new Label();
				text.Text = label;
				text.Location = new Point(10, top + 3);
				text.Size = new Size(80, 16);
				Controls.Add(text);
			}
			NumberEditor edit = new NumberEditor();
			edit.Mask = mask;
			edit.Location = new Point(left, top);
			edit.Size = new Size(width, 20);
			Controls.Add(edit);
			return edit;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			EditMcOd = Pole("Od miesiąca", "##", 95, 10, 30);
			EditRokOd = Pole(null, "####", 130, 10, 50);
			EditMcDo = Pole("Do miesiąca", "##", 95, 36, 30);
			EditRokDo = Pole(null, "####", 130, 36, 50);
			ButtonOK = new WideButton();
			ButtonOK.Text = "O.K.";
			ButtonOK.Location = new Point(95, 66);
			ButtonOK.Size = new Size(90, 23);
			ButtonOK.Click += new EventHandler(ButtonOK_Click);
			Controls.Add(ButtonOK);
			ClientSize = new Size(200, 98);
			KeyPreview = true;
			Name = "F6_Wydruk";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Drukuj";
			KeyDown += new KeyEventHandler(F6_Wydruk_KeyDown);
			ResumeLayout(false);
		}
	}
}
