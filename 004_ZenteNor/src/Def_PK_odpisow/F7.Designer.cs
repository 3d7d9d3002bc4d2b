using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZenteNor.Def_PK_odpisow {
	public partial class F7 : Form {
		public F7() {

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			RegisterFields();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent() {
			LabelRok = new WideLabel();
			Editv_rok_Rok = new NumberEditor();
			LabelMiesiac = new WideLabel();
			Editv_mc_Miesiac = new NumberEditor();
			LabelPrzedmiot = new WideLabel();
			Editv_przedmiot = new TextEditor();
			LabelStrona_konta = new WideLabel();
			Editv_str_konta_Strona_Ksiegowa = new TextEditor();
			LabelZaklad = new WideLabel();
			Editv_zaklad_SY_zakladu_Z = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			LabelStanowisko = new WideLabel();
			Editv_stanowisko_Konto_anal_ = new NumberEditor();
			LabelEmpty_Name_1 = new WideLabel();
			LabelSymbol_slownika = new WideLabel();
			Editv_SySlownika_SySlownik = new TextEditor();
			LabelEmpty_Name_2 = new WideLabel();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			//'LabelRok
			LabelRok.AllowBreak = true;
			LabelRok.BackColor = SystemColors.ButtonFace;
			LabelRok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelRok.ForeColor = SystemColors.WindowText;
			LabelRok.Location = new Point(15, 13);
			LabelRok.Name = "LabelRok";
			LabelRok.Size = new Size(25, 13);
			LabelRok.TabIndex = 0;
			LabelRok.TabStop = false;
			LabelRok.Text = "Rok";
			//'Editv_rok_Rok
			Editv_rok_Rok.BackColor = SystemColors.ButtonFace;
			Editv_rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			Editv_rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_rok_Rok.ForeColor = SystemColors.WindowText;
			Editv_rok_Rok.Location = new Point(145, 13);
			Editv_rok_Rok.Maximum = new Decimal(new int[] { 9999, 0, 0, 0 });
			Editv_rok_Rok.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
			Editv_rok_Rok.Name = "Editv_rok_Rok";
			Editv_rok_Rok.Size = new Size(35, 15);
			Editv_rok_Rok.TabIndex = 1;
			Editv_rok_Rok.TabStop = true;
			Editv_rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			Editv_rok_Rok.Enter += new EventHandler(Editv_rok_Rok_Enter);
			Editv_rok_Rok.Validated += new EventHandler(Editv_rok_Rok_Validated);
			//'LabelMiesiac
			LabelMiesiac.AllowBreak = true;
			LabelMiesiac.BackColor = SystemColors.ButtonFace;
			LabelMiesiac.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelMiesiac.ForeColor = SystemColors.WindowText;
			LabelMiesiac.Location = new Point(15, 39);
			LabelMiesiac.Name = "LabelMiesiac";
			LabelMiesiac.Size = new Size(41, 13);
			LabelMiesiac.TabIndex = 0;
			LabelMiesiac.TabStop = false;
			LabelMiesiac.Text = "Miesiąc";
			//'Editv_mc_Miesiac
			Editv_mc_Miesiac.BackColor = SystemColors.ButtonFace;
			Editv_mc_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			Editv_mc_Miesiac.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_mc_Miesiac.ForeColor = SystemColors.WindowText;
			Editv_mc_Miesiac.Location = new Point(145, 39);
			Editv_mc_Miesiac.Maximum = new Decimal(new int[] { 99, 0, 0, 0 });
			Editv_mc_Miesiac.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
			Editv_mc_Miesiac.Name = "Editv_mc_Miesiac";
			Editv_mc_Miesiac.Size = new Size(21, 15);
			Editv_mc_Miesiac.TabIndex = 2;
			Editv_mc_Miesiac.TabStop = true;
			Editv_mc_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			Editv_mc_Miesiac.Enter += new EventHandler(Editv_mc_Miesiac_Enter);
			Editv_mc_Miesiac.Validated += new EventHandler(Editv_mc_Miesiac_Validated);
			//'LabelPrzedmiot
			LabelPrzedmiot.AllowBreak = true;
			LabelPrzedmiot.BackColor = SystemColors.ButtonFace;
			LabelPrzedmiot.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelPrzedmiot.ForeColor = SystemColors.WindowText;
			LabelPrzedmiot.Location = new Point(15, 65);
			LabelPrzedmiot.Name = "LabelPrzedmiot";
			LabelPrzedmiot.Size = new Size(51, 13);
			LabelPrzedmiot.TabIndex = 0;
			LabelPrzedmiot.TabStop = false;
			LabelPrzedmiot.Text = "Przedmiot";
			//'Editv_przedmiot
			Editv_przedmiot.AutoSkip = true;
			Editv_przedmiot.BackColor = SystemColors.ButtonFace;
			Editv_przedmiot.Border3DStyle = Border3DStyle.SunkenOuter;
			Editv_przedmiot.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_przedmiot.ForeColor = SystemColors.WindowText;
			Editv_przedmiot.Location = new Point(145, 65);
			Editv_przedmiot.Mask = "UUUA";
			Editv_przedmiot.Name = "Editv_przedmiot";
			Editv_przedmiot.Size = new Size(28, 15);
			Editv_przedmiot.TabIndex = 5;
			Editv_przedmiot.TabStop = true;
			Editv_przedmiot.Enter += new EventHandler(Editv_przedmiot_Enter);
			Editv_przedmiot.Validated += new EventHandler(Editv_przedmiot_Validated);
			//'LabelStrona_konta
			LabelStrona_konta.AllowBreak = true;
			LabelStrona_konta.BackColor = SystemColors.ButtonFace;
			LabelStrona_konta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelStrona_konta.ForeColor = SystemColors.WindowText;
			LabelStrona_konta.Location = new Point(15, 91);
			LabelStrona_konta.Name = "LabelStrona_konta";
			LabelStrona_konta.Size = new Size(66, 13);
			LabelStrona_konta.TabIndex = 0;
			LabelStrona_konta.TabStop = false;
			LabelStrona_konta.Text = "Strona konta";
			//'Editv_str_konta_Strona_Ksiegowa
			Editv_str_konta_Strona_Ksiegowa.AutoSkip = true;
			Editv_str_konta_Strona_Ksiegowa.BackColor = SystemColors.ButtonFace;
			Editv_str_konta_Strona_Ksiegowa.Border3DStyle = Border3DStyle.Sunken;
			Editv_str_konta_Strona_Ksiegowa.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_str_konta_Strona_Ksiegowa.ForeColor = SystemColors.WindowText;
			Editv_str_konta_Strona_Ksiegowa.Location = new Point(145, 91);
			Editv_str_konta_Strona_Ksiegowa.Mask = "UUA";
			Editv_str_konta_Strona_Ksiegowa.Name = "Editv_str_konta_Strona_Ksiegowa";
			Editv_str_konta_Strona_Ksiegowa.Size = new Size(21, 15);
			Editv_str_konta_Strona_Ksiegowa.TabIndex = 6;
			Editv_str_konta_Strona_Ksiegowa.TabStop = true;
			Editv_str_konta_Strona_Ksiegowa.Enter += new EventHandler(Editv_str_konta_Strona_Ksiegowa_Enter);
			Editv_str_konta_Strona_Ksiegowa.Validated += new EventHandler(Editv_str_konta_Strona_Ksiegowa_Validated);
			//'LabelZaklad
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location = new Point(15, 117);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new Size(40, 13);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			//'Editv_zaklad_SY_zakladu_Z
			Editv_zaklad_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			Editv_zaklad_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			Editv_zaklad_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_zaklad_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			Editv_zaklad_SY_zakladu_Z.HasPadding = true;
			Editv_zaklad_SY_zakladu_Z.Location = new Point(145, 117);
			Editv_zaklad_SY_zakladu_Z.Maximum = new Decimal(new int[] { 999, 0, 0, 0 });
			Editv_zaklad_SY_zakladu_Z.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
			Editv_zaklad_SY_zakladu_Z.Name = "Editv_zaklad_SY_zakladu_Z";
			Editv_zaklad_SY_zakladu_Z.Size = new Size(28, 15);
			Editv_zaklad_SY_zakladu_Z.TabIndex = 9;
			Editv_zaklad_SY_zakladu_Z.TabStop = true;
			Editv_zaklad_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			Editv_zaklad_SY_zakladu_Z.Enter += new EventHandler(Editv_zaklad_SY_zakladu_Z_Enter);
			Editv_zaklad_SY_zakladu_Z.Validated += new EventHandler(Editv_zaklad_SY_zakladu_Z_Validated);
			//'LabelEmpty_Name
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location = new Point(175, 117);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new Size(9, 13);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "*";
			//'LabelStanowisko
			LabelStanowisko.AllowBreak = true;
			LabelStanowisko.BackColor = SystemColors.ButtonFace;
			LabelStanowisko.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelStanowisko.ForeColor = SystemColors.WindowText;
			LabelStanowisko.Location = new Point(15, 143);
			LabelStanowisko.Name = "LabelStanowisko";
			LabelStanowisko.Size = new Size(60, 13);
			LabelStanowisko.TabIndex = 0;
			LabelStanowisko.TabStop = false;
			LabelStanowisko.Text = "Stanowisko";
			//'Editv_stanowisko_Konto_anal_
			Editv_stanowisko_Konto_anal_.BackColor = SystemColors.ButtonFace;
			Editv_stanowisko_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
			Editv_stanowisko_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_stanowisko_Konto_anal_.ForeColor = SystemColors.WindowText;
			Editv_stanowisko_Konto_anal_.HasPadding = true;
			Editv_stanowisko_Konto_anal_.Location = new Point(145, 143);
			Editv_stanowisko_Konto_anal_.Maximum = new Decimal(new int[] { 9999999, 0, 0, 0 });
			Editv_stanowisko_Konto_anal_.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
			Editv_stanowisko_Konto_anal_.Name = "Editv_stanowisko_Konto_anal_";
			Editv_stanowisko_Konto_anal_.Size = new Size(56, 15);
			Editv_stanowisko_Konto_anal_.TabIndex = 11;
			Editv_stanowisko_Konto_anal_.TabStop = true;
			Editv_stanowisko_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			Editv_stanowisko_Konto_anal_.Enter += new EventHandler(Editv_stanowisko_Konto_anal__Enter);
			Editv_stanowisko_Konto_anal_.Validated += new EventHandler(Editv_stanowisko_Konto_anal__Validated);
			//'LabelEmpty_Name_1
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new Point(205, 143);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new Size(9, 13);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = "*";
			//'LabelSymbol_slownika
			LabelSymbol_slownika.AllowBreak = true;
			LabelSymbol_slownika.BackColor = SystemColors.ButtonFace;
			LabelSymbol_slownika.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelSymbol_slownika.ForeColor = SystemColors.WindowText;
			LabelSymbol_slownika.Location = new Point(15, 169);
			LabelSymbol_slownika.Name = "LabelSymbol_slownika";
			LabelSymbol_slownika.Size = new Size(85, 13);
			LabelSymbol_slownika.TabIndex = 0;
			LabelSymbol_slownika.TabStop = false;
			LabelSymbol_slownika.Text = "Symbol słownika";
			//'Editv_SySlownika_SySlownik
			Editv_SySlownika_SySlownik.BackColor = SystemColors.ButtonFace;
			Editv_SySlownika_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			Editv_SySlownika_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			Editv_SySlownika_SySlownik.ForeColor = SystemColors.WindowText;
			Editv_SySlownika_SySlownik.Location = new Point(145, 169);
			Editv_SySlownika_SySlownik.Mask = "UUUUUU";
			Editv_SySlownika_SySlownik.Name = "Editv_SySlownika_SySlownik";
			Editv_SySlownika_SySlownik.Size = new Size(49, 15);
			Editv_SySlownika_SySlownik.TabIndex = 13;
			Editv_SySlownika_SySlownik.TabStop = true;
			Editv_SySlownika_SySlownik.Enter += new EventHandler(Editv_SySlownika_SySlownik_Enter);
			Editv_SySlownika_SySlownik.Validated += new EventHandler(Editv_SySlownika_SySlownik_Validated);
			//'LabelEmpty_Name_2
			LabelEmpty_Name_2.AllowBreak = true;
			LabelEmpty_Name_2.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			LabelEmpty_Name_2.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_2.Location = new Point(200, 169);
			LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			LabelEmpty_Name_2.Size = new Size(9, 13);
			LabelEmpty_Name_2.TabIndex = 0;
			LabelEmpty_Name_2.TabStop = false;
			LabelEmpty_Name_2.Text = "*";
			//'ButtonO_K_
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(85, 208);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(96, 23);
			ButtonO_K_.TabIndex = 23;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			ButtonO_K_.Enter += new EventHandler(ButtonO_K__Enter);
			ButtonO_K_.Validated += new EventHandler(ButtonO_K__Validated);
			//'ButtonAnuluj
			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(177));
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location = new Point(205, 208);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new Size(96, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new EventHandler(ButtonAnuluj_Click);
			//'recordFinalizeControl
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 26;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			//'recordInitControl
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			//'F7
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(325, 249);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(LabelEmpty_Name_2);
			Controls.Add(Editv_SySlownika_SySlownik);
			Controls.Add(LabelSymbol_slownika);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(Editv_stanowisko_Konto_anal_);
			Controls.Add(LabelStanowisko);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(Editv_zaklad_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(Editv_str_konta_Strona_Ksiegowa);
			Controls.Add(LabelStrona_konta);
			Controls.Add(Editv_przedmiot);
			Controls.Add(LabelPrzedmiot);
			Controls.Add(Editv_mc_Miesiac);
			Controls.Add(LabelMiesiac);
			Controls.Add(Editv_rok_Rok);
			Controls.Add(LabelRok);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(202, 177);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "F7";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Szukaj:";
			Click += new EventHandler(F7_Click);
			Shown += new EventHandler(F7_Shown);
			ResumeLayout(false);
			PerformLayout();
		}

		public WideLabel LabelRok;
		public NumberEditor Editv_rok_Rok;
		public WideLabel LabelMiesiac;
		public NumberEditor Editv_mc_Miesiac;
		public WideLabel LabelPrzedmiot;
		public TextEditor Editv_przedmiot;
		public WideLabel LabelStrona_konta;
		public TextEditor Editv_str_konta_Strona_Ksiegowa;
		public WideLabel LabelZaklad;
		public NumberEditor Editv_zaklad_SY_zakladu_Z;
		public WideLabel LabelEmpty_Name;
		public WideLabel LabelStanowisko;
		public NumberEditor Editv_stanowisko_Konto_anal_;
		public WideLabel LabelEmpty_Name_1;
		public WideLabel LabelSymbol_slownika;
		public TextEditor Editv_SySlownika_SySlownik;
		public WideLabel LabelEmpty_Name_2;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
	}
}
