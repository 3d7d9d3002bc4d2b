using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// The operations browse's constructors and its controls (the header lines, the grid, the
	/// buttons and the record's cursor parks, wired to the handlers of Browse.ProcessKeys), and the
	/// update handlers of the operation's fields that Browse.UpdateHandlers subscribes and no
	/// fragment holds: a change of the asset's key (KRST, NrInw, Rok, Mies) reads its card row
	/// (link 93) again, a change of the document symbol its dictionary row (link 105), as
	/// Update_RokS does; WskPrzychCa recomputes the filter flag v_warunek as its four siblings do,
	/// PrzeTran the transfer flag v_war_1 as DataInitialize does.
	/// </summary>
	public partial class Browse
	{
		public Browse()
		{
			tableAMDokOper = new TableAMDokOper();
			InitializeComponent();
			RegisterFields();
			TableBrowse.parentTask = this;
		}

		public Browse(P_DokOper_PRZEG parentControl)
		{
			tableAMDokOper = new TableAMDokOper();
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
			TableBrowse.parentTask = this;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Editparent_v_naglowek = new TextEditor();
			Editparent_v_naglowek.Name = "Editparent_v_naglowek";
			Editparent_v_naglowek.Location = new Point(5, 13);
			Editparent_v_naglowek.Size = new Size(640, 20);
			Editparent_v_naglowek.ReadOnly = true;
			Editparent_v_naglowek.TabStop = false;
			Editparent_v_naglowek.Enter += Editparent_v_naglowek_Enter;
			Editparent_v_naglowek.Validated += Editparent_v_naglowek_Validated;
			Controls.Add(Editparent_v_naglowek);
			Editparent_v_naglowek_TXT = new TextEditor();
			Editparent_v_naglowek_TXT.Name = "Editparent_v_naglowek_TXT";
			Editparent_v_naglowek_TXT.Font = new Font("Courier New", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
			Editparent_v_naglowek_TXT.Location = new Point(149, 36);
			Editparent_v_naglowek_TXT.Size = new Size(640, 20);
			Editparent_v_naglowek_TXT.ReadOnly = true;
			Editparent_v_naglowek_TXT.TabStop = false;
			Editparent_v_naglowek_TXT.Enter += Editparent_v_naglowek_TXT_Enter;
			Editparent_v_naglowek_TXT.Validated += Editparent_v_naglowek_TXT_Validated;
			Controls.Add(Editparent_v_naglowek_TXT);
			TableBrowse = new BrowseTable_1();
			TableBrowse.Name = "TableBrowse";
			TableBrowse.Location = new Point(5, 59);
			TableBrowse.Size = new Size(808, 440);
			Controls.Add(TableBrowse);
			ButtonZmien_rok = new WideButton();
			ButtonZmien_rok.Name = "ButtonZmien_rok";
			ButtonZmien_rok.Location = new Point(5, 507);
			ButtonZmien_rok.Size = new Size(105, 28);
			ButtonZmien_rok.Text = "Zmień rok";
			ButtonZmien_rok.TabStop = false;
			ButtonZmien_rok.Enter += ButtonZmien_rok_Enter;
			ButtonZmien_rok.Validated += ButtonZmien_rok_Validated;
			ButtonZmien_rok.Click += ButtonZmien_rok_Click;
			Controls.Add(ButtonZmien_rok);
			ButtonEmpty_Name = new WideButton();
			ButtonEmpty_Name.Name = "ButtonEmpty_Name";
			ButtonEmpty_Name.Location = new Point(115, 507);
			ButtonEmpty_Name.Size = new Size(105, 28);
			ButtonEmpty_Name.TabStop = false;
			ButtonEmpty_Name.Enter += ButtonEmpty_Name_Enter;
			ButtonEmpty_Name.Validated += ButtonEmpty_Name_Validated;
			ButtonEmpty_Name.Click += ButtonEmpty_Name_Click;
			Controls.Add(ButtonEmpty_Name);
			ButtonEmpty_Name_1 = new WideButton();
			ButtonEmpty_Name_1.Name = "ButtonEmpty_Name_1";
			ButtonEmpty_Name_1.Location = new Point(225, 507);
			ButtonEmpty_Name_1.Size = new Size(105, 28);
			ButtonEmpty_Name_1.TabStop = false;
			ButtonEmpty_Name_1.Enter += ButtonEmpty_Name_1_Enter;
			ButtonEmpty_Name_1.Validated += ButtonEmpty_Name_1_Validated;
			ButtonEmpty_Name_1.Click += ButtonEmpty_Name_1_Click;
			Controls.Add(ButtonEmpty_Name_1);
			ButtonF5_Def_ = new WideButton();
			ButtonF5_Def_.Name = "ButtonF5_Def_";
			ButtonF5_Def_.Location = new Point(335, 507);
			ButtonF5_Def_.Size = new Size(105, 28);
			ButtonF5_Def_.Text = "F5 Def.";
			ButtonF5_Def_.TabStop = false;
			ButtonF5_Def_.Enter += ButtonF5_Def__Enter;
			ButtonF5_Def_.Validated += ButtonF5_Def__Validated;
			ButtonF5_Def_.Click += ButtonF5_Def__Click;
			Controls.Add(ButtonF5_Def_);
			ButtonF6_Druk = new WideButton();
			ButtonF6_Druk.Name = "ButtonF6_Druk";
			ButtonF6_Druk.Location = new Point(445, 507);
			ButtonF6_Druk.Size = new Size(105, 28);
			ButtonF6_Druk.Text = "F6 Druk";
			ButtonF6_Druk.TabStop = false;
			ButtonF6_Druk.Enter += ButtonF6_Druk_Enter;
			ButtonF6_Druk.Validated += ButtonF6_Druk_Validated;
			ButtonF6_Druk.Click += ButtonF6_Druk_Click;
			Controls.Add(ButtonF6_Druk);
			ButtonSF6_Dok_ = new WideButton();
			ButtonSF6_Dok_.Name = "ButtonSF6_Dok_";
			ButtonSF6_Dok_.Location = new Point(555, 507);
			ButtonSF6_Dok_.Size = new Size(105, 28);
			ButtonSF6_Dok_.Text = "SF6 Dok.";
			ButtonSF6_Dok_.TabStop = false;
			ButtonSF6_Dok_.Enter += ButtonSF6_Dok__Enter;
			ButtonSF6_Dok_.Validated += ButtonSF6_Dok__Validated;
			ButtonSF6_Dok_.Click += ButtonSF6_Dok__Click;
			Controls.Add(ButtonSF6_Dok_);
			ButtonF7_Opis = new WideButton();
			ButtonF7_Opis.Name = "ButtonF7_Opis";
			ButtonF7_Opis.Location = new Point(5, 539);
			ButtonF7_Opis.Size = new Size(105, 28);
			ButtonF7_Opis.Text = "F7 Opis";
			ButtonF7_Opis.TabStop = false;
			ButtonF7_Opis.Enter += ButtonF7_Opis_Enter;
			ButtonF7_Opis.Validated += ButtonF7_Opis_Validated;
			ButtonF7_Opis.Click += ButtonF7_Opis_Click;
			Controls.Add(ButtonF7_Opis);
			ButtonF8_Konta = new WideButton();
			ButtonF8_Konta.Name = "ButtonF8_Konta";
			ButtonF8_Konta.Location = new Point(115, 539);
			ButtonF8_Konta.Size = new Size(105, 28);
			ButtonF8_Konta.Text = "F8 Konta";
			ButtonF8_Konta.TabStop = false;
			ButtonF8_Konta.Enter += ButtonF8_Konta_Enter;
			ButtonF8_Konta.Validated += ButtonF8_Konta_Validated;
			ButtonF8_Konta.Click += ButtonF8_Konta_Click;
			Controls.Add(ButtonF8_Konta);
			ButtonF9_Klucz = new WideButton();
			ButtonF9_Klucz.Name = "ButtonF9_Klucz";
			ButtonF9_Klucz.Location = new Point(225, 539);
			ButtonF9_Klucz.Size = new Size(105, 28);
			ButtonF9_Klucz.Text = "F9 Klucz";
			ButtonF9_Klucz.TabStop = false;
			ButtonF9_Klucz.Enter += ButtonF9_Klucz_Enter;
			ButtonF9_Klucz.Validated += ButtonF9_Klucz_Validated;
			ButtonF9_Klucz.Click += ButtonF9_Klucz_Click;
			Controls.Add(ButtonF9_Klucz);
			ButtonSF7_Szuk_ = new WideButton();
			ButtonSF7_Szuk_.Name = "ButtonSF7_Szuk_";
			ButtonSF7_Szuk_.Location = new Point(335, 539);
			ButtonSF7_Szuk_.Size = new Size(105, 28);
			ButtonSF7_Szuk_.Text = "SF7 Szuk.";
			ButtonSF7_Szuk_.TabStop = false;
			ButtonSF7_Szuk_.Enter += ButtonSF7_Szuk__Enter;
			ButtonSF7_Szuk_.Validated += ButtonSF7_Szuk__Validated;
			ButtonSF7_Szuk_.Click += ButtonSF7_Szuk__Click;
			Controls.Add(ButtonSF7_Szuk_);
			ButtonF3_Filtr = new WideButton();
			ButtonF3_Filtr.Name = "ButtonF3_Filtr";
			ButtonF3_Filtr.Location = new Point(445, 539);
			ButtonF3_Filtr.Size = new Size(105, 28);
			ButtonF3_Filtr.Text = "F3 Filtr";
			ButtonF3_Filtr.TabStop = false;
			ButtonF3_Filtr.Enter += ButtonF3_Filtr_Enter;
			ButtonF3_Filtr.Validated += ButtonF3_Filtr_Validated;
			ButtonF3_Filtr.Click += ButtonF3_Filtr_Click;
			Controls.Add(ButtonF3_Filtr);
			ButtonPobierz = new WideButton();
			ButtonPobierz.Name = "ButtonPobierz";
			ButtonPobierz.Location = new Point(555, 539);
			ButtonPobierz.Size = new Size(105, 28);
			ButtonPobierz.Text = "Pobierz";
			ButtonPobierz.TabStop = false;
			ButtonPobierz.Enter += ButtonPobierz_Enter;
			ButtonPobierz.Validated += ButtonPobierz_Validated;
			ButtonPobierz.Click += ButtonPobierz_Click;
			Controls.Add(ButtonPobierz);
			recordInitControl = new CursorParkControl();
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Validated += recordInitControl_Validated;
			Controls.Add(recordInitControl);
			recordFinalizeControl = new CursorParkControl();
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			Controls.Add(recordFinalizeControl);
			Name = "Browse";
			Text = "Dokumenty";
			ClientSize = new Size(820, 580);
			KeyPreview = true;
			Shown += Browse_Shown;
			KeyDown += Browse_KeyDown;
			ResumeLayout(false);
		}

		private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow93tableAMNKaSTra();
			BindControls();
		}

		private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow93tableAMNKaSTra();
			BindControls();
		}

		private void Update_RokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow93tableAMNKaSTra();
			BindControls();
		}

		private void Update_MiesTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow93tableAMNKaSTra();
			BindControls();
		}

		private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow105tableAMSlDok();
			BindControls();
		}

		private void Update_WskPrzychCaTableAMDokOper(object sender, EventArgs e)
		{
			this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
			                || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
			                || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
			                || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
			                || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
			                && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
			                || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
			                && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
			                || (this.parent.P_SpecjalnePRZECENA 
			                && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
			                && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
			            || !this.parent.P_Czy_slownik);
			BindControls();
		}

		private void Update_PrzeTranTableAMDokOper(object sender, EventArgs e)
		{
			v_war_1 = parent.P_Czy_slownik ? parent.P_Czy_slownik ? parent.P_Przekazane || parent.P_Nieprzekazane ? !parent.P_Przekazane || !tableAMDokOper.PrzeTran ? parent.P_Nieprzekazane ? !tableAMDokOper.PrzeTran : false : true : true : false : true;
			BindControls();
		}
	}
}
