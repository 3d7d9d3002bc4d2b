using System;
using KMPRuntime.UI;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using KMPRuntime;
namespace ZenteNor.Def_PK_odpisow
{
	#region Form
	public partial class Browse:System.Windows.Forms.Form
	{
		#region InitializeComponent
		///<summary>
		///Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent() 
		{
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso = new KMPRuntime.UI.WideLabel();
			this.Label_Aktualny_miesiac_obrotowy = new KMPRuntime.UI.WideLabel();
			this.Editparent_tableAMParAmorLink17_MIES = new KMPRuntime.UI.NumberEditor();
			this.Label_ = new KMPRuntime.UI.WideLabel();
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.Editparent_tableAMParAmorLink17_ROK = new KMPRuntime.UI.NumberEditor();
			this.Label_r_ = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.EdittablePK_Odpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.TableBrowse = new BrowseTable_8();
			this.LabelMilaro_Przedmiot = new KMPRuntime.UI.WideLabel();
			this.Editve_przedmiot = new KMPRuntime.UI.TextEditor();
			this.LabelStr_Strona_ks_ = new KMPRuntime.UI.WideLabel();
			this.Editve_str_konta = new KMPRuntime.UI.TextEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
			this.Editve_zaklad = new KMPRuntime.UI.TextEditor();
			this.LabelSt_koszt = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
			this.Editve_stan_koszt = new KMPRuntime.UI.TextEditor();
			this.LabelSlownik = new KMPRuntime.UI.WideLabel();
			this.Editve_slownik = new KMPRuntime.UI.TextEditor();
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
			this.Editve_symbol_nazwa = new KMPRuntime.UI.TextEditor();
			this.LabelOdpis_SKUP = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa_konta = new KMPRuntime.UI.WideLabel();
			this.EdittableSKontLink48_NaMPK_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.LabelOdpis_NKUP = new KMPRuntime.UI.WideLabel();
			this.EdittablePK_Odpis_AmNKUPWn = new KMPRuntime.UI.TextEditor();
			this.EdittableSKontLink56_NaMPK_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa_konta_1 = new KMPRuntime.UI.WideLabel();
			this.Button_Parametry = new KMPRuntime.UI.WideButton();
			this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
			this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
			this.ButtonSzukuj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso
			// 
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.AllowBreak = true;
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.Location = new System.Drawing.Point(70, 0);
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.Name = "LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso";
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.Size = new System.Drawing.Size(255, 13);
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.TabIndex = 0;
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.TabStop = false;
			this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso.Text = "Definiowanie kont dla polecenia księgowania odpisów";
			// 
			// Label_Aktualny_miesiac_obrotowy
			// 
			this.Label_Aktualny_miesiac_obrotowy.AllowBreak = true;
			this.Label_Aktualny_miesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Aktualny_miesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Aktualny_miesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Aktualny_miesiac_obrotowy.Location = new System.Drawing.Point(5, 26);
			this.Label_Aktualny_miesiac_obrotowy.Name = "Label_Aktualny_miesiac_obrotowy";
			this.Label_Aktualny_miesiac_obrotowy.Size = new System.Drawing.Size(132, 13);
			this.Label_Aktualny_miesiac_obrotowy.TabIndex = 0;
			this.Label_Aktualny_miesiac_obrotowy.TabStop = false;
			this.Label_Aktualny_miesiac_obrotowy.Text = " Aktualny miesiąc obrotowy";
			// 
			// Editparent_tableAMParAmorLink17_MIES
			// 
			this.Editparent_tableAMParAmorLink17_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_tableAMParAmorLink17_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editparent_tableAMParAmorLink17_MIES.Enabled = false;
			this.Editparent_tableAMParAmorLink17_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editparent_tableAMParAmorLink17_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_tableAMParAmorLink17_MIES.Location = new System.Drawing.Point(140, 26);
			this.Editparent_tableAMParAmorLink17_MIES.Maximum = new System.Decimal(new int[] { 99, 0, 0, 0});
			this.Editparent_tableAMParAmorLink17_MIES.Minimum = new System.Decimal(new int[] { 0, 0, 0, 0});
			this.Editparent_tableAMParAmorLink17_MIES.Name = "Editparent_tableAMParAmorLink17_MIES";
			this.Editparent_tableAMParAmorLink17_MIES.Size = new System.Drawing.Size(21, 15);
			this.Editparent_tableAMParAmorLink17_MIES.TabStop = false;
			this.Editparent_tableAMParAmorLink17_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_tableAMParAmorLink17_MIES.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink17_MIES_Enter);
			this.Editparent_tableAMParAmorLink17_MIES.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink17_MIES_Validated);
			// 
			// Label_
			// 
			this.Label_.AllowBreak = true;
			this.Label_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_.Location = new System.Drawing.Point(165, 26);
			this.Label_.Name = "Label_";
			this.Label_.Size = new System.Drawing.Size(11, 13);
			this.Label_.TabIndex = 0;
			this.Label_.TabStop = false;
			this.Label_.Text = " (";
			// 
			// Editparent_v_nazwa_mies_Nazwa_miesiaca
			// 
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Enabled = false;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Location = new System.Drawing.Point(175, 26);
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Name = "Editparent_v_nazwa_mies_Nazwa_miesiaca";
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.TabStop = false;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editparent_v_nazwa_mies_Nazwa_miesiaca_Enter);
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editparent_v_nazwa_mies_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(265, 26);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = ")";
			// 
			// Editparent_tableAMParAmorLink17_ROK
			// 
			this.Editparent_tableAMParAmorLink17_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_tableAMParAmorLink17_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editparent_tableAMParAmorLink17_ROK.Enabled = false;
			this.Editparent_tableAMParAmorLink17_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editparent_tableAMParAmorLink17_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_tableAMParAmorLink17_ROK.Location = new System.Drawing.Point(275, 26);
			this.Editparent_tableAMParAmorLink17_ROK.Maximum = new System.Decimal(new int[] { 9999, 0, 0, 0});
			this.Editparent_tableAMParAmorLink17_ROK.Minimum = new System.Decimal(new int[] { 0, 0, 0, 0});
			this.Editparent_tableAMParAmorLink17_ROK.Name = "Editparent_tableAMParAmorLink17_ROK";
			this.Editparent_tableAMParAmorLink17_ROK.Size = new System.Drawing.Size(35, 15);
			this.Editparent_tableAMParAmorLink17_ROK.TabStop = false;
			this.Editparent_tableAMParAmorLink17_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_tableAMParAmorLink17_ROK.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink17_ROK_Enter);
			this.Editparent_tableAMParAmorLink17_ROK.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink17_ROK_Validated);
			// 
			// Label_r_
			// 
			this.Label_r_.AllowBreak = true;
			this.Label_r_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_r_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_r_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_r_.Location = new System.Drawing.Point(310, 26);
			this.Label_r_.Name = "Label_r_";
			this.Label_r_.Size = new System.Drawing.Size(14, 13);
			this.Label_r_.TabIndex = 0;
			this.Label_r_.TabStop = false;
			this.Label_r_.Text = " r.";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(365, 26);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// EdittablePK_Odpis_Rok_Rok
			// 
			this.EdittablePK_Odpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePK_Odpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittablePK_Odpis_Rok_Rok.Enabled = false;
			this.EdittablePK_Odpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePK_Odpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePK_Odpis_Rok_Rok.Location = new System.Drawing.Point(390, 26);
			this.EdittablePK_Odpis_Rok_Rok.Maximum = new System.Decimal(new int[] { 9999, 0, 0, 0});
			this.EdittablePK_Odpis_Rok_Rok.Minimum = new System.Decimal(new int[] { 0, 0, 0, 0});
			this.EdittablePK_Odpis_Rok_Rok.Name = "EdittablePK_Odpis_Rok_Rok";
			this.EdittablePK_Odpis_Rok_Rok.Size = new System.Drawing.Size(35, 15);
			this.EdittablePK_Odpis_Rok_Rok.TabIndex = 1;
			this.EdittablePK_Odpis_Rok_Rok.TabStop = false;
			this.EdittablePK_Odpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePK_Odpis_Rok_Rok.Enter += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Enter);
			this.EdittablePK_Odpis_Rok_Rok.Validated += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Validated);
			// 
			// LabelMiesiac
			// 
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(440, 26);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiąc";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(485, 26);
			this.EditEmpty_Name.Maximum = new System.Decimal(new int[] { 99, 0, 0, 0});
			this.EditEmpty_Name.Minimum = new System.Decimal(new int[] { 0, 0, 0, 0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(21, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// TableBrowse
			// 
			this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TableBrowse.Location = new System.Drawing.Point(10, 65);
			this.TableBrowse.Name = "TableBrowse";
			this.TableBrowse.Size = new System.Drawing.Size(332, 286);
			// 
			// LabelMilaro_Przedmiot
			// 
			this.LabelMilaro_Przedmiot.AllowBreak = true;
			this.LabelMilaro_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMilaro_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelMilaro_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMilaro_Przedmiot.Location = new System.Drawing.Point(360, 65);
			this.LabelMilaro_Przedmiot.Name = "LabelMilaro_Przedmiot";
			this.LabelMilaro_Przedmiot.Size = new System.Drawing.Size(75, 13);
			this.LabelMilaro_Przedmiot.TabIndex = 0;
			this.LabelMilaro_Przedmiot.TabStop = false;
			this.LabelMilaro_Przedmiot.Text = "Milaro - Przedmiot";
			// 
			// Editve_przedmiot
			// 
			this.Editve_przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_przedmiot.Enabled = false;
			this.Editve_przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_przedmiot.Location = new System.Drawing.Point(440, 65);
			this.Editve_przedmiot.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_przedmiot.Name = "Editve_przedmiot";
			this.Editve_przedmiot.Size = new System.Drawing.Size(218, 15);
			this.Editve_przedmiot.TabIndex = 63;
			this.Editve_przedmiot.TabStop = false;
			this.Editve_przedmiot.Enter += new System.EventHandler(this.Editve_przedmiot_Enter);
			this.Editve_przedmiot.Validated += new System.EventHandler(this.Editve_przedmiot_Validated);
			// 
			// LabelStr_Strona_ks_
			// 
			this.LabelStr_Strona_ks_.AllowBreak = true;
			this.LabelStr_Strona_ks_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStr_Strona_ks_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelStr_Strona_ks_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStr_Strona_ks_.Location = new System.Drawing.Point(360, 78);
			this.LabelStr_Strona_ks_.Name = "LabelStr_Strona_ks_";
			this.LabelStr_Strona_ks_.Size = new System.Drawing.Size(75, 13);
			this.LabelStr_Strona_ks_.TabIndex = 0;
			this.LabelStr_Strona_ks_.TabStop = false;
			this.LabelStr_Strona_ks_.Text = "Str - Strona ks.";
			// 
			// Editve_str_konta
			// 
			this.Editve_str_konta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_str_konta.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_str_konta.Enabled = false;
			this.Editve_str_konta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_str_konta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_str_konta.Location = new System.Drawing.Point(440, 78);
			this.Editve_str_konta.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_str_konta.Name = "Editve_str_konta";
			this.Editve_str_konta.Size = new System.Drawing.Size(218, 15);
			this.Editve_str_konta.TabIndex = 64;
			this.Editve_str_konta.TabStop = false;
			this.Editve_str_konta.Enter += new System.EventHandler(this.Editve_str_konta_Enter);
			this.Editve_str_konta.Validated += new System.EventHandler(this.Editve_str_konta_Validated);
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(360, 91);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			// 
			// EditEmpty_Name_1
			// 
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(440, 91);
			this.EditEmpty_Name_1.Mask = "XXX";
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(28, 15);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			// 
			// Editve_zaklad
			// 
			this.Editve_zaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_zaklad.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_zaklad.Enabled = false;
			this.Editve_zaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_zaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_zaklad.Location = new System.Drawing.Point(505, 91);
			this.Editve_zaklad.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_zaklad.Name = "Editve_zaklad";
			this.Editve_zaklad.Size = new System.Drawing.Size(218, 15);
			this.Editve_zaklad.TabIndex = 65;
			this.Editve_zaklad.TabStop = false;
			this.Editve_zaklad.Enter += new System.EventHandler(this.Editve_zaklad_Enter);
			this.Editve_zaklad.Validated += new System.EventHandler(this.Editve_zaklad_Validated);
			// 
			// LabelSt_koszt
			// 
			this.LabelSt_koszt.AllowBreak = true;
			this.LabelSt_koszt.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSt_koszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSt_koszt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSt_koszt.Location = new System.Drawing.Point(360, 104);
			this.LabelSt_koszt.Name = "LabelSt_koszt";
			this.LabelSt_koszt.Size = new System.Drawing.Size(42, 13);
			this.LabelSt_koszt.TabIndex = 0;
			this.LabelSt_koszt.TabStop = false;
			this.LabelSt_koszt.Text = "St.koszt";
			// 
			// EditEmpty_Name_2
			// 
			this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_2.Enabled = false;
			this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_2.Location = new System.Drawing.Point(440, 104);
			this.EditEmpty_Name_2.Mask = "XXXXXXX";
			this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
			this.EditEmpty_Name_2.ReadOnly = true;
			this.EditEmpty_Name_2.Size = new System.Drawing.Size(56, 15);
			this.EditEmpty_Name_2.TabStop = false;
			this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
			this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
			// 
			// Editve_stan_koszt
			// 
			this.Editve_stan_koszt.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_stan_koszt.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_stan_koszt.Enabled = false;
			this.Editve_stan_koszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_stan_koszt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_stan_koszt.Location = new System.Drawing.Point(505, 104);
			this.Editve_stan_koszt.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_stan_koszt.Name = "Editve_stan_koszt";
			this.Editve_stan_koszt.Size = new System.Drawing.Size(218, 15);
			this.Editve_stan_koszt.TabIndex = 66;
			this.Editve_stan_koszt.TabStop = false;
			this.Editve_stan_koszt.Enter += new System.EventHandler(this.Editve_stan_koszt_Enter);
			this.Editve_stan_koszt.Validated += new System.EventHandler(this.Editve_stan_koszt_Validated);
			// 
			// LabelSlownik
			// 
			this.LabelSlownik.AllowBreak = true;
			this.LabelSlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSlownik.Location = new System.Drawing.Point(360, 117);
			this.LabelSlownik.Name = "LabelSlownik";
			this.LabelSlownik.Size = new System.Drawing.Size(44, 13);
			this.LabelSlownik.TabIndex = 0;
			this.LabelSlownik.TabStop = false;
			this.LabelSlownik.Text = "Słownik";
			// 
			// Editve_slownik
			// 
			this.Editve_slownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_slownik.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_slownik.Enabled = false;
			this.Editve_slownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_slownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_slownik.Location = new System.Drawing.Point(440, 117);
			this.Editve_slownik.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_slownik.Name = "Editve_slownik";
			this.Editve_slownik.Size = new System.Drawing.Size(218, 15);
			this.Editve_slownik.TabIndex = 67;
			this.Editve_slownik.TabStop = false;
			this.Editve_slownik.Enter += new System.EventHandler(this.Editve_slownik_Enter);
			this.Editve_slownik.Validated += new System.EventHandler(this.Editve_slownik_Validated);
			// 
			// LabelSymbol
			// 
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(360, 130);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol";
			// 
			// EditEmpty_Name_3
			// 
			this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_3.Enabled = false;
			this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_3.Location = new System.Drawing.Point(440, 130);
			this.EditEmpty_Name_3.Mask = "XXXXXX";
			this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
			this.EditEmpty_Name_3.ReadOnly = true;
			this.EditEmpty_Name_3.Size = new System.Drawing.Size(49, 15);
			this.EditEmpty_Name_3.TabStop = false;
			this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
			this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
			// 
			// Editve_symbol_nazwa
			// 
			this.Editve_symbol_nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_symbol_nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editve_symbol_nazwa.Enabled = false;
			this.Editve_symbol_nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_symbol_nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_symbol_nazwa.Location = new System.Drawing.Point(505, 130);
			this.Editve_symbol_nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editve_symbol_nazwa.Name = "Editve_symbol_nazwa";
			this.Editve_symbol_nazwa.Size = new System.Drawing.Size(218, 15);
			this.Editve_symbol_nazwa.TabIndex = 68;
			this.Editve_symbol_nazwa.TabStop = false;
			this.Editve_symbol_nazwa.Enter += new System.EventHandler(this.Editve_symbol_nazwa_Enter);
			this.Editve_symbol_nazwa.Validated += new System.EventHandler(this.Editve_symbol_nazwa_Validated);
			// 
			// LabelOdpis_SKUP
			// 
			this.LabelOdpis_SKUP.AllowBreak = true;
			this.LabelOdpis_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOdpis_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelOdpis_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOdpis_SKUP.Location = new System.Drawing.Point(360, 156);
			this.LabelOdpis_SKUP.Name = "LabelOdpis_SKUP";
			this.LabelOdpis_SKUP.Size = new System.Drawing.Size(64, 13);
			this.LabelOdpis_SKUP.TabIndex = 0;
			this.LabelOdpis_SKUP.TabStop = false;
			this.LabelOdpis_SKUP.Text = "Odpis SKUP";
			// 
			// EditEmpty_Name_4
			// 
			this.EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_4.Enabled = false;
			this.EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_4.Location = new System.Drawing.Point(440, 156);
			this.EditEmpty_Name_4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name_4.Name = "EditEmpty_Name_4";
			this.EditEmpty_Name_4.ReadOnly = true;
			this.EditEmpty_Name_4.Size = new System.Drawing.Size(285, 15);
			this.EditEmpty_Name_4.TabStop = false;
			this.EditEmpty_Name_4.Enter += new System.EventHandler(this.EditEmpty_Name_4_Enter);
			this.EditEmpty_Name_4.Validated += new System.EventHandler(this.EditEmpty_Name_4_Validated);
			// 
			// LabelNazwa_konta
			// 
			this.LabelNazwa_konta.AllowBreak = true;
			this.LabelNazwa_konta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa_konta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelNazwa_konta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa_konta.Location = new System.Drawing.Point(360, 182);
			this.LabelNazwa_konta.Name = "LabelNazwa_konta";
			this.LabelNazwa_konta.Size = new System.Drawing.Size(68, 13);
			this.LabelNazwa_konta.TabIndex = 0;
			this.LabelNazwa_konta.TabStop = false;
			this.LabelNazwa_konta.Text = "Nazwa konta";
			// 
			// EdittableSKontLink48_NaMPK_nazwa_1
			// 
			this.EdittableSKontLink48_NaMPK_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSKontLink48_NaMPK_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSKontLink48_NaMPK_nazwa_1.Enabled = false;
			this.EdittableSKontLink48_NaMPK_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableSKontLink48_NaMPK_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSKontLink48_NaMPK_nazwa_1.Location = new System.Drawing.Point(440, 182);
			this.EdittableSKontLink48_NaMPK_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSKontLink48_NaMPK_nazwa_1.Name = "EdittableSKontLink48_NaMPK_nazwa_1";
			this.EdittableSKontLink48_NaMPK_nazwa_1.Size = new System.Drawing.Size(218, 15);
			this.EdittableSKontLink48_NaMPK_nazwa_1.TabIndex = 52;
			this.EdittableSKontLink48_NaMPK_nazwa_1.TabStop = false;
			this.EdittableSKontLink48_NaMPK_nazwa_1.Enter += new System.EventHandler(this.EdittableSKontLink48_NaMPK_nazwa_1_Enter);
			this.EdittableSKontLink48_NaMPK_nazwa_1.Validated += new System.EventHandler(this.EdittableSKontLink48_NaMPK_nazwa_1_Validated);
			// 
			// LabelOdpis_NKUP
			// 
			this.LabelOdpis_NKUP.AllowBreak = true;
			this.LabelOdpis_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOdpis_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelOdpis_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOdpis_NKUP.Location = new System.Drawing.Point(365, 221);
			this.LabelOdpis_NKUP.Name = "LabelOdpis_NKUP";
			this.LabelOdpis_NKUP.Size = new System.Drawing.Size(64, 13);
			this.LabelOdpis_NKUP.TabIndex = 0;
			this.LabelOdpis_NKUP.TabStop = false;
			this.LabelOdpis_NKUP.Text = "Odpis NKUP";
			this.LabelOdpis_NKUP.Visible = false;
			// 
			// EdittablePK_Odpis_AmNKUPWn
			// 
			this.EdittablePK_Odpis_AmNKUPWn.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePK_Odpis_AmNKUPWn.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittablePK_Odpis_AmNKUPWn.Enabled = false;
			this.EdittablePK_Odpis_AmNKUPWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePK_Odpis_AmNKUPWn.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePK_Odpis_AmNKUPWn.Location = new System.Drawing.Point(440, 221);
			this.EdittablePK_Odpis_AmNKUPWn.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePK_Odpis_AmNKUPWn.Name = "EdittablePK_Odpis_AmNKUPWn";
			this.EdittablePK_Odpis_AmNKUPWn.Size = new System.Drawing.Size(285, 15);
			this.EdittablePK_Odpis_AmNKUPWn.TabIndex = 16;
			this.EdittablePK_Odpis_AmNKUPWn.TabStop = false;
			this.EdittablePK_Odpis_AmNKUPWn.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmNKUPWn_Enter);
			this.EdittablePK_Odpis_AmNKUPWn.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmNKUPWn_Validated);
			// 
			// EdittableSKontLink56_NaMPK_nazwa_1
			// 
			this.EdittableSKontLink56_NaMPK_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSKontLink56_NaMPK_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSKontLink56_NaMPK_nazwa_1.Enabled = false;
			this.EdittableSKontLink56_NaMPK_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableSKontLink56_NaMPK_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSKontLink56_NaMPK_nazwa_1.Location = new System.Drawing.Point(440, 247);
			this.EdittableSKontLink56_NaMPK_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSKontLink56_NaMPK_nazwa_1.Name = "EdittableSKontLink56_NaMPK_nazwa_1";
			this.EdittableSKontLink56_NaMPK_nazwa_1.Size = new System.Drawing.Size(218, 15);
			this.EdittableSKontLink56_NaMPK_nazwa_1.TabIndex = 60;
			this.EdittableSKontLink56_NaMPK_nazwa_1.TabStop = false;
			this.EdittableSKontLink56_NaMPK_nazwa_1.Enter += new System.EventHandler(this.EdittableSKontLink56_NaMPK_nazwa_1_Enter);
			this.EdittableSKontLink56_NaMPK_nazwa_1.Validated += new System.EventHandler(this.EdittableSKontLink56_NaMPK_nazwa_1_Validated);
			// 
			// LabelNazwa_konta_1
			// 
			this.LabelNazwa_konta_1.AllowBreak = true;
			this.LabelNazwa_konta_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa_konta_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelNazwa_konta_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa_konta_1.Location = new System.Drawing.Point(362, 249);
			this.LabelNazwa_konta_1.Name = "LabelNazwa_konta_1";
			this.LabelNazwa_konta_1.Size = new System.Drawing.Size(68, 13);
			this.LabelNazwa_konta_1.TabIndex = 0;
			this.LabelNazwa_konta_1.TabStop = false;
			this.LabelNazwa_konta_1.Text = "Nazwa konta";
			this.LabelNazwa_konta_1.Visible = false;
			// 
			// Button_Parametry
			// 
			this.Button_Parametry.BackColor = System.Drawing.SystemColors.Control;
			this.Button_Parametry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Button_Parametry.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_Parametry.Location = new System.Drawing.Point(10, 351);
			this.Button_Parametry.Name = "Button_Parametry";
			this.Button_Parametry.Size = new System.Drawing.Size(96, 23);
			this.Button_Parametry.TabIndex = 0;
			this.Button_Parametry.TabStop = false;
			this.Button_Parametry.Text = "<- Parametry";
			this.Button_Parametry.Visible = false;
			this.Button_Parametry.Click += new System.EventHandler(this.Button_Parametry_Click);
			// 
			// ButtonModyfikuj
			// 
			this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonModyfikuj.Location = new System.Drawing.Point(335, 351);
			this.ButtonModyfikuj.Name = "ButtonModyfikuj";
			this.ButtonModyfikuj.Size = new System.Drawing.Size(96, 23);
			this.ButtonModyfikuj.TabIndex = 0;
			this.ButtonModyfikuj.TabStop = false;
			this.ButtonModyfikuj.Text = "Modyfikuj";
			this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
			// 
			// ButtonDrukuj
			// 
			this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonDrukuj.Location = new System.Drawing.Point(450, 351);
			this.ButtonDrukuj.Name = "ButtonDrukuj";
			this.ButtonDrukuj.Size = new System.Drawing.Size(96, 23);
			this.ButtonDrukuj.TabIndex = 0;
			this.ButtonDrukuj.TabStop = false;
			this.ButtonDrukuj.Text = "Drukuj";
			this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
			// 
			// ButtonSzukuj
			// 
			this.ButtonSzukuj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonSzukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonSzukuj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonSzukuj.Location = new System.Drawing.Point(565, 351);
			this.ButtonSzukuj.Name = "ButtonSzukuj";
			this.ButtonSzukuj.Size = new System.Drawing.Size(96, 23);
			this.ButtonSzukuj.TabIndex = 0;
			this.ButtonSzukuj.TabStop = false;
			this.ButtonSzukuj.Text = "Szukuj";
			this.ButtonSzukuj.Click += new System.EventHandler(this.ButtonSzukuj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(- 500, - 500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 76;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(- 500, - 500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Browse
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(734, 388);
			this.Controls.Add(this.ButtonSzukuj);
			this.Controls.Add(this.ButtonDrukuj);
			this.Controls.Add(this.ButtonModyfikuj);
			this.Controls.Add(this.Button_Parametry);
			this.Controls.Add(this.LabelNazwa_konta_1);
			this.Controls.Add(this.EdittableSKontLink56_NaMPK_nazwa_1);
			this.Controls.Add(this.EdittablePK_Odpis_AmNKUPWn);
			this.Controls.Add(this.LabelOdpis_NKUP);
			this.Controls.Add(this.EdittableSKontLink48_NaMPK_nazwa_1);
			this.Controls.Add(this.LabelNazwa_konta);
			this.Controls.Add(this.EditEmpty_Name_4);
			this.Controls.Add(this.LabelOdpis_SKUP);
			this.Controls.Add(this.Editve_symbol_nazwa);
			this.Controls.Add(this.EditEmpty_Name_3);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.Editve_slownik);
			this.Controls.Add(this.LabelSlownik);
			this.Controls.Add(this.Editve_stan_koszt);
			this.Controls.Add(this.EditEmpty_Name_2);
			this.Controls.Add(this.LabelSt_koszt);
			this.Controls.Add(this.Editve_zaklad);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.Editve_str_konta);
			this.Controls.Add(this.LabelStr_Strona_ks_);
			this.Controls.Add(this.Editve_przedmiot);
			this.Controls.Add(this.LabelMilaro_Przedmiot);
			this.Controls.Add(this.TableBrowse);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.EdittablePK_Odpis_Rok_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.Label_r_);
			this.Controls.Add(this.Editparent_tableAMParAmorLink17_ROK);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.Editparent_v_nazwa_mies_Nazwa_miesiaca);
			this.Controls.Add(this.Label_);
			this.Controls.Add(this.Editparent_tableAMParAmorLink17_MIES);
			this.Controls.Add(this.Label_Aktualny_miesiac_obrotowy);
			this.Controls.Add(this.LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(108, 21);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Browse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = null;
			this.Activated += new System.EventHandler(this.Browse_Activated);
			this.Click += new System.EventHandler(this.Browse_Click);
			this.Shown += new System.EventHandler(this.Browse_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}

	#endregion
}
