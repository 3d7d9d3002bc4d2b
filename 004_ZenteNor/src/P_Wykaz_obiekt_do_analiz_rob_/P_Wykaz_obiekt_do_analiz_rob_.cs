/*
 * Runs the report as a fixed sequence over one shared set of fields on this object. Set and
 * Selekcja are created with this object as parent and read and write these fields. The
 * print-parameter and operator-name programs take values as arguments and return results through
 * their RET_ and R_ properties, which Run copies back into the fields. An ExecutionControl is
 * pushed onto FormStack when Run starts, and it is removed only after Terminate has ended every
 * child that was created. The cancel paths skip the remaining steps but still reach that cleanup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
	/// <summary>
	/// The list of objects for analysis: Set proposes the selection (fixed assets and intangibles,
	/// usage "A", the current depreciation year and month, KRST up to 999), a window lets the user
	/// change it and confirm with OK, the print parameters are asked (iPobr_PAR_Wydr_WYDRUK), then
	/// Selekcja prints one line per card of the month (Wydruk) with its page headers and totals into
	/// v_plik_LOS, which iObsluga_wydrukow_WYDRUK hands to the screen, printer or file. Esc in
	/// either window ends it without printing.
	/// </summary>
	public class P_Wykaz_obiekt_do_analiz_rob_ : IP_Wykaz_obiekt_do_analiz_rob_
	{
		/// <summary>
		/// Every assignment to v_Symbol_WYDRUKU passes through Language.ZeroStr with this format,
		/// and so does the field's starting value.
		/// </summary>
		private const string format_v_Symbol_WYDRUKU = "UUUUUUUUUUU";

		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		/// <summary>
		/// Holds the control passed to Provide. Run does not read it.
		/// </summary>
		[ParentProgram(true, true)] public object parent;

		private DataDL_strony_wydruku data_v_DL_strony = new DataDL_strony_wydruku();
		private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
		private DataKody_ster_drukarki data_v_kody_dla_drukarki = new DataKody_ster_drukarki();
		private DataPelny_plik data_v_plik_LOS = new DataPelny_plik();
		private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
		private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
		private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
		private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
		private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_Linia_ZAKRES = new DataLinia_wydruku();
		private DataRok data_v_RokS = new DataRok();
		private DataRok data_v_0_Rok = new DataRok();
		private DataMiesiac data_v_0_Mc = new DataMiesiac();
		private DataMiesiac data_v_Mc = new DataMiesiac();
		private DataRok data_v_Rok = new DataRok();
		private DataObroty data_v_S9 = new DataObroty();
		private DataObroty data_v_S10 = new DataObroty();
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		private string field_v_Symbol_WYDRUKU = Language.ZeroStr("", format_v_Symbol_WYDRUKU);

		public Set TaskSet;
		public Selekcja TaskSelekcja;
		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

		public P_Wykaz_obiekt_do_analiz_rob_()
		{
			RegisterFields();
		}

		public P_Wykaz_obiekt_do_analiz_rob_(object parentControl) : this()
		{
			parent = parentControl;
		}

		public static P_Wykaz_obiekt_do_analiz_rob_ Provide(object parentControl)
		{
			return new P_Wykaz_obiekt_do_analiz_rob_(parentControl);
		}

		#region Fields

		public virtual long v_NR_Lini { get; set; }
		/// <summary>
		/// Each _String twin formats its value with the given picture and parses text back through
		/// the same picture, here five digits.
		/// </summary>
		public virtual string v_NR_Lini_String { get { return Language.Str(v_NR_Lini, "#####"); } set { v_NR_Lini = Language.ValLong(value, "#####"); } }
		public virtual DataDL_strony_wydruku v_DL_strony { get { return data_v_DL_strony; } }
		public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
		public virtual DataKody_ster_drukarki v_kody_dla_drukarki { get { return data_v_kody_dla_drukarki; } }
		public virtual int v_szerokosc_wydruku { get; set; }
		public virtual string v_szerokosc_wydruku_String { get { return Language.Str(v_szerokosc_wydruku, "###"); } set { v_szerokosc_wydruku = Language.ValInt(value, "###"); } }
		public virtual DataPelny_plik v_plik_LOS { get { return data_v_plik_LOS; } }
		public virtual bool v_Czy_nacis_ESC { get; set; }
		public virtual string v_Czy_nacis_ESC_String { get { return Language.Str(v_Czy_nacis_ESC, "X"); } set { v_Czy_nacis_ESC = Language.ValBool(value, "X"); } }
		public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
		public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
		public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
		public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
		public virtual DataLinia_wydruku L1 { get { return data_L1; } }
		public virtual DataLinia_wydruku L2 { get { return data_L2; } }
		public virtual DataLinia_wydruku L3 { get { return data_L3; } }
		public virtual DataLinia_wydruku L4 { get { return data_L4; } }
		public virtual DataLinia_wydruku L5 { get { return data_L5; } }
		public virtual DataLinia_wydruku L6 { get { return data_L6; } }
		public virtual int v_dl_nagl_WYDRUKU { get; set; }
		public virtual string v_dl_nagl_WYDRUKU_String { get { return Language.Str(v_dl_nagl_WYDRUKU, "##"); } set { v_dl_nagl_WYDRUKU = Language.ValInt(value, "##"); } }
		public virtual int v_dl_nagl_STRONY { get; set; }
		public virtual string v_dl_nagl_STRONY_String { get { return Language.Str(v_dl_nagl_STRONY, "##"); } set { v_dl_nagl_STRONY = Language.ValInt(value, "##"); } }
		public virtual int v_NR_Strony_wydruku { get; set; }
		public virtual string v_NR_Strony_wydruku_String { get { return Language.Str(v_NR_Strony_wydruku, "####"); } set { v_NR_Strony_wydruku = Language.ValInt(value, "####"); } }
		public virtual string Formatv_Symbol_WYDRUKU { get { return format_v_Symbol_WYDRUKU; } }
		public virtual string v_Symbol_WYDRUKU { get { return field_v_Symbol_WYDRUKU; } set { field_v_Symbol_WYDRUKU = Language.ZeroStr(value, format_v_Symbol_WYDRUKU); } }
		public virtual long v_LP { get; set; }
		public virtual string v_LP_String { get { return Language.Str(v_LP, "#####"); } set { v_LP = Language.ValLong(value, "#####"); } }
		/// <summary>
		/// Reset to false before each print. Run does not set it to true.
		/// </summary>
		public virtual bool Czy_byl_NAGL_wydruku { get; set; }
		public virtual string Czy_byl_NAGL_wydruku_String { get { return Language.Str(Czy_byl_NAGL_wydruku, "X"); } set { Czy_byl_NAGL_wydruku = Language.ValBool(value, "X"); } }
		public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
		public virtual DataLinia_wydruku v_Linia_ZAKRES { get { return data_v_Linia_ZAKRES; } }
		public virtual DataRok v_RokS { get { return data_v_RokS; } }
		public virtual DataRok v_0_Rok { get { return data_v_0_Rok; } }
		public virtual DataMiesiac v_0_Mc { get { return data_v_0_Mc; } }
		public virtual DataMiesiac v_Mc { get { return data_v_Mc; } }
		public virtual DataRok v_Rok { get { return data_v_Rok; } }
		public virtual bool v_Sr_Trwale { get; set; }
		public virtual string v_Sr_Trwale_String { get { return Language.Str(v_Sr_Trwale, "X"); } set { v_Sr_Trwale = Language.ValBool(value, "X"); } }
		public virtual bool v_Wnp { get; set; }
		public virtual string v_Wnp_String { get { return Language.Str(v_Wnp, "X"); } set { v_Wnp = Language.ValBool(value, "X"); } }
		public virtual int v_Od_KRST { get; set; }
		public virtual string v_Od_KRST_String { get { return Language.Str(v_Od_KRST, "###"); } set { v_Od_KRST = Language.ValInt(value, "###"); } }
		public virtual int v_Do_KRST { get; set; }
		public virtual string v_Do_KRST_String { get { return Language.Str(v_Do_KRST, "###"); } set { v_Do_KRST = Language.ValInt(value, "###"); } }
		public virtual string v_Zuzycie { get; set; }
		public virtual string v_Znak { get; set; }
		public virtual DataObroty v_S9 { get { return data_v_S9; } }
		public virtual DataObroty v_S10 { get { return data_v_S10; } }
		public virtual string vButtonOK { get; set; }
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

		#endregion

		private void RegisterFields()
		{
			// Only v RokS, v Rok, v Mc and vOK are registered with the field stack here, under
			// names that contain a space.
			reflect = new FieldStack(this, true);
			data_v_RokS.Register(reflect, "v RokS");
			data_v_Rok.Register(reflect, "v Rok");
			data_v_Mc.Register(reflect, "v Mc");
			data_vOK.Register(reflect, "vOK");
		}

		public virtual void Run()
		{
			// A new ExecutionControl is made on every Run and pushed onto FormStack. It is popped
			// after Terminate at the end of Run.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Usage starts empty and the underline character starts as a space. Set runs
			// afterwards and may change both before the window shows them.
			v_Zuzycie = "";
			v_Znak = " ";
			TaskSet = Set.Provide(this);
			TaskSet.Run();
			// The window starts from the values that Set left. Cancelling returns false and skips
			// both printing steps.
			vOK.Tak_Nie_P = Wybor();
			if (vOK.Tak_Nie_P)
			{
				ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
				// The current values go in as arguments, and the changed values are read back from
				// the program's result properties in the lines below.
				ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, v_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, v_kody_dla_drukarki.Kody_ster_drukarki, 161, v_Czy_nacis_ESC);
				v_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
				v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
				v_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
				v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
				v_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
				v_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
				// Esc in the parameter window sets this flag, and the flag stops the report in the
				// next condition.
				v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			}
			// Printing needs both an OK in the selection window and no Esc in the parameter
			// window.
			if (vOK.Tak_Nie_P && !v_Czy_nacis_ESC)
			{
				// The page layout of this report: the first-page header is 11 lines, a
				// continuation header 6; numbering and totals start over with each print.
				v_dl_nagl_WYDRUKU = 11;
				v_dl_nagl_STRONY = 6;
				// Page, line, item number and both totals start from zero on each print, so a
				// second Run does not carry them over.
				v_NR_Strony_wydruku = 1;
				v_NR_Lini = 0;
				v_LP = 0;
				v_S9.Obroty = 0;
				v_S10.Obroty = 0;
				Czy_byl_NAGL_wydruku = false;
				v_TYTUL_WYDRUKU.Linia_wydruku = "WYKAZ OBIEKTÓW DO ANALIZ";
				// The month and year keep their picture width. The KRST bounds are trimmed, so
				// bounds 5 and 999 read "KRST od 5 do 999".
				v_Linia_ZAKRES.Linia_wydruku = "za " + Language.Str(v_Mc.Miesiac, "##") + "/" + Language.Str(v_Rok.Rok, "####") + ", KRST od " + Strings.STrim(Language.Str(v_Od_KRST, "###")) + " do " + Strings.STrim(Language.Str(v_Do_KRST, "###"));
				ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
				// The operator line is passed in, and the line with the name added is read back
				// from RET_Linia.
				ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
				v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
				// Selekcja gets this object as parent and uses the title, range, header lengths
				// and counters set just above.
				TaskSelekcja = Selekcja.Provide(this);
				TaskSelekcja.Run();
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				// Runs only after Selekcja has written the report into v_plik_LOS. It receives the
				// file, the destination and the density.
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
			}
			// Runs on every path, whether or not anything was printed.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// The selection window: month and year, the KRST range, which objects (fixed assets,
		/// intangibles), their usage (A not fully depreciated, B fully depreciated, anything else
		/// all) and the underline character. True when confirmed with OK.
		/// </summary>
		private bool Wybor()
		{
			// The using block disposes the form and the controls on it when the window closes.
			using (Form form = new Form())
			{
				form.Text = "Wykaz obiektów do analiz";
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ClientSize = new Size(330, 250);
				// Liczba clamps each starting value into its range, so a month of 0 shows as 1.
				NumericUpDown mc = Liczba(form, "Miesiąc", 12, 1, 12, v_Mc.Miesiac);
				NumericUpDown rok = Liczba(form, "Rok", 40, 0, 9999, v_Rok.Rok);
				NumericUpDown od = Liczba(form, "KRST od", 68, 0, 999, v_Od_KRST);
				NumericUpDown @do = Liczba(form, "KRST do", 96, 0, 999, v_Do_KRST);
				CheckBox st = new CheckBox { Text = "Środki trwałe", Location = new Point(12, 124), AutoSize = true, Checked = v_Sr_Trwale };
				CheckBox wnp = new CheckBox { Text = "WNP", Location = new Point(160, 124), AutoSize = true, Checked = v_Wnp };
				Label lZuzycie = new Label { Text = "Zużycie (A/B/C)", Location = new Point(12, 155), AutoSize = true };
				TextBox zuzycie = new TextBox { Location = new Point(160, 152), Width = 30, MaxLength = 1, CharacterCasing = CharacterCasing.Upper, Text = v_Zuzycie };
				Label lZnak = new Label { Text = "Znak podkreślenia", Location = new Point(12, 183), AutoSize = true };
				TextBox znak = new TextBox { Location = new Point(160, 180), Width = 30, MaxLength = 1, Text = v_Znak };
				Button ok = new Button { Text = "OK", Location = new Point(162, 215), DialogResult = DialogResult.OK };
				Button anuluj = new Button { Text = "Anuluj", Location = new Point(243, 215), DialogResult = DialogResult.Cancel };
				// The numeric fields and their labels were already added by Liczba. Only the
				// remaining controls are added here.
				form.Controls.AddRange(new Control[] { st, wnp, lZuzycie, zuzycie, lZnak, znak, ok, anuluj });
				// Enter confirms with OK, and Esc acts as Anuluj.
				form.AcceptButton = ok;
				form.CancelButton = anuluj;
				// Any result other than OK, including closing the window, leaves every field
				// unchanged.
				if (form.ShowDialog() != DialogResult.OK)
					return false;
				v_Mc.Miesiac = (int)mc.Value;
				v_Rok.Rok = (int)rok.Value;
				v_Od_KRST = (int)od.Value;
				v_Do_KRST = (int)@do.Value;
				v_Sr_Trwale = st.Checked;
				v_Wnp = wnp.Checked;
				v_Zuzycie = zuzycie.Text;
				// An empty underline character is stored as a space, so the value is never empty.
				v_Znak = znak.Text.Length == 0 ? " " : znak.Text;
				vButtonOK = "OK";
				return true;
			}
		}

		private static NumericUpDown Liczba(Form form, string opis, int y, int min, int max, int wartosc)
		{
			// The starting value is clamped so that NumericUpDown accepts it. For example, 15 with
			// a maximum of 12 becomes 12. The field sits 3 pixels above its label's line.
			NumericUpDown pole = new NumericUpDown { Location = new Point(160, y - 3), Width = 70, Minimum = min, Maximum = max, Value = Math.Max(min, Math.Min(max, wartosc)) };
			form.Controls.Add(new Label { Text = opis, Location = new Point(12, y), AutoSize = true });
			form.Controls.Add(pole);
			return pole;
		}

		/// <summary>
		/// Only the children Run actually created are ended. The two repository programs are ended
		/// only if they implement Terminatable. CloseForm then closes their forms.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskSet != null) TaskSet.Terminate();
			if (TaskSelekcja != null) TaskSelekcja.Terminate();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK is Terminatable) ((Terminatable)ProgiPobr_PAR_Wydr_WYDRUK).Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK is Terminatable) ((Terminatable)ProgiObsluga_wydrukow_WYDRUK).Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskSet != null) TaskSet.CloseForm();
			if (TaskSelekcja != null) TaskSelekcja.CloseForm();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			if (ProgiPobr_PAR_Wydr_WYDRUK is Terminatable) ((Terminatable)ProgiPobr_PAR_Wydr_WYDRUK).CloseForm();
			if (ProgiObsluga_wydrukow_WYDRUK is Terminatable) ((Terminatable)ProgiObsluga_wydrukow_WYDRUK).CloseForm();
		}

		/// <summary>
		/// Keys go to Selekcja while it exists. The method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
