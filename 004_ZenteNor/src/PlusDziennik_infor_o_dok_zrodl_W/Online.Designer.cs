using System;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// The layout of the Online screen, whose designer piece no file holds: the journal-for-objects'
    /// screen as its designer lays it out (the same period, ranges, order and kinds of operations),
    /// its four options of that journal taking the places of this journal's wide print, write-offs,
    /// document text and serial number, the tax write-off features under them, and the update
    /// events of the four screen values the handler pieces subscribe to.
    /// </summary>
    public partial class Online
    {
        public event EventHandler eventUpdate_VE_DodajReport;
        public event EventHandler eventUpdate_VE_Layout;
        public event EventHandler eventUpdate_VE_PokazDoc;
        public event EventHandler eventUpdate_VE_JakPrezent;

		private void InitializeComponent()
		{
			this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
			this.Editparent_tableAMParAmorLink81_MIES = new KMPRuntime.UI.NumberEditor();
			this.Editparent_tableAMParAmorLink81_ROK = new KMPRuntime.UI.NumberEditor();
			this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelWyszczegolnienie = new KMPRuntime.UI.WideLabel();
			this.Labelod = new KMPRuntime.UI.WideLabel();
			this.Labeldo = new KMPRuntime.UI.WideLabel();
			this.LabelOkres_obrotowy = new KMPRuntime.UI.WideLabel();
			this.EditqMcOD_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditqRokOD_Rok = new KMPRuntime.UI.NumberEditor();
			this.EditqMcDO_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.EditqRokDO_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelSymbol_KRT = new KMPRuntime.UI.WideLabel();
			this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
			this.EditqNrInwOD_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EditqNrInwDO_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.LabelRodzaj_majtku = new KMPRuntime.UI.WideLabel();
			this.EditqRodzMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRodzMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelSposb_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
			this.EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
			this.EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
			this.EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
			this.EditqDzOD_Data = new KMPRuntime.UI.DateEditor();
			this.EditqDzDO_Data = new KMPRuntime.UI.DateEditor();
			this.LabelSymbol_dokumentu = new KMPRuntime.UI.WideLabel();
			this.EditqSymbDokOD_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EditqStmbDokDO_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.LabelNr_dokumentu = new KMPRuntime.UI.WideLabel();
			this.EditqNrDokOD = new KMPRuntime.UI.NumberEditor();
			this.EditqNrDokDO = new KMPRuntime.UI.NumberEditor();
			this.RadioPanelVE_Porzadek = new KMPRuntime.UI.MultiRadioButton();
			this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Szeroki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_MilaroCal_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_MilaroCz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__4 = new KMPRuntime.UI.WideButton();
			this.Button__5 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_RozCal_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__6 = new KMPRuntime.UI.WideButton();
			this.Button__7 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_RozCz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__8 = new KMPRuntime.UI.WideButton();
			this.Button__9 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Przes_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__10 = new KMPRuntime.UI.WideButton();
			this.Button__11 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Odpisy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__12 = new KMPRuntime.UI.WideButton();
			this.Button__13 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_PozostSpec_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Tresc_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__14 = new KMPRuntime.UI.WideButton();
			this.Button__15 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_NrFabr_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
			this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
			this.Button__16 = new KMPRuntime.UI.WideButton();
			this.Button__17 = new KMPRuntime.UI.WideButton();
			this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelAktualny_okres_obrotowy
			// 
			this.LabelAktualny_okres_obrotowy.AllowBreak = true;
			this.LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(420, 20);
			this.LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
			this.LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(152, 16);
			this.LabelAktualny_okres_obrotowy.TabIndex = 0;
			this.LabelAktualny_okres_obrotowy.TabStop = false;
			this.LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy";
			// 
			// Editparent_tableAMParAmorLink81_MIES
			// 
			this.Editparent_tableAMParAmorLink81_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_tableAMParAmorLink81_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_tableAMParAmorLink81_MIES.Enabled = false;
			this.Editparent_tableAMParAmorLink81_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Editparent_tableAMParAmorLink81_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_tableAMParAmorLink81_MIES.Location = new System.Drawing.Point(422, 42);
			this.Editparent_tableAMParAmorLink81_MIES.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.Editparent_tableAMParAmorLink81_MIES.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Editparent_tableAMParAmorLink81_MIES.Name = "Editparent_tableAMParAmorLink81_MIES";
			this.Editparent_tableAMParAmorLink81_MIES.Size = new System.Drawing.Size(28, 20);
			this.Editparent_tableAMParAmorLink81_MIES.TabStop = false;
			this.Editparent_tableAMParAmorLink81_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_tableAMParAmorLink81_MIES.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink81_MIES_Enter);
			this.Editparent_tableAMParAmorLink81_MIES.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink81_MIES_Validated);
			// 
			// Editparent_tableAMParAmorLink81_ROK
			// 
			this.Editparent_tableAMParAmorLink81_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_tableAMParAmorLink81_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_tableAMParAmorLink81_ROK.Enabled = false;
			this.Editparent_tableAMParAmorLink81_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Editparent_tableAMParAmorLink81_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_tableAMParAmorLink81_ROK.Location = new System.Drawing.Point(550, 42);
			this.Editparent_tableAMParAmorLink81_ROK.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.Editparent_tableAMParAmorLink81_ROK.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Editparent_tableAMParAmorLink81_ROK.Name = "Editparent_tableAMParAmorLink81_ROK";
			this.Editparent_tableAMParAmorLink81_ROK.Size = new System.Drawing.Size(42, 20);
			this.Editparent_tableAMParAmorLink81_ROK.TabStop = false;
			this.Editparent_tableAMParAmorLink81_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_tableAMParAmorLink81_ROK.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink81_ROK_Enter);
			this.Editparent_tableAMParAmorLink81_ROK.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink81_ROK_Validated);
			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(452, 44);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 1;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			// 
			// Labelr_
			// 
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(595, 44);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			// 
			// LabelWyszczegolnienie
			// 
			this.LabelWyszczegolnienie.AllowBreak = true;
			this.LabelWyszczegolnienie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWyszczegolnienie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWyszczegolnienie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWyszczegolnienie.Location = new System.Drawing.Point(16, 148);
			this.LabelWyszczegolnienie.Name = "LabelWyszczegolnienie";
			this.LabelWyszczegolnienie.Size = new System.Drawing.Size(118, 18);
			this.LabelWyszczegolnienie.TabIndex = 0;
			this.LabelWyszczegolnienie.TabStop = false;
			this.LabelWyszczegolnienie.Text = "Wyszczególnienie";
			// 
			// Labelod
			// 
			this.Labelod.AllowBreak = true;
			this.Labelod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Labelod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelod.Location = new System.Drawing.Point(151, 148);
			this.Labelod.Name = "Labelod";
			this.Labelod.Size = new System.Drawing.Size(25, 18);
			this.Labelod.TabIndex = 0;
			this.Labelod.TabStop = false;
			this.Labelod.Text = "od";
			// 
			// Labeldo
			// 
			this.Labeldo.AllowBreak = true;
			this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldo.Location = new System.Drawing.Point(278, 148);
			this.Labeldo.Name = "Labeldo";
			this.Labeldo.Size = new System.Drawing.Size(25, 18);
			this.Labeldo.TabIndex = 0;
			this.Labeldo.TabStop = false;
			this.Labeldo.Text = "do";
			// 
			// LabelOkres_obrotowy
			// 
			this.LabelOkres_obrotowy.AllowBreak = true;
			this.LabelOkres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOkres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOkres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOkres_obrotowy.Location = new System.Drawing.Point(16, 174);
			this.LabelOkres_obrotowy.Name = "LabelOkres_obrotowy";
			this.LabelOkres_obrotowy.Size = new System.Drawing.Size(101, 16);
			this.LabelOkres_obrotowy.TabIndex = 0;
			this.LabelOkres_obrotowy.TabStop = false;
			this.LabelOkres_obrotowy.Text = "Okres obrotowy";
			// 
			// EditqMcOD_Miesiac
			// 
			this.EditqMcOD_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMcOD_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMcOD_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqMcOD_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMcOD_Miesiac.Location = new System.Drawing.Point(151, 174);
			this.EditqMcOD_Miesiac.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.EditqMcOD_Miesiac.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqMcOD_Miesiac.Name = "EditqMcOD_Miesiac";
			this.EditqMcOD_Miesiac.Size = new System.Drawing.Size(28, 20);
			this.EditqMcOD_Miesiac.TabIndex = 31;
			this.EditqMcOD_Miesiac.TabStop = true;
			this.EditqMcOD_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcOD_Miesiac.Enter += new System.EventHandler(this.EditqMcOD_Miesiac_Enter);
			this.EditqMcOD_Miesiac.Validated += new System.EventHandler(this.EditqMcOD_Miesiac_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(182, 174);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "/";
			// 
			// EditqRokOD_Rok
			// 
			this.EditqRokOD_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRokOD_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRokOD_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRokOD_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRokOD_Rok.Location = new System.Drawing.Point(192, 174);
			this.EditqRokOD_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EditqRokOD_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqRokOD_Rok.Name = "EditqRokOD_Rok";
			this.EditqRokOD_Rok.Size = new System.Drawing.Size(42, 20);
			this.EditqRokOD_Rok.TabIndex = 32;
			this.EditqRokOD_Rok.TabStop = true;
			this.EditqRokOD_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokOD_Rok.Enter += new System.EventHandler(this.EditqRokOD_Rok_Enter);
			this.EditqRokOD_Rok.Validated += new System.EventHandler(this.EditqRokOD_Rok_Validated);
			// 
			// EditqMcDO_Miesiac
			// 
			this.EditqMcDO_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMcDO_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMcDO_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqMcDO_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMcDO_Miesiac.Location = new System.Drawing.Point(276, 174);
			this.EditqMcDO_Miesiac.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.EditqMcDO_Miesiac.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqMcDO_Miesiac.Name = "EditqMcDO_Miesiac";
			this.EditqMcDO_Miesiac.Size = new System.Drawing.Size(28, 20);
			this.EditqMcDO_Miesiac.TabIndex = 33;
			this.EditqMcDO_Miesiac.TabStop = true;
			this.EditqMcDO_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcDO_Miesiac.Enter += new System.EventHandler(this.EditqMcDO_Miesiac_Enter);
			this.EditqMcDO_Miesiac.Validated += new System.EventHandler(this.EditqMcDO_Miesiac_Validated);
			// 
			// LabelEmpty_Name_1
			// 
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(308, 174);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = "/";
			// 
			// EditqRokDO_Rok
			// 
			this.EditqRokDO_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRokDO_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRokDO_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRokDO_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRokDO_Rok.Location = new System.Drawing.Point(318, 174);
			this.EditqRokDO_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EditqRokDO_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqRokDO_Rok.Name = "EditqRokDO_Rok";
			this.EditqRokDO_Rok.Size = new System.Drawing.Size(42, 20);
			this.EditqRokDO_Rok.TabIndex = 34;
			this.EditqRokDO_Rok.TabStop = true;
			this.EditqRokDO_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokDO_Rok.Enter += new System.EventHandler(this.EditqRokDO_Rok_Enter);
			this.EditqRokDO_Rok.Validated += new System.EventHandler(this.EditqRokDO_Rok_Validated);
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(16, 200);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			// 
			// EditqZakOD_SY_zakladu_Z
			// 
			this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
			this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(150, 200);
			this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 36;
			this.EditqZakOD_SY_zakladu_Z.TabStop = true;
			this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
			this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
			this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(276, 200);
			this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 38;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
			this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelSymbol_KRT
			// 
			this.LabelSymbol_KRT.AllowBreak = true;
			this.LabelSymbol_KRT.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSymbol_KRT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_KRT.Location = new System.Drawing.Point(16, 226);
			this.LabelSymbol_KRT.Name = "LabelSymbol_KRT";
			this.LabelSymbol_KRT.Size = new System.Drawing.Size(82, 16);
			this.LabelSymbol_KRT.TabIndex = 0;
			this.LabelSymbol_KRT.TabStop = false;
			this.LabelSymbol_KRT.Text = "Symbol KRT";
			// 
			// EditqKRSTOD_KRST
			// 
			this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(150, 226);
			this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTOD_KRST.TabIndex = 40;
			this.EditqKRSTOD_KRST.TabStop = true;
			this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
			this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
			// 
			// EditqKRSTDO_KRST
			// 
			this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(275, 226);
			this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTDO_KRST.TabIndex = 42;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
			this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
			// 
			// LabelNumer_inwentarzowy
			// 
			this.LabelNumer_inwentarzowy.AllowBreak = true;
			this.LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumer_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumer_inwentarzowy.Location = new System.Drawing.Point(16, 252);
			this.LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
			this.LabelNumer_inwentarzowy.Size = new System.Drawing.Size(129, 16);
			this.LabelNumer_inwentarzowy.TabIndex = 0;
			this.LabelNumer_inwentarzowy.TabStop = false;
			this.LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
			// 
			// EditqNrInwOD_S_Indeks
			// 
			this.EditqNrInwOD_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqNrInwOD_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqNrInwOD_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqNrInwOD_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrInwOD_S_Indeks.Location = new System.Drawing.Point(150, 252);
			this.EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
			this.EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
			this.EditqNrInwOD_S_Indeks.Size = new System.Drawing.Size(91, 20);
			this.EditqNrInwOD_S_Indeks.TabIndex = 44;
			this.EditqNrInwOD_S_Indeks.TabStop = true;
			this.EditqNrInwOD_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Enter);
			this.EditqNrInwOD_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Validated);
			// 
			// EditqNrInwDO_S_Indeks
			// 
			this.EditqNrInwDO_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqNrInwDO_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqNrInwDO_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqNrInwDO_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrInwDO_S_Indeks.Location = new System.Drawing.Point(275, 252);
			this.EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
			this.EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
			this.EditqNrInwDO_S_Indeks.Size = new System.Drawing.Size(91, 20);
			this.EditqNrInwDO_S_Indeks.TabIndex = 46;
			this.EditqNrInwDO_S_Indeks.TabStop = true;
			this.EditqNrInwDO_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Enter);
			this.EditqNrInwDO_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Validated);
			// 
			// LabelRodzaj_majtku
			// 
			this.LabelRodzaj_majtku.AllowBreak = true;
			this.LabelRodzaj_majtku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_majtku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRodzaj_majtku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_majtku.Location = new System.Drawing.Point(16, 278);
			this.LabelRodzaj_majtku.Name = "LabelRodzaj_majtku";
			this.LabelRodzaj_majtku.Size = new System.Drawing.Size(92, 16);
			this.LabelRodzaj_majtku.TabIndex = 0;
			this.LabelRodzaj_majtku.TabStop = false;
			this.LabelRodzaj_majtku.Text = "Rodzaj majtku";
			// 
			// EditqRodzMajOD_SySlownik
			// 
			this.EditqRodzMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRodzMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzMajOD_SySlownik.Location = new System.Drawing.Point(150, 278);
			this.EditqRodzMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzMajOD_SySlownik.Name = "EditqRodzMajOD_SySlownik";
			this.EditqRodzMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzMajOD_SySlownik.TabIndex = 48;
			this.EditqRodzMajOD_SySlownik.TabStop = true;
			this.EditqRodzMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Enter);
			this.EditqRodzMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Validated);
			// 
			// EditqRodzMajDO_SySlownik
			// 
			this.EditqRodzMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRodzMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzMajDO_SySlownik.Location = new System.Drawing.Point(275, 278);
			this.EditqRodzMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzMajDO_SySlownik.Name = "EditqRodzMajDO_SySlownik";
			this.EditqRodzMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzMajDO_SySlownik.TabIndex = 50;
			this.EditqRodzMajDO_SySlownik.TabStop = true;
			this.EditqRodzMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Enter);
			this.EditqRodzMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Validated);
			// 
			// LabelSposb_gosp_wykorz_
			// 
			this.LabelSposb_gosp_wykorz_.AllowBreak = true;
			this.LabelSposb_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSposb_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSposb_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSposb_gosp_wykorz_.Location = new System.Drawing.Point(16, 304);
			this.LabelSposb_gosp_wykorz_.Name = "LabelSposb_gosp_wykorz_";
			this.LabelSposb_gosp_wykorz_.Size = new System.Drawing.Size(128, 16);
			this.LabelSposb_gosp_wykorz_.TabIndex = 0;
			this.LabelSposb_gosp_wykorz_.TabStop = false;
			this.LabelSposb_gosp_wykorz_.Text = "Sposb gosp.wykorz.";
			// 
			// EditqSGWOD_SySlownik
			// 
			this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(150, 304);
			this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
			this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqSGWOD_SySlownik.TabIndex = 52;
			this.EditqSGWOD_SySlownik.TabStop = true;
			this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
			this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
			// 
			// EditqSGWDO_SySlownik
			// 
			this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(275, 304);
			this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
			this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqSGWDO_SySlownik.TabIndex = 54;
			this.EditqSGWDO_SySlownik.TabStop = true;
			this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
			this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
			// 
			// LabelRodzaj_dzialalnosci
			// 
			this.LabelRodzaj_dzialalnosci.AllowBreak = true;
			this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(16, 330);
			this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
			this.LabelRodzaj_dzialalnosci.TabIndex = 0;
			this.LabelRodzaj_dzialalnosci.TabStop = false;
			this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			// 
			// EditqRodzDzOD_SySlownik
			// 
			this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(150, 330);
			this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzDzOD_SySlownik.TabIndex = 56;
			this.EditqRodzDzOD_SySlownik.TabStop = true;
			this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
			this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
			// 
			// EditqRodzDzDO_SySlownik
			// 
			this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(275, 330);
			this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzDzDO_SySlownik.TabIndex = 58;
			this.EditqRodzDzDO_SySlownik.TabStop = true;
			this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
			this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
			// 
			// LabelTyp_obiektu
			// 
			this.LabelTyp_obiektu.AllowBreak = true;
			this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTyp_obiektu.Location = new System.Drawing.Point(16, 356);
			this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			this.LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
			this.LabelTyp_obiektu.TabIndex = 0;
			this.LabelTyp_obiektu.TabStop = false;
			this.LabelTyp_obiektu.Text = "Typ obiektu";
			// 
			// EditqTypOD_SySlownik
			// 
			this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(150, 356);
			this.EditqTypOD_SySlownik.Mask = "UUUUUU";
			this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqTypOD_SySlownik.TabIndex = 60;
			this.EditqTypOD_SySlownik.TabStop = true;
			this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
			this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
			// 
			// EditqTypDO_SySlownik
			// 
			this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(275, 356);
			this.EditqTypDO_SySlownik.Mask = "UUUUUU";
			this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqTypDO_SySlownik.TabIndex = 62;
			this.EditqTypDO_SySlownik.TabStop = true;
			this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
			this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
			// 
			// LabelPrzyjete_do_ekspl_
			// 
			this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
			this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(16, 382);
			this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
			this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
			this.LabelPrzyjete_do_ekspl_.TabStop = false;
			this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
			// 
			// EditqDzOD_Data
			// 
			this.EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqDzOD_Data.Location = new System.Drawing.Point(150, 382);
			this.EditqDzOD_Data.Name = "EditqDzOD_Data";
			this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
			this.EditqDzOD_Data.TabIndex = 63;
			this.EditqDzOD_Data.TabStop = true;
			this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
			this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
			// 
			// EditqDzDO_Data
			// 
			this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqDzDO_Data.Location = new System.Drawing.Point(275, 384);
			this.EditqDzDO_Data.Name = "EditqDzDO_Data";
			this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
			this.EditqDzDO_Data.TabIndex = 64;
			this.EditqDzDO_Data.TabStop = true;
			this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
			this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
			// 
			// LabelSymbol_dokumentu
			// 
			this.LabelSymbol_dokumentu.AllowBreak = true;
			this.LabelSymbol_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSymbol_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_dokumentu.Location = new System.Drawing.Point(16, 408);
			this.LabelSymbol_dokumentu.Name = "LabelSymbol_dokumentu";
			this.LabelSymbol_dokumentu.Size = new System.Drawing.Size(122, 16);
			this.LabelSymbol_dokumentu.TabIndex = 0;
			this.LabelSymbol_dokumentu.TabStop = false;
			this.LabelSymbol_dokumentu.Text = "Symbol dokumentu";
			// 
			// EditqSymbDokOD_SY_dokumentu_Z
			// 
			this.EditqSymbDokOD_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSymbDokOD_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSymbDokOD_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqSymbDokOD_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSymbDokOD_SY_dokumentu_Z.Location = new System.Drawing.Point(150, 408);
			this.EditqSymbDokOD_SY_dokumentu_Z.Mask = "UUU";
			this.EditqSymbDokOD_SY_dokumentu_Z.Name = "EditqSymbDokOD_SY_dokumentu_Z";
			this.EditqSymbDokOD_SY_dokumentu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqSymbDokOD_SY_dokumentu_Z.TabIndex = 66;
			this.EditqSymbDokOD_SY_dokumentu_Z.TabStop = true;
			this.EditqSymbDokOD_SY_dokumentu_Z.Enter += new System.EventHandler(this.EditqSymbDokOD_SY_dokumentu_Z_Enter);
			this.EditqSymbDokOD_SY_dokumentu_Z.Validated += new System.EventHandler(this.EditqSymbDokOD_SY_dokumentu_Z_Validated);
			// 
			// EditqStmbDokDO_SY_dokumentu_Z
			// 
			this.EditqStmbDokDO_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqStmbDokDO_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqStmbDokDO_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqStmbDokDO_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqStmbDokDO_SY_dokumentu_Z.Location = new System.Drawing.Point(275, 408);
			this.EditqStmbDokDO_SY_dokumentu_Z.Mask = "UUU";
			this.EditqStmbDokDO_SY_dokumentu_Z.Name = "EditqStmbDokDO_SY_dokumentu_Z";
			this.EditqStmbDokDO_SY_dokumentu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqStmbDokDO_SY_dokumentu_Z.TabIndex = 68;
			this.EditqStmbDokDO_SY_dokumentu_Z.TabStop = true;
			this.EditqStmbDokDO_SY_dokumentu_Z.Enter += new System.EventHandler(this.EditqStmbDokDO_SY_dokumentu_Z_Enter);
			this.EditqStmbDokDO_SY_dokumentu_Z.Validated += new System.EventHandler(this.EditqStmbDokDO_SY_dokumentu_Z_Validated);
			// 
			// LabelNr_dokumentu
			// 
			this.LabelNr_dokumentu.AllowBreak = true;
			this.LabelNr_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNr_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_dokumentu.Location = new System.Drawing.Point(16, 436);
			this.LabelNr_dokumentu.Name = "LabelNr_dokumentu";
			this.LabelNr_dokumentu.Size = new System.Drawing.Size(92, 18);
			this.LabelNr_dokumentu.TabIndex = 0;
			this.LabelNr_dokumentu.TabStop = false;
			this.LabelNr_dokumentu.Text = "Nr dokumentu";
			// 
			// EditqNrDokOD
			// 
			this.EditqNrDokOD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqNrDokOD.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqNrDokOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqNrDokOD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrDokOD.Location = new System.Drawing.Point(150, 436);
			this.EditqNrDokOD.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.EditqNrDokOD.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqNrDokOD.Name = "EditqNrDokOD";
			this.EditqNrDokOD.Size = new System.Drawing.Size(59, 20);
			this.EditqNrDokOD.TabIndex = 70;
			this.EditqNrDokOD.TabStop = true;
			this.EditqNrDokOD.Enter += new System.EventHandler(this.EditqNrDokOD_Enter);
			this.EditqNrDokOD.Validated += new System.EventHandler(this.EditqNrDokOD_Validated);
			// 
			// EditqNrDokDO
			// 
			this.EditqNrDokDO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqNrDokDO.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqNrDokDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqNrDokDO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrDokDO.Location = new System.Drawing.Point(275, 436);
			this.EditqNrDokDO.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.EditqNrDokDO.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditqNrDokDO.Name = "EditqNrDokDO";
			this.EditqNrDokDO.Size = new System.Drawing.Size(59, 20);
			this.EditqNrDokDO.TabIndex = 72;
			this.EditqNrDokDO.TabStop = true;
			this.EditqNrDokDO.Enter += new System.EventHandler(this.EditqNrDokDO_Enter);
			this.EditqNrDokDO.Validated += new System.EventHandler(this.EditqNrDokDO_Validated);
			// 
			// RadioPanelVE_Porzadek
			// 
			this.RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Porzadek.Columns = 1;
			this.RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Porzadek.Location = new System.Drawing.Point(15, 16);
			this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			this.RadioPanelVE_Porzadek.RadioItems = "A Nr inwentarzowy+data wyst.dok.+symb.dok.+nr dokumentu,B KRŚT+Nr inw+data wyst." +
			"dok.+symb.dok.+nr dok.,C Zakład+KRŚT+data wyst.dok.+symb.dok.+nr dok.,D Zakład+s" +
			"t.kosztów+KRŚT+nr inw.+symb.dok.+nr dok.";
			this.RadioPanelVE_Porzadek.Size = new System.Drawing.Size(385, 114);
			this.RadioPanelVE_Porzadek.TabIndex = 3;
			this.RadioPanelVE_Porzadek.TabStop = true;
			this.RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Porzadek_CheckedChanged);
			this.RadioPanelVE_Porzadek.Enter += new System.EventHandler(this.RadioPanelVE_Porzadek_Enter);
			this.RadioPanelVE_Porzadek.Validated += new System.EventHandler(this.RadioPanelVE_Porzadek_Validated);
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(425, 75);
			this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 6;
			this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
			this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(425, 101);
			this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
			this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 8;
			this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
			this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(425, 127);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 17;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			// 
			// 
			// CheckBoxVE_Szeroki_Tak_Nie_P
			// 
			this.CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(425, 179);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(178, 24);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 18;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Szeroki wydruk";
			this.CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(312, 200);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(22, 20);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			this.Button_.Enter += new System.EventHandler(this.Button__Enter);
			this.Button_.Validated += new System.EventHandler(this.Button__Validated);
			// 
			// Button__1
			// 
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(188, 202);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(22, 20);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			this.Button__1.Enter += new System.EventHandler(this.Button__1_Enter);
			this.Button__1.Validated += new System.EventHandler(this.Button__1_Validated);
			// 
			// CheckBoxVE_MilaroCal_Tak_Nie_P
			// 
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Location = new System.Drawing.Point(425, 205);
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Name = "CheckBoxVE_MilaroCal_Tak_Nie_P";
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Size = new System.Drawing.Size(144, 24);
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.TabIndex = 19;
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Text = "Przychody całkowite";
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_MilaroCal_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_MilaroCal_Tak_Nie_P_Enter);
			this.CheckBoxVE_MilaroCal_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_MilaroCal_Tak_Nie_P_Validated);
			// 
			// Button__2
			// 
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(188, 226);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(22, 20);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
			this.Button__2.Enter += new System.EventHandler(this.Button__2_Enter);
			this.Button__2.Validated += new System.EventHandler(this.Button__2_Validated);
			// 
			// Button__3
			// 
			this.Button__3.BackColor = System.Drawing.SystemColors.Control;
			this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__3.Location = new System.Drawing.Point(312, 226);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(22, 20);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			this.Button__3.Enter += new System.EventHandler(this.Button__3_Enter);
			this.Button__3.Validated += new System.EventHandler(this.Button__3_Validated);
			// 
			// CheckBoxVE_MilaroCz_Tak_Nie_P
			// 
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Location = new System.Drawing.Point(425, 231);
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Name = "CheckBoxVE_MilaroCz_Tak_Nie_P";
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.TabIndex = 20;
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Text = "Przychody częściowe";
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_MilaroCz_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_MilaroCz_Tak_Nie_P_Enter);
			this.CheckBoxVE_MilaroCz_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_MilaroCz_Tak_Nie_P_Validated);
			// 
			// Button__4
			// 
			this.Button__4.BackColor = System.Drawing.SystemColors.Control;
			this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__4.Location = new System.Drawing.Point(240, 252);
			this.Button__4.Name = "Button__4";
			this.Button__4.Size = new System.Drawing.Size(22, 20);
			this.Button__4.TabIndex = 0;
			this.Button__4.TabStop = false;
			this.Button__4.Text = "...";
			this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
			this.Button__4.Enter += new System.EventHandler(this.Button__4_Enter);
			this.Button__4.Validated += new System.EventHandler(this.Button__4_Validated);
			// 
			// Button__5
			// 
			this.Button__5.BackColor = System.Drawing.SystemColors.Control;
			this.Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__5.Location = new System.Drawing.Point(370, 252);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(22, 20);
			this.Button__5.TabIndex = 0;
			this.Button__5.TabStop = false;
			this.Button__5.Text = "...";
			this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
			this.Button__5.Enter += new System.EventHandler(this.Button__5_Enter);
			this.Button__5.Validated += new System.EventHandler(this.Button__5_Validated);
			// 
			// CheckBoxVE_RozCal_Tak_Nie_P
			// 
			this.CheckBoxVE_RozCal_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_RozCal_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_RozCal_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_RozCal_Tak_Nie_P.Location = new System.Drawing.Point(425, 257);
			this.CheckBoxVE_RozCal_Tak_Nie_P.Name = "CheckBoxVE_RozCal_Tak_Nie_P";
			this.CheckBoxVE_RozCal_Tak_Nie_P.Size = new System.Drawing.Size(142, 24);
			this.CheckBoxVE_RozCal_Tak_Nie_P.TabIndex = 21;
			this.CheckBoxVE_RozCal_Tak_Nie_P.Text = "Rozchody całkowite";
			this.CheckBoxVE_RozCal_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_RozCal_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_RozCal_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_RozCal_Tak_Nie_P_Enter);
			this.CheckBoxVE_RozCal_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_RozCal_Tak_Nie_P_Validated);
			// 
			// Button__6
			// 
			this.Button__6.BackColor = System.Drawing.SystemColors.Control;
			this.Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__6.Location = new System.Drawing.Point(210, 276);
			this.Button__6.Name = "Button__6";
			this.Button__6.Size = new System.Drawing.Size(22, 20);
			this.Button__6.TabIndex = 0;
			this.Button__6.TabStop = false;
			this.Button__6.Text = "...";
			this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
			this.Button__6.Enter += new System.EventHandler(this.Button__6_Enter);
			this.Button__6.Validated += new System.EventHandler(this.Button__6_Validated);
			// 
			// Button__7
			// 
			this.Button__7.BackColor = System.Drawing.SystemColors.Control;
			this.Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__7.Location = new System.Drawing.Point(335, 278);
			this.Button__7.Name = "Button__7";
			this.Button__7.Size = new System.Drawing.Size(22, 20);
			this.Button__7.TabIndex = 0;
			this.Button__7.TabStop = false;
			this.Button__7.Text = "...";
			this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
			this.Button__7.Enter += new System.EventHandler(this.Button__7_Enter);
			this.Button__7.Validated += new System.EventHandler(this.Button__7_Validated);
			// 
			// CheckBoxVE_RozCz_Tak_Nie_P
			// 
			this.CheckBoxVE_RozCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_RozCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_RozCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_RozCz_Tak_Nie_P.Location = new System.Drawing.Point(425, 283);
			this.CheckBoxVE_RozCz_Tak_Nie_P.Name = "CheckBoxVE_RozCz_Tak_Nie_P";
			this.CheckBoxVE_RozCz_Tak_Nie_P.Size = new System.Drawing.Size(149, 24);
			this.CheckBoxVE_RozCz_Tak_Nie_P.TabIndex = 22;
			this.CheckBoxVE_RozCz_Tak_Nie_P.Text = "Rozchody częściowe";
			this.CheckBoxVE_RozCz_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_RozCz_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_RozCz_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_RozCz_Tak_Nie_P_Enter);
			this.CheckBoxVE_RozCz_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_RozCz_Tak_Nie_P_Validated);
			// 
			// Button__8
			// 
			this.Button__8.BackColor = System.Drawing.SystemColors.Control;
			this.Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__8.Location = new System.Drawing.Point(210, 304);
			this.Button__8.Name = "Button__8";
			this.Button__8.Size = new System.Drawing.Size(22, 20);
			this.Button__8.TabIndex = 0;
			this.Button__8.TabStop = false;
			this.Button__8.Text = "...";
			this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
			this.Button__8.Enter += new System.EventHandler(this.Button__8_Enter);
			this.Button__8.Validated += new System.EventHandler(this.Button__8_Validated);
			// 
			// Button__9
			// 
			this.Button__9.BackColor = System.Drawing.SystemColors.Control;
			this.Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__9.Location = new System.Drawing.Point(335, 304);
			this.Button__9.Name = "Button__9";
			this.Button__9.Size = new System.Drawing.Size(22, 20);
			this.Button__9.TabIndex = 0;
			this.Button__9.TabStop = false;
			this.Button__9.Text = "...";
			this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
			this.Button__9.Enter += new System.EventHandler(this.Button__9_Enter);
			this.Button__9.Validated += new System.EventHandler(this.Button__9_Validated);
			// 
			// CheckBoxVE_Przes_Tak_Nie_P
			// 
			this.CheckBoxVE_Przes_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Przes_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Przes_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Przes_Tak_Nie_P.Location = new System.Drawing.Point(425, 309);
			this.CheckBoxVE_Przes_Tak_Nie_P.Name = "CheckBoxVE_Przes_Tak_Nie_P";
			this.CheckBoxVE_Przes_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			this.CheckBoxVE_Przes_Tak_Nie_P.TabIndex = 23;
			this.CheckBoxVE_Przes_Tak_Nie_P.Text = "Przesunięcia";
			this.CheckBoxVE_Przes_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Przes_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Przes_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Przes_Tak_Nie_P_Enter);
			this.CheckBoxVE_Przes_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Przes_Tak_Nie_P_Validated);
			// 
			// Button__10
			// 
			this.Button__10.BackColor = System.Drawing.SystemColors.Control;
			this.Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__10.Location = new System.Drawing.Point(210, 328);
			this.Button__10.Name = "Button__10";
			this.Button__10.Size = new System.Drawing.Size(22, 20);
			this.Button__10.TabIndex = 0;
			this.Button__10.TabStop = false;
			this.Button__10.Text = "...";
			this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
			this.Button__10.Enter += new System.EventHandler(this.Button__10_Enter);
			this.Button__10.Validated += new System.EventHandler(this.Button__10_Validated);
			// 
			// Button__11
			// 
			this.Button__11.BackColor = System.Drawing.SystemColors.Control;
			this.Button__11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__11.Location = new System.Drawing.Point(335, 330);
			this.Button__11.Name = "Button__11";
			this.Button__11.Size = new System.Drawing.Size(22, 20);
			this.Button__11.TabIndex = 0;
			this.Button__11.TabStop = false;
			this.Button__11.Text = "...";
			this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
			this.Button__11.Enter += new System.EventHandler(this.Button__11_Enter);
			this.Button__11.Validated += new System.EventHandler(this.Button__11_Validated);
			// 
			// CheckBoxVE_Odpisy_Tak_Nie_P
			// 
			this.CheckBoxVE_Odpisy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Odpisy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Location = new System.Drawing.Point(425, 335);
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Name = "CheckBoxVE_Odpisy_Tak_Nie_P";
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Size = new System.Drawing.Size(120, 24);
			this.CheckBoxVE_Odpisy_Tak_Nie_P.TabIndex = 24;
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Text = "Odpisy";
			this.CheckBoxVE_Odpisy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Odpisy_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Odpisy_Tak_Nie_P_Enter);
			this.CheckBoxVE_Odpisy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Odpisy_Tak_Nie_P_Validated);
			// 
			// Button__12
			// 
			this.Button__12.BackColor = System.Drawing.SystemColors.Control;
			this.Button__12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__12.Location = new System.Drawing.Point(210, 354);
			this.Button__12.Name = "Button__12";
			this.Button__12.Size = new System.Drawing.Size(22, 20);
			this.Button__12.TabIndex = 0;
			this.Button__12.TabStop = false;
			this.Button__12.Text = "...";
			this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
			this.Button__12.Enter += new System.EventHandler(this.Button__12_Enter);
			this.Button__12.Validated += new System.EventHandler(this.Button__12_Validated);
			// 
			// Button__13
			// 
			this.Button__13.BackColor = System.Drawing.SystemColors.Control;
			this.Button__13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__13.Location = new System.Drawing.Point(335, 356);
			this.Button__13.Name = "Button__13";
			this.Button__13.Size = new System.Drawing.Size(22, 20);
			this.Button__13.TabIndex = 0;
			this.Button__13.TabStop = false;
			this.Button__13.Text = "...";
			this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
			this.Button__13.Enter += new System.EventHandler(this.Button__13_Enter);
			this.Button__13.Validated += new System.EventHandler(this.Button__13_Validated);
			// 
			// CheckBoxVE_PozostSpec_Tak_Nie_P
			// 
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Location = new System.Drawing.Point(425, 361);
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Name = "CheckBoxVE_PozostSpec_Tak_Nie_P";
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Size = new System.Drawing.Size(144, 24);
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.TabIndex = 25;
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Text = "Pozostałe spacjalne";
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_PozostSpec_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_PozostSpec_Tak_Nie_P_Enter);
			this.CheckBoxVE_PozostSpec_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_PozostSpec_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Tresc_Tak_Nie_P
			// 
			this.CheckBoxVE_Tresc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Tresc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Tresc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Tresc_Tak_Nie_P.Location = new System.Drawing.Point(425, 387);
			this.CheckBoxVE_Tresc_Tak_Nie_P.Name = "CheckBoxVE_Tresc_Tak_Nie_P";
			this.CheckBoxVE_Tresc_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
			this.CheckBoxVE_Tresc_Tak_Nie_P.TabIndex = 27;
			this.CheckBoxVE_Tresc_Tak_Nie_P.Text = "Treść";
			this.CheckBoxVE_Tresc_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Tresc_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Tresc_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Tresc_Tak_Nie_P_Enter);
			this.CheckBoxVE_Tresc_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Tresc_Tak_Nie_P_Validated);
			// 
			// Button__14
			// 
			this.Button__14.BackColor = System.Drawing.SystemColors.Control;
			this.Button__14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__14.Location = new System.Drawing.Point(185, 408);
			this.Button__14.Name = "Button__14";
			this.Button__14.Size = new System.Drawing.Size(22, 20);
			this.Button__14.TabIndex = 0;
			this.Button__14.TabStop = false;
			this.Button__14.Text = "...";
			this.Button__14.Click += new System.EventHandler(this.Button__14_Click);
			this.Button__14.Enter += new System.EventHandler(this.Button__14_Enter);
			this.Button__14.Validated += new System.EventHandler(this.Button__14_Validated);
			// 
			// Button__15
			// 
			this.Button__15.BackColor = System.Drawing.SystemColors.Control;
			this.Button__15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__15.Location = new System.Drawing.Point(310, 410);
			this.Button__15.Name = "Button__15";
			this.Button__15.Size = new System.Drawing.Size(22, 20);
			this.Button__15.TabIndex = 0;
			this.Button__15.TabStop = false;
			this.Button__15.Text = "...";
			this.Button__15.Click += new System.EventHandler(this.Button__15_Click);
			this.Button__15.Enter += new System.EventHandler(this.Button__15_Enter);
			this.Button__15.Validated += new System.EventHandler(this.Button__15_Validated);
			// 
			// CheckBoxVE_NrFabr_Tak_Nie_P
			// 
			this.CheckBoxVE_NrFabr_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_NrFabr_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Location = new System.Drawing.Point(425, 413);
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Name = "CheckBoxVE_NrFabr_Tak_Nie_P";
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Size = new System.Drawing.Size(142, 24);
			this.CheckBoxVE_NrFabr_Tak_Nie_P.TabIndex = 28;
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Text = "Nr fabryczny";
			this.CheckBoxVE_NrFabr_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_NrFabr_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_NrFabr_Tak_Nie_P_Enter);
			this.CheckBoxVE_NrFabr_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_NrFabr_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_CechyOdpisu_Tak_Nie_P
			// 
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Location = new System.Drawing.Point(425, 439);
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Name = "CheckBoxVE_CechyOdpisu_Tak_Nie_P";
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Size = new System.Drawing.Size(200, 24);
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.TabIndex = 78;
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Text = "Cechy odpisu podatkowego";
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_CechyOdpisu_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_CechyOdpisu_Tak_Nie_P_Enter);
			this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_CechyOdpisu_Tak_Nie_P_Validated);
			// 
			// Button__16
			// 
			this.Button__16.BackColor = System.Drawing.SystemColors.Control;
			this.Button__16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__16.Location = new System.Drawing.Point(209, 436);
			this.Button__16.Name = "Button__16";
			this.Button__16.Size = new System.Drawing.Size(22, 20);
			this.Button__16.TabIndex = 0;
			this.Button__16.TabStop = false;
			this.Button__16.Text = "...";
			this.Button__16.Click += new System.EventHandler(this.Button__16_Click);
			this.Button__16.Enter += new System.EventHandler(this.Button__16_Enter);
			this.Button__16.Validated += new System.EventHandler(this.Button__16_Validated);
			// 
			// Button__17
			// 
			this.Button__17.BackColor = System.Drawing.SystemColors.Control;
			this.Button__17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__17.Location = new System.Drawing.Point(334, 436);
			this.Button__17.Name = "Button__17";
			this.Button__17.Size = new System.Drawing.Size(22, 20);
			this.Button__17.TabIndex = 0;
			this.Button__17.TabStop = false;
			this.Button__17.Text = "...";
			this.Button__17.Click += new System.EventHandler(this.Button__17_Click);
			this.Button__17.Enter += new System.EventHandler(this.Button__17_Enter);
			this.Button__17.Validated += new System.EventHandler(this.Button__17_Validated);
			// 
			// 
			// ButtonF7_Opcje
			// 
			this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF7_Opcje.Location = new System.Drawing.Point(215, 481);
			this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			this.ButtonF7_Opcje.TabIndex = 0;
			this.ButtonF7_Opcje.TabStop = false;
			this.ButtonF7_Opcje.Text = "F7 Opcje";
			this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(395, 481);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 75;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(510, 481);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 77;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Online
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(629, 526);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.ButtonF7_Opcje);
			this.Controls.Add(this.Button__17);
			this.Controls.Add(this.Button__16);
			this.Controls.Add(this.CheckBoxVE_NrFabr_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_CechyOdpisu_Tak_Nie_P);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.LabelEmpty_Name_3);
			this.Controls.Add(this.Button__15);
			this.Controls.Add(this.Button__14);
			this.Controls.Add(this.CheckBoxVE_Tresc_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_PozostSpec_Tak_Nie_P);
			this.Controls.Add(this.Button__13);
			this.Controls.Add(this.Button__12);
			this.Controls.Add(this.CheckBoxVE_Odpisy_Tak_Nie_P);
			this.Controls.Add(this.Button__11);
			this.Controls.Add(this.Button__10);
			this.Controls.Add(this.CheckBoxVE_Przes_Tak_Nie_P);
			this.Controls.Add(this.Button__9);
			this.Controls.Add(this.Button__8);
			this.Controls.Add(this.CheckBoxVE_RozCz_Tak_Nie_P);
			this.Controls.Add(this.Button__7);
			this.Controls.Add(this.Button__6);
			this.Controls.Add(this.CheckBoxVE_RozCal_Tak_Nie_P);
			this.Controls.Add(this.Button__5);
			this.Controls.Add(this.Button__4);
			this.Controls.Add(this.CheckBoxVE_MilaroCz_Tak_Nie_P);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.CheckBoxVE_MilaroCal_Tak_Nie_P);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.CheckBoxVE_Szeroki_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
			this.Controls.Add(this.RadioPanelVE_Porzadek);
			this.Controls.Add(this.EditqNrDokDO);
			this.Controls.Add(this.EditqNrDokOD);
			this.Controls.Add(this.LabelNr_dokumentu);
			this.Controls.Add(this.EditqStmbDokDO_SY_dokumentu_Z);
			this.Controls.Add(this.EditqSymbDokOD_SY_dokumentu_Z);
			this.Controls.Add(this.LabelSymbol_dokumentu);
			this.Controls.Add(this.EditqDzDO_Data);
			this.Controls.Add(this.EditqDzOD_Data);
			this.Controls.Add(this.LabelPrzyjete_do_ekspl_);
			this.Controls.Add(this.EditqTypDO_SySlownik);
			this.Controls.Add(this.EditqTypOD_SySlownik);
			this.Controls.Add(this.LabelTyp_obiektu);
			this.Controls.Add(this.EditqRodzDzDO_SySlownik);
			this.Controls.Add(this.EditqRodzDzOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_dzialalnosci);
			this.Controls.Add(this.EditqSGWDO_SySlownik);
			this.Controls.Add(this.EditqSGWOD_SySlownik);
			this.Controls.Add(this.LabelSposb_gosp_wykorz_);
			this.Controls.Add(this.EditqRodzMajDO_SySlownik);
			this.Controls.Add(this.EditqRodzMajOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_majtku);
			this.Controls.Add(this.EditqNrInwDO_S_Indeks);
			this.Controls.Add(this.EditqNrInwOD_S_Indeks);
			this.Controls.Add(this.LabelNumer_inwentarzowy);
			this.Controls.Add(this.EditqKRSTDO_KRST);
			this.Controls.Add(this.EditqKRSTOD_KRST);
			this.Controls.Add(this.LabelSymbol_KRT);
			this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.EditqRokDO_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.EditqMcDO_Miesiac);
			this.Controls.Add(this.EditqRokOD_Rok);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditqMcOD_Miesiac);
			this.Controls.Add(this.LabelOkres_obrotowy);
			this.Controls.Add(this.Labeldo);
			this.Controls.Add(this.Labelod);
			this.Controls.Add(this.LabelWyszczegolnienie);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.Controls.Add(this.Editparent_tableAMParAmorLink81_ROK);
			this.Controls.Add(this.Editparent_tableAMParAmorLink81_MIES);
			this.Controls.Add(this.LabelAktualny_okres_obrotowy);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Online";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DZIENNIK DLA OBIEKTÓW";
			this.Click += new System.EventHandler(this.Online_Click);
			this.Shown += new System.EventHandler(this.Online_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
