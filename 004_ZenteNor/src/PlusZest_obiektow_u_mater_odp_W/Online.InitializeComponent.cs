/*
 * Builds the report-filter form's controls: from/to range editors, option check boxes, sort-key
 * radios and OK/Cancel.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	
	using RalsaDex;
	
	public partial class Online : Form {
		
		/// <summary>
		/// The two park controls sit off-screen at (-500,-500), and recordFinalizeControl's
		/// TabIndex 73 is the highest, putting it last in tab order.
		/// </summary>
		void InitializeComponent() {
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
			this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelSumowac_grupe = new KMPRuntime.UI.WideLabel();
			this.LabelSumowac_podgrupe = new KMPRuntime.UI.WideLabel();
			this.LabelSumowac_rodzaj = new KMPRuntime.UI.WideLabel();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelSrodki_trwale = new KMPRuntime.UI.WideLabel();
			this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
			this.EditqStanKoszOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EditqStanKoszDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelWNP_Grupa_WNP = new KMPRuntime.UI.WideLabel();
			this.LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
			this.EditqMatOdpOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EditqMatOdpDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelWydruk_szeroki = new KMPRuntime.UI.WideLabel();
			this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
			this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNaglowki_na_stronach = new KMPRuntime.UI.WideLabel();
			this.LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
			this.EditqNrInwOD_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EditqNrInwDO_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.LabelRozchodowane_w_poprz_ = new KMPRuntime.UI.WideLabel();
			this.Labelmiesiacach = new KMPRuntime.UI.WideLabel();
			this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
			this.EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelRozchodowane_w_biezacym = new KMPRuntime.UI.WideLabel();
			this.Labelmiesiacu = new KMPRuntime.UI.WideLabel();
			this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
			this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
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
			this.RadioPanelVE_Klucz = new KMPRuntime.UI.MultiRadioButton();
			this.CheckBoxVE_S_Grupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__4 = new KMPRuntime.UI.WideButton();
			this.Button__5 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Szeroki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__6 = new KMPRuntime.UI.WideButton();
			this.Button__7 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__8 = new KMPRuntime.UI.WideButton();
			this.Button__9 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__10 = new KMPRuntime.UI.WideButton();
			this.Button__11 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__12 = new KMPRuntime.UI.WideButton();
			this.Button__13 = new KMPRuntime.UI.WideButton();
			this.Button__14 = new KMPRuntime.UI.WideButton();
			this.Button__15 = new KMPRuntime.UI.WideButton();
			this.Button__16 = new KMPRuntime.UI.WideButton();
			this.Button__17 = new KMPRuntime.UI.WideButton();
			this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
			this.Button__18 = new KMPRuntime.UI.WideButton();
			this.Button__19 = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			// 
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(15, 13);
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
			// 
			// EditVE_M_c_obr_Miesiac
			// 
			this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(275, 13);
			this.EditVE_M_c_obr_Miesiac.Maximum = new Decimal(new Int32[] {99,0,0,0});
			this.EditVE_M_c_obr_Miesiac.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
			this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
			this.EditVE_M_c_obr_Miesiac.TabStop = true;
			this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
			this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(300, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(305, 13);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name_1
			// 
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(405, 13);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")";
			// 
			// EditVE_Rok_Rok
			// 
			this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Rok_Rok.Location = new System.Drawing.Point(418, 13);
			this.EditVE_Rok_Rok.Maximum = new Decimal(new Int32[] {9999,0,0,0});
			this.EditVE_Rok_Rok.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			this.EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
			this.EditVE_Rok_Rok.TabIndex = 4;
			this.EditVE_Rok_Rok.TabStop = true;
			this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_Rok_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Rok_Enter);
			this.EditVE_Rok_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Rok_Validated);
			// 
			// Labelr_
			// 
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(460, 13);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			// 
			// LabelSumowac_grupe
			// 
			this.LabelSumowac_grupe.AllowBreak = true;
			this.LabelSumowac_grupe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSumowac_grupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSumowac_grupe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSumowac_grupe.Location = new System.Drawing.Point(425, 72);
			this.LabelSumowac_grupe.Name = "LabelSumowac_grupe";
			this.LabelSumowac_grupe.Size = new System.Drawing.Size(104, 16);
			this.LabelSumowac_grupe.TabIndex = 0;
			this.LabelSumowac_grupe.TabStop = false;
			this.LabelSumowac_grupe.Text = "Sumować grupę";
			// 
			// LabelSumowac_podgrupe
			// 
			this.LabelSumowac_podgrupe.AllowBreak = true;
			this.LabelSumowac_podgrupe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSumowac_podgrupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSumowac_podgrupe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSumowac_podgrupe.Location = new System.Drawing.Point(425, 98);
			this.LabelSumowac_podgrupe.Name = "LabelSumowac_podgrupe";
			this.LabelSumowac_podgrupe.Size = new System.Drawing.Size(128, 16);
			this.LabelSumowac_podgrupe.TabIndex = 0;
			this.LabelSumowac_podgrupe.TabStop = false;
			this.LabelSumowac_podgrupe.Text = "Sumować podgrupę";
			// 
			// LabelSumowac_rodzaj
			// 
			this.LabelSumowac_rodzaj.AllowBreak = true;
			this.LabelSumowac_rodzaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSumowac_rodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSumowac_rodzaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSumowac_rodzaj.Location = new System.Drawing.Point(425, 124);
			this.LabelSumowac_rodzaj.Name = "LabelSumowac_rodzaj";
			this.LabelSumowac_rodzaj.Size = new System.Drawing.Size(106, 16);
			this.LabelSumowac_rodzaj.TabIndex = 0;
			this.LabelSumowac_rodzaj.TabStop = false;
			this.LabelSumowac_rodzaj.Text = "Sumować rodzaj";
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(16, 132);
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
			this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
			this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(151, 132);
			this.EditqZakOD_SY_zakladu_Z.Maximum = new Decimal(new Int32[] {999,0,0,0});
			this.EditqZakOD_SY_zakladu_Z.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 27;
			this.EditqZakOD_SY_zakladu_Z.TabStop = true;
			this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
			this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
			this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(271, 132);
			this.EditqZakDO_SY_zakladu_Z.Maximum = new Decimal(new Int32[] {999,0,0,0});
			this.EditqZakDO_SY_zakladu_Z.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 29;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
			this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelSrodki_trwale
			// 
			this.LabelSrodki_trwale.AllowBreak = true;
			this.LabelSrodki_trwale.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSrodki_trwale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSrodki_trwale.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSrodki_trwale.Location = new System.Drawing.Point(425, 150);
			this.LabelSrodki_trwale.Name = "LabelSrodki_trwale";
			this.LabelSrodki_trwale.Size = new System.Drawing.Size(84, 16);
			this.LabelSrodki_trwale.TabIndex = 0;
			this.LabelSrodki_trwale.TabStop = false;
			this.LabelSrodki_trwale.Text = "Środki trwałe";
			// 
			// LabelStanowisko_kosztow
			// 
			this.LabelStanowisko_kosztow.AllowBreak = true;
			this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(16, 158);
			this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
			this.LabelStanowisko_kosztow.TabIndex = 0;
			this.LabelStanowisko_kosztow.TabStop = false;
			this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			// 
			// EditqStanKoszOD_Konto_anal_
			// 
			this.EditqStanKoszOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqStanKoszOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqStanKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqStanKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqStanKoszOD_Konto_anal_.HasPadding = true;
			this.EditqStanKoszOD_Konto_anal_.Location = new System.Drawing.Point(151, 158);
			this.EditqStanKoszOD_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999,0,0,0});
			this.EditqStanKoszOD_Konto_anal_.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
			this.EditqStanKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqStanKoszOD_Konto_anal_.TabIndex = 31;
			this.EditqStanKoszOD_Konto_anal_.TabStop = true;
			this.EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Enter);
			this.EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Validated);
			// 
			// EditqStanKoszDO_Konto_anal_
			// 
			this.EditqStanKoszDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqStanKoszDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqStanKoszDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqStanKoszDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqStanKoszDO_Konto_anal_.HasPadding = true;
			this.EditqStanKoszDO_Konto_anal_.Location = new System.Drawing.Point(271, 158);
			this.EditqStanKoszDO_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999,0,0,0});
			this.EditqStanKoszDO_Konto_anal_.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqStanKoszDO_Konto_anal_.Name = "EditqStanKoszDO_Konto_anal_";
			this.EditqStanKoszDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqStanKoszDO_Konto_anal_.TabIndex = 33;
			this.EditqStanKoszDO_Konto_anal_.TabStop = true;
			this.EditqStanKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszDO_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKoszDO_Konto_anal__Enter);
			this.EditqStanKoszDO_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKoszDO_Konto_anal__Validated);
			// 
			// LabelWNP_Grupa_WNP
			// 
			this.LabelWNP_Grupa_WNP.AllowBreak = true;
			this.LabelWNP_Grupa_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWNP_Grupa_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelWNP_Grupa_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWNP_Grupa_WNP.Location = new System.Drawing.Point(425, 176);
			this.LabelWNP_Grupa_WNP.Name = "LabelWNP_Grupa_WNP";
			this.LabelWNP_Grupa_WNP.Size = new System.Drawing.Size(114, 16);
			this.LabelWNP_Grupa_WNP.TabIndex = 0;
			this.LabelWNP_Grupa_WNP.TabStop = false;
			this.LabelWNP_Grupa_WNP.Text = "WNP Grupa WNP";
			// 
			// LabelMaterialnie_odpow_
			// 
			this.LabelMaterialnie_odpow_.AllowBreak = true;
			this.LabelMaterialnie_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMaterialnie_odpow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelMaterialnie_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMaterialnie_odpow_.Location = new System.Drawing.Point(16, 184);
			this.LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
			this.LabelMaterialnie_odpow_.Size = new System.Drawing.Size(120, 16);
			this.LabelMaterialnie_odpow_.TabIndex = 0;
			this.LabelMaterialnie_odpow_.TabStop = false;
			this.LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
			// 
			// EditqMatOdpOD_Konto_anal_
			// 
			this.EditqMatOdpOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMatOdpOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMatOdpOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqMatOdpOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMatOdpOD_Konto_anal_.HasPadding = true;
			this.EditqMatOdpOD_Konto_anal_.Location = new System.Drawing.Point(151, 184);
			this.EditqMatOdpOD_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999,0,0,0});
			this.EditqMatOdpOD_Konto_anal_.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqMatOdpOD_Konto_anal_.Name = "EditqMatOdpOD_Konto_anal_";
			this.EditqMatOdpOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqMatOdpOD_Konto_anal_.TabIndex = 35;
			this.EditqMatOdpOD_Konto_anal_.TabStop = true;
			this.EditqMatOdpOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMatOdpOD_Konto_anal_.Enter += new System.EventHandler(this.EditqMatOdpOD_Konto_anal__Enter);
			this.EditqMatOdpOD_Konto_anal_.Validated += new System.EventHandler(this.EditqMatOdpOD_Konto_anal__Validated);
			// 
			// EditqMatOdpDO_Konto_anal_
			// 
			this.EditqMatOdpDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMatOdpDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMatOdpDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqMatOdpDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMatOdpDO_Konto_anal_.HasPadding = true;
			this.EditqMatOdpDO_Konto_anal_.Location = new System.Drawing.Point(271, 184);
			this.EditqMatOdpDO_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999,0,0,0});
			this.EditqMatOdpDO_Konto_anal_.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqMatOdpDO_Konto_anal_.Name = "EditqMatOdpDO_Konto_anal_";
			this.EditqMatOdpDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqMatOdpDO_Konto_anal_.TabIndex = 37;
			this.EditqMatOdpDO_Konto_anal_.TabStop = true;
			this.EditqMatOdpDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMatOdpDO_Konto_anal_.Enter += new System.EventHandler(this.EditqMatOdpDO_Konto_anal__Enter);
			this.EditqMatOdpDO_Konto_anal_.Validated += new System.EventHandler(this.EditqMatOdpDO_Konto_anal__Validated);
			// 
			// LabelWydruk_szeroki
			// 
			this.LabelWydruk_szeroki.AllowBreak = true;
			this.LabelWydruk_szeroki.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWydruk_szeroki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelWydruk_szeroki.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWydruk_szeroki.Location = new System.Drawing.Point(425, 202);
			this.LabelWydruk_szeroki.Name = "LabelWydruk_szeroki";
			this.LabelWydruk_szeroki.Size = new System.Drawing.Size(99, 16);
			this.LabelWydruk_szeroki.TabIndex = 0;
			this.LabelWydruk_szeroki.TabStop = false;
			this.LabelWydruk_szeroki.Text = "Wydruk szeroki";
			// 
			// LabelSymbol_KRST
			// 
			this.LabelSymbol_KRST.AllowBreak = true;
			this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_KRST.Location = new System.Drawing.Point(16, 210);
			this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
			this.LabelSymbol_KRST.TabIndex = 0;
			this.LabelSymbol_KRST.TabStop = false;
			this.LabelSymbol_KRST.Text = "Symbol KRŚT";
			// 
			// EditqKRSTOD_KRST
			// 
			this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(151, 210);
			this.EditqKRSTOD_KRST.Maximum = new Decimal(new Int32[] {999,0,0,0});
			this.EditqKRSTOD_KRST.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTOD_KRST.TabIndex = 39;
			this.EditqKRSTOD_KRST.TabStop = true;
			this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
			this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
			// 
			// EditqKRSTDO_KRST
			// 
			this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(271, 210);
			this.EditqKRSTDO_KRST.Maximum = new Decimal(new Int32[] {999,0,0,0});
			this.EditqKRSTDO_KRST.Minimum = new Decimal(new Int32[] {0,0,0,0});
			this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTDO_KRST.TabIndex = 41;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
			this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
			// 
			// LabelNaglowki_na_stronach
			// 
			this.LabelNaglowki_na_stronach.AllowBreak = true;
			this.LabelNaglowki_na_stronach.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaglowki_na_stronach.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelNaglowki_na_stronach.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaglowki_na_stronach.Location = new System.Drawing.Point(425, 228);
			this.LabelNaglowki_na_stronach.Name = "LabelNaglowki_na_stronach";
			this.LabelNaglowki_na_stronach.Size = new System.Drawing.Size(135, 16);
			this.LabelNaglowki_na_stronach.TabIndex = 0;
			this.LabelNaglowki_na_stronach.TabStop = false;
			this.LabelNaglowki_na_stronach.Text = "Nagłówki na stronach";
			// 
			// LabelNumer_inwentarzowy
			// 
			this.LabelNumer_inwentarzowy.AllowBreak = true;
			this.LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumer_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumer_inwentarzowy.Location = new System.Drawing.Point(16, 236);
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
			this.EditqNrInwOD_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqNrInwOD_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrInwOD_S_Indeks.Location = new System.Drawing.Point(151, 236);
			this.EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
			this.EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
			this.EditqNrInwOD_S_Indeks.Size = new System.Drawing.Size(91, 20);
			this.EditqNrInwOD_S_Indeks.TabIndex = 43;
			this.EditqNrInwOD_S_Indeks.TabStop = true;
			this.EditqNrInwOD_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Enter);
			this.EditqNrInwOD_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Validated);
			// 
			// EditqNrInwDO_S_Indeks
			// 
			this.EditqNrInwDO_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqNrInwDO_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqNrInwDO_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqNrInwDO_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqNrInwDO_S_Indeks.Location = new System.Drawing.Point(271, 236);
			this.EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
			this.EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
			this.EditqNrInwDO_S_Indeks.Size = new System.Drawing.Size(91, 20);
			this.EditqNrInwDO_S_Indeks.TabIndex = 45;
			this.EditqNrInwDO_S_Indeks.TabStop = true;
			this.EditqNrInwDO_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Enter);
			this.EditqNrInwDO_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Validated);
			// 
			// LabelRozchodowane_w_poprz_
			// 
			this.LabelRozchodowane_w_poprz_.AllowBreak = true;
			this.LabelRozchodowane_w_poprz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozchodowane_w_poprz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelRozchodowane_w_poprz_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozchodowane_w_poprz_.Location = new System.Drawing.Point(425, 254);
			this.LabelRozchodowane_w_poprz_.Name = "LabelRozchodowane_w_poprz_";
			this.LabelRozchodowane_w_poprz_.Size = new System.Drawing.Size(152, 16);
			this.LabelRozchodowane_w_poprz_.TabIndex = 0;
			this.LabelRozchodowane_w_poprz_.TabStop = false;
			this.LabelRozchodowane_w_poprz_.Text = "Rozchodowane w poprz.";
			// 
			// Labelmiesiacach
			// 
			this.Labelmiesiacach.AllowBreak = true;
			this.Labelmiesiacach.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelmiesiacach.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.Labelmiesiacach.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelmiesiacach.Location = new System.Drawing.Point(578, 254);
			this.Labelmiesiacach.Name = "Labelmiesiacach";
			this.Labelmiesiacach.Size = new System.Drawing.Size(76, 16);
			this.Labelmiesiacach.TabIndex = 0;
			this.Labelmiesiacach.TabStop = false;
			this.Labelmiesiacach.Text = "miesiącach";
			// 
			// LabelGrupa_majatku
			// 
			this.LabelGrupa_majatku.AllowBreak = true;
			this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrupa_majatku.Location = new System.Drawing.Point(16, 258);
			this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
			this.LabelGrupa_majatku.TabIndex = 0;
			this.LabelGrupa_majatku.TabStop = false;
			this.LabelGrupa_majatku.Text = "Grupa majątku";
			// 
			// EditqGrMajOD_SySlownik
			// 
			this.EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(151, 258);
			this.EditqGrMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
			this.EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqGrMajOD_SySlownik.TabIndex = 47;
			this.EditqGrMajOD_SySlownik.TabStop = true;
			this.EditqGrMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrMajOD_SySlownik_Enter);
			this.EditqGrMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrMajOD_SySlownik_Validated);
			// 
			// EditqGrMajDO_SySlownik
			// 
			this.EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(271, 258);
			this.EditqGrMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
			this.EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqGrMajDO_SySlownik.TabIndex = 49;
			this.EditqGrMajDO_SySlownik.TabStop = true;
			this.EditqGrMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrMajDO_SySlownik_Enter);
			this.EditqGrMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrMajDO_SySlownik_Validated);
			// 
			// LabelRozchodowane_w_biezacym
			// 
			this.LabelRozchodowane_w_biezacym.AllowBreak = true;
			this.LabelRozchodowane_w_biezacym.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozchodowane_w_biezacym.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelRozchodowane_w_biezacym.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozchodowane_w_biezacym.Location = new System.Drawing.Point(425, 280);
			this.LabelRozchodowane_w_biezacym.Name = "LabelRozchodowane_w_biezacym";
			this.LabelRozchodowane_w_biezacym.Size = new System.Drawing.Size(174, 16);
			this.LabelRozchodowane_w_biezacym.TabIndex = 0;
			this.LabelRozchodowane_w_biezacym.TabStop = false;
			this.LabelRozchodowane_w_biezacym.Text = "Rozchodowane w bieżącym";
			// 
			// Labelmiesiacu
			// 
			this.Labelmiesiacu.AllowBreak = true;
			this.Labelmiesiacu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelmiesiacu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.Labelmiesiacu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelmiesiacu.Location = new System.Drawing.Point(598, 280);
			this.Labelmiesiacu.Name = "Labelmiesiacu";
			this.Labelmiesiacu.Size = new System.Drawing.Size(61, 16);
			this.Labelmiesiacu.TabIndex = 0;
			this.Labelmiesiacu.TabStop = false;
			this.Labelmiesiacu.Text = "miesiącu";
			// 
			// LabelRodzaj_majatku
			// 
			this.LabelRodzaj_majatku.AllowBreak = true;
			this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_majatku.Location = new System.Drawing.Point(16, 281);
			this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
			this.LabelRodzaj_majatku.TabIndex = 0;
			this.LabelRodzaj_majatku.TabStop = false;
			this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
			// 
			// EditqRoMajOD_SySlownik
			// 
			this.EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(151, 281);
			this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRoMajOD_SySlownik.TabIndex = 51;
			this.EditqRoMajOD_SySlownik.TabStop = true;
			this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRoMajOD_SySlownik_Enter);
			this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRoMajOD_SySlownik_Validated);
			// 
			// EditqRoMajDO_SySlownik
			// 
			this.EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(271, 281);
			this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			this.EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRoMajDO_SySlownik.TabIndex = 53;
			this.EditqRoMajDO_SySlownik.TabStop = true;
			this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRoMajDO_SySlownik_Enter);
			this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRoMajDO_SySlownik_Validated);
			// 
			// LabelSposob_gosp_wykorz_
			// 
			this.LabelSposob_gosp_wykorz_.AllowBreak = true;
			this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(16, 304);
			this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
			this.LabelSposob_gosp_wykorz_.TabIndex = 0;
			this.LabelSposob_gosp_wykorz_.TabStop = false;
			this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			// 
			// EditqSGWOD_SySlownik
			// 
			this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(151, 304);
			this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
			this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqSGWOD_SySlownik.TabIndex = 55;
			this.EditqSGWOD_SySlownik.TabStop = true;
			this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
			this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
			// 
			// EditqSGWDO_SySlownik
			// 
			this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(271, 304);
			this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
			this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqSGWDO_SySlownik.TabIndex = 57;
			this.EditqSGWDO_SySlownik.TabStop = true;
			this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
			this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
			// 
			// LabelRodzaj_dzialalnosci
			// 
			this.LabelRodzaj_dzialalnosci.AllowBreak = true;
			this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(16, 327);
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
			this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(151, 327);
			this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzDzOD_SySlownik.TabIndex = 59;
			this.EditqRodzDzOD_SySlownik.TabStop = true;
			this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
			this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
			// 
			// EditqRodzDzDO_SySlownik
			// 
			this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(271, 327);
			this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRodzDzDO_SySlownik.TabIndex = 61;
			this.EditqRodzDzDO_SySlownik.TabStop = true;
			this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
			this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
			// 
			// LabelTyp_obiektu
			// 
			this.LabelTyp_obiektu.AllowBreak = true;
			this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTyp_obiektu.Location = new System.Drawing.Point(16, 349);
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
			this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(151, 349);
			this.EditqTypOD_SySlownik.Mask = "UUUUUU";
			this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqTypOD_SySlownik.TabIndex = 63;
			this.EditqTypOD_SySlownik.TabStop = true;
			this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
			this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
			// 
			// EditqTypDO_SySlownik
			// 
			this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(271, 349);
			this.EditqTypDO_SySlownik.Mask = "UUUUUU";
			this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqTypDO_SySlownik.TabIndex = 65;
			this.EditqTypDO_SySlownik.TabStop = true;
			this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
			this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
			// 
			// LabelPrzyjete_do_ekspl_
			// 
			this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
			this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(16, 372);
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
			this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqDzOD_Data.Location = new System.Drawing.Point(151, 372);
			this.EditqDzOD_Data.Name = "EditqDzOD_Data";
			this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
			this.EditqDzOD_Data.TabIndex = 66;
			this.EditqDzOD_Data.TabStop = true;
			this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
			this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
			// 
			// EditqDzDO_Data
			// 
			this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqDzDO_Data.Location = new System.Drawing.Point(271, 372);
			this.EditqDzDO_Data.Name = "EditqDzDO_Data";
			this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
			this.EditqDzDO_Data.TabIndex = 67;
			this.EditqDzDO_Data.TabStop = true;
			this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
			this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
			// 
			// RadioPanelVE_Klucz
			// 
			this.RadioPanelVE_Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Klucz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Klucz.Columns = 1;
			this.RadioPanelVE_Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Klucz.Location = new System.Drawing.Point(18, 36);
			this.RadioPanelVE_Klucz.Name = "RadioPanelVE_Klucz";
			this.RadioPanelVE_Klucz.RadioItems = "1 Zak.+Stan.+Mat.odp.+KRST+Nr inw,2 Mat.odp.+Zak.+Stan.+KRST+Nr inw.,3 Zakład+KRS" +
				"T+Nr inw.";
			this.RadioPanelVE_Klucz.Size = new System.Drawing.Size(250, 88);
			this.RadioPanelVE_Klucz.TabIndex = 6;
			this.RadioPanelVE_Klucz.TabStop = true;
			this.RadioPanelVE_Klucz.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Klucz_CheckedChanged);
			this.RadioPanelVE_Klucz.Enter += new System.EventHandler(this.RadioPanelVE_Klucz_Enter);
			this.RadioPanelVE_Klucz.Validated += new System.EventHandler(this.RadioPanelVE_Klucz_Validated);
			// 
			// CheckBoxVE_S_Grupy_Tak_Nie_P
			// 
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(400, 72);
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 8;
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Text = null;
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
			this.CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_S_PodGrupy_Tak_Nie_P
			// 
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new System.Drawing.Point(400, 98);
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 9;
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = null;
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
			this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_S_Rodzaj_Tak_Nie_P
			// 
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new System.Drawing.Point(400, 124);
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 10;
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = null;
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
			this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(189, 132);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(18, 18);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			// 
			// Button__1
			// 
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			this.Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(309, 132);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(18, 18);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(400, 150);
			this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 12;
			this.CheckBoxVE_ST_Tak_Nie_P.Text = null;
			this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
			this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
			// 
			// Button__2
			// 
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(216, 158);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(18, 18);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
			// 
			// Button__3
			// 
			this.Button__3.BackColor = System.Drawing.SystemColors.Control;
			this.Button__3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__3.Location = new System.Drawing.Point(341, 158);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(18, 18);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(400, 176);
			this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 14;
			this.CheckBoxVE_WNP_Tak_Nie_P.Text = null;
			this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
			this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
			// 
			// Button__4
			// 
			this.Button__4.BackColor = System.Drawing.SystemColors.Control;
			this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__4.Location = new System.Drawing.Point(221, 184);
			this.Button__4.Name = "Button__4";
			this.Button__4.Size = new System.Drawing.Size(18, 18);
			this.Button__4.TabIndex = 0;
			this.Button__4.TabStop = false;
			this.Button__4.Text = "...";
			this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
			// 
			// Button__5
			// 
			this.Button__5.BackColor = System.Drawing.SystemColors.Control;
			this.Button__5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__5.Location = new System.Drawing.Point(341, 184);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(18, 18);
			this.Button__5.TabIndex = 0;
			this.Button__5.TabStop = false;
			this.Button__5.Text = "...";
			this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
			// 
			// CheckBoxVE_Szeroki_Tak_Nie_P
			// 
			this.CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(400, 202);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 21;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
			// 
			// Button__6
			// 
			this.Button__6.BackColor = System.Drawing.SystemColors.Control;
			this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__6.Location = new System.Drawing.Point(191, 210);
			this.Button__6.Name = "Button__6";
			this.Button__6.Size = new System.Drawing.Size(18, 18);
			this.Button__6.TabIndex = 0;
			this.Button__6.TabStop = false;
			this.Button__6.Text = "...";
			this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
			// 
			// Button__7
			// 
			this.Button__7.BackColor = System.Drawing.SystemColors.Control;
			this.Button__7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__7.Location = new System.Drawing.Point(311, 210);
			this.Button__7.Name = "Button__7";
			this.Button__7.Size = new System.Drawing.Size(18, 18);
			this.Button__7.TabIndex = 0;
			this.Button__7.TabStop = false;
			this.Button__7.Text = "...";
			this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(400, 228);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 22;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			// 
			// Button__8
			// 
			this.Button__8.BackColor = System.Drawing.SystemColors.Control;
			this.Button__8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__8.Location = new System.Drawing.Point(245, 236);
			this.Button__8.Name = "Button__8";
			this.Button__8.Size = new System.Drawing.Size(18, 18);
			this.Button__8.TabIndex = 0;
			this.Button__8.TabStop = false;
			this.Button__8.Text = "...";
			this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
			// 
			// Button__9
			// 
			this.Button__9.BackColor = System.Drawing.SystemColors.Control;
			this.Button__9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__9.Location = new System.Drawing.Point(368, 236);
			this.Button__9.Name = "Button__9";
			this.Button__9.Size = new System.Drawing.Size(18, 18);
			this.Button__9.TabIndex = 0;
			this.Button__9.TabStop = false;
			this.Button__9.Text = "...";
			this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
			// 
			// CheckBoxVE_Rozchodowane_POP_Tak_Nie_P
			// 
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Location = new System.Drawing.Point(400, 254);
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_POP_Tak_Nie_P";
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.TabIndex = 23;
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_Enter);
			this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_Validated);
			// 
			// Button__10
			// 
			this.Button__10.BackColor = System.Drawing.SystemColors.Control;
			this.Button__10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__10.Location = new System.Drawing.Point(211, 258);
			this.Button__10.Name = "Button__10";
			this.Button__10.Size = new System.Drawing.Size(18, 18);
			this.Button__10.TabIndex = 0;
			this.Button__10.TabStop = false;
			this.Button__10.Text = "...";
			this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
			// 
			// Button__11
			// 
			this.Button__11.BackColor = System.Drawing.SystemColors.Control;
			this.Button__11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__11.Location = new System.Drawing.Point(331, 258);
			this.Button__11.Name = "Button__11";
			this.Button__11.Size = new System.Drawing.Size(18, 18);
			this.Button__11.TabIndex = 0;
			this.Button__11.TabStop = false;
			this.Button__11.Text = "...";
			this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
			// 
			// CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P
			// 
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Location = new System.Drawing.Point(400, 280);
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Name = "CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P";
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.TabIndex = 24;
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_Enter);
			this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_Validated);
			// 
			// Button__12
			// 
			this.Button__12.BackColor = System.Drawing.SystemColors.Control;
			this.Button__12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__12.Location = new System.Drawing.Point(211, 281);
			this.Button__12.Name = "Button__12";
			this.Button__12.Size = new System.Drawing.Size(18, 18);
			this.Button__12.TabIndex = 0;
			this.Button__12.TabStop = false;
			this.Button__12.Text = "...";
			this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
			// 
			// Button__13
			// 
			this.Button__13.BackColor = System.Drawing.SystemColors.Control;
			this.Button__13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__13.Location = new System.Drawing.Point(331, 281);
			this.Button__13.Name = "Button__13";
			this.Button__13.Size = new System.Drawing.Size(18, 18);
			this.Button__13.TabIndex = 0;
			this.Button__13.TabStop = false;
			this.Button__13.Text = "...";
			this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
			// 
			// Button__14
			// 
			this.Button__14.BackColor = System.Drawing.SystemColors.Control;
			this.Button__14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__14.Location = new System.Drawing.Point(211, 304);
			this.Button__14.Name = "Button__14";
			this.Button__14.Size = new System.Drawing.Size(18, 18);
			this.Button__14.TabIndex = 0;
			this.Button__14.TabStop = false;
			this.Button__14.Text = "...";
			this.Button__14.Click += new System.EventHandler(this.Button__14_Click);
			// 
			// Button__15
			// 
			this.Button__15.BackColor = System.Drawing.SystemColors.Control;
			this.Button__15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__15.Location = new System.Drawing.Point(331, 304);
			this.Button__15.Name = "Button__15";
			this.Button__15.Size = new System.Drawing.Size(18, 18);
			this.Button__15.TabIndex = 0;
			this.Button__15.TabStop = false;
			this.Button__15.Text = "...";
			this.Button__15.Click += new System.EventHandler(this.Button__15_Click);
			// 
			// Button__16
			// 
			this.Button__16.BackColor = System.Drawing.SystemColors.Control;
			this.Button__16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__16.Location = new System.Drawing.Point(211, 327);
			this.Button__16.Name = "Button__16";
			this.Button__16.Size = new System.Drawing.Size(18, 18);
			this.Button__16.TabIndex = 0;
			this.Button__16.TabStop = false;
			this.Button__16.Text = "...";
			this.Button__16.Click += new System.EventHandler(this.Button__16_Click);
			// 
			// Button__17
			// 
			this.Button__17.BackColor = System.Drawing.SystemColors.Control;
			this.Button__17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__17.Location = new System.Drawing.Point(331, 327);
			this.Button__17.Name = "Button__17";
			this.Button__17.Size = new System.Drawing.Size(18, 18);
			this.Button__17.TabIndex = 0;
			this.Button__17.TabStop = false;
			this.Button__17.Text = "...";
			this.Button__17.Click += new System.EventHandler(this.Button__17_Click);
			// 
			// ButtonF7_Opcje
			// 
			this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF7_Opcje.Location = new System.Drawing.Point(562, 328);
			this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			this.ButtonF7_Opcje.TabIndex = 0;
			this.ButtonF7_Opcje.TabStop = false;
			this.ButtonF7_Opcje.Text = "F7 Opcje";
			this.ButtonF7_Opcje.Visible = false;
			this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
			// 
			// Button__18
			// 
			this.Button__18.BackColor = System.Drawing.SystemColors.Control;
			this.Button__18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__18.Location = new System.Drawing.Point(211, 349);
			this.Button__18.Name = "Button__18";
			this.Button__18.Size = new System.Drawing.Size(18, 18);
			this.Button__18.TabIndex = 0;
			this.Button__18.TabStop = false;
			this.Button__18.Text = "...";
			this.Button__18.Click += new System.EventHandler(this.Button__18_Click);
			// 
			// Button__19
			// 
			this.Button__19.BackColor = System.Drawing.SystemColors.Control;
			this.Button__19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
			this.Button__19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__19.Location = new System.Drawing.Point(331, 349);
			this.Button__19.Name = "Button__19";
			this.Button__19.Size = new System.Drawing.Size(18, 18);
			this.Button__19.TabIndex = 0;
			this.Button__19.TabStop = false;
			this.Button__19.Text = "...";
			this.Button__19.Click += new System.EventHandler(this.Button__19_Click);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(450, 370);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 70;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(562, 370);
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
			this.recordFinalizeControl.TabIndex = 73;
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
			this.ClientSize = new System.Drawing.Size(682, 414);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Button__19);
			this.Controls.Add(this.Button__18);
			this.Controls.Add(this.ButtonF7_Opcje);
			this.Controls.Add(this.Button__17);
			this.Controls.Add(this.Button__16);
			this.Controls.Add(this.Button__15);
			this.Controls.Add(this.Button__14);
			this.Controls.Add(this.Button__13);
			this.Controls.Add(this.Button__12);
			this.Controls.Add(this.CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P);
			this.Controls.Add(this.Button__11);
			this.Controls.Add(this.Button__10);
			this.Controls.Add(this.CheckBoxVE_Rozchodowane_POP_Tak_Nie_P);
			this.Controls.Add(this.Button__9);
			this.Controls.Add(this.Button__8);
			this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
			this.Controls.Add(this.Button__7);
			this.Controls.Add(this.Button__6);
			this.Controls.Add(this.CheckBoxVE_Szeroki_Tak_Nie_P);
			this.Controls.Add(this.Button__5);
			this.Controls.Add(this.Button__4);
			this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_S_Grupy_Tak_Nie_P);
			this.Controls.Add(this.RadioPanelVE_Klucz);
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
			this.Controls.Add(this.LabelSposob_gosp_wykorz_);
			this.Controls.Add(this.EditqRoMajDO_SySlownik);
			this.Controls.Add(this.EditqRoMajOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_majatku);
			this.Controls.Add(this.Labelmiesiacu);
			this.Controls.Add(this.LabelRozchodowane_w_biezacym);
			this.Controls.Add(this.EditqGrMajDO_SySlownik);
			this.Controls.Add(this.EditqGrMajOD_SySlownik);
			this.Controls.Add(this.LabelGrupa_majatku);
			this.Controls.Add(this.Labelmiesiacach);
			this.Controls.Add(this.LabelRozchodowane_w_poprz_);
			this.Controls.Add(this.EditqNrInwDO_S_Indeks);
			this.Controls.Add(this.EditqNrInwOD_S_Indeks);
			this.Controls.Add(this.LabelNumer_inwentarzowy);
			this.Controls.Add(this.LabelNaglowki_na_stronach);
			this.Controls.Add(this.EditqKRSTDO_KRST);
			this.Controls.Add(this.EditqKRSTOD_KRST);
			this.Controls.Add(this.LabelSymbol_KRST);
			this.Controls.Add(this.LabelWydruk_szeroki);
			this.Controls.Add(this.EditqMatOdpDO_Konto_anal_);
			this.Controls.Add(this.EditqMatOdpOD_Konto_anal_);
			this.Controls.Add(this.LabelMaterialnie_odpow_);
			this.Controls.Add(this.LabelWNP_Grupa_WNP);
			this.Controls.Add(this.EditqStanKoszDO_Konto_anal_);
			this.Controls.Add(this.EditqStanKoszOD_Konto_anal_);
			this.Controls.Add(this.LabelStanowisko_kosztow);
			this.Controls.Add(this.LabelSrodki_trwale);
			this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.LabelSumowac_rodzaj);
			this.Controls.Add(this.LabelSumowac_podgrupe);
			this.Controls.Add(this.LabelSumowac_grupe);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditVE_Rok_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
			this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiaca_obrotowego);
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
			this.Text = "ZESTAWIENIE OBIEKTÓW U MATERIA";
			this.Click += new System.EventHandler(this.Online_Click);
			this.Shown += new System.EventHandler(this.Online_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
}
