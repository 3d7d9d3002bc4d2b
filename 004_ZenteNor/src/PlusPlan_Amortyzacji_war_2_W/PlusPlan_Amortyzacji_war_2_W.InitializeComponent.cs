/*
 * Builds the amortization-plan filter form: from/to range editors, option check boxes, a grouping
 * radio panel and buttons, with editor events wired to handlers.
 */
using KMPRuntime.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
  public partial class PlusPlan_Amortyzacji_war_2_W : System.Windows.Forms.Form, IPlusPlan_Amortyzacji_war_2_W {
    
    /// <summary>
    /// recordFinalizeControl sits off-screen at (-500,-500) with tab index 106, after O.K. at 103,
    /// so tabbing past O.K. reaches its Enter handler.
    /// </summary>
    private void InitializeComponent() {
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy = new KMPRuntime.UI.WideLabel();
      this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
      this.EdittableAMParAmorLink2_MIES = new KMPRuntime.UI.NumberEditor();
      this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
      this.Editv_Nazwa_mies_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
      this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
      this.EdittableAMParAmorLink2_ROK = new KMPRuntime.UI.NumberEditor();
      this.Labelrok = new KMPRuntime.UI.WideLabel();
      this.LabelSrodki_trwale = new KMPRuntime.UI.WideLabel();
      this.LabelBilansowa = new KMPRuntime.UI.WideLabel();
      this.LabelDrukowac_rozchodowane = new KMPRuntime.UI.WideLabel();
      this.LabelWNP = new KMPRuntime.UI.WideLabel();
      this.LabelPodatkowa = new KMPRuntime.UI.WideLabel();
      this.LabelDrukowac_date_przyj_do_eksp = new KMPRuntime.UI.WideLabel();
      this.LabelAnalitycznie = new KMPRuntime.UI.WideLabel();
      this.LabelNKUP = new KMPRuntime.UI.WideLabel();
      this.Editv_wsppodwskupnkup = new KMPRuntime.UI.TextEditor();
      this.LabelP = new KMPRuntime.UI.WideLabel();
      this.LabelS = new KMPRuntime.UI.WideLabel();
      this.Label_Wsp_podw_ = new KMPRuntime.UI.WideLabel();
      this.Label_Wsp_SKUPNKUP = new KMPRuntime.UI.WideLabel();
      this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
      this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
      this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
      this.LabelWyszczegolnienie = new KMPRuntime.UI.WideLabel();
      this.Labelod = new KMPRuntime.UI.WideLabel();
      this.Labeldo = new KMPRuntime.UI.WideLabel();
      this.LabelMiesiac_i_rok = new KMPRuntime.UI.WideLabel();
      this.Editv_MiesOd_Miesiac = new KMPRuntime.UI.NumberEditor();
      this.Label_ = new KMPRuntime.UI.WideLabel();
      this.Editv_Rok_Od_Rok = new KMPRuntime.UI.NumberEditor();
      this.Editv_MiesDo_Miesiac = new KMPRuntime.UI.NumberEditor();
      this.Label__1 = new KMPRuntime.UI.WideLabel();
      this.Editv_Rok_Do_Rok = new KMPRuntime.UI.NumberEditor();
      this.LabelSymbol_zakladu = new KMPRuntime.UI.WideLabel();
      this.Editv_Zak_Od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.Editv_Zak_Do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
      this.Editv_SyStanOd_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.Editv_SyStanDo_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
      this.Editv_KRST_Od_KRST = new KMPRuntime.UI.NumberEditor();
      this.Editv_KRST_Do_KRST = new KMPRuntime.UI.NumberEditor();
      this.LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
      this.Editv_Indeks_Od_S_Indeks = new KMPRuntime.UI.TextEditor();
      this.Editv_Indeks_Do_S_Indeks = new KMPRuntime.UI.TextEditor();
      this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
      this.Editv_SyRoMaj_Od_SySlownik = new KMPRuntime.UI.TextEditor();
      this.Editv_SyRoMaj_Do_SySlownik = new KMPRuntime.UI.TextEditor();
      this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
      this.Editv_SSGW_Od_SySlownik = new KMPRuntime.UI.TextEditor();
      this.Editv_SSGW_Do_SySlownik = new KMPRuntime.UI.TextEditor();
      this.LabelSumowac_rodzaj = new KMPRuntime.UI.WideLabel();
      this.Labelwg_KRST = new KMPRuntime.UI.WideLabel();
      this.LabelSumowac_podgrupe_wg_KRST = new KMPRuntime.UI.WideLabel();
      this.LabelSumowac_grupe = new KMPRuntime.UI.WideLabel();
      this.Labelwg_KRST_1 = new KMPRuntime.UI.WideLabel();
      this.CheckBoxv_Srodki_Trwale = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Bilansowa = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Druk_rozch_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_WNP = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Podatkowa = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Analitycznie = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_NKUP = new KMPRuntime.UI.ExtendedCheckBox();
      this.Button_ = new KMPRuntime.UI.WideButton();
      this.Button__1 = new KMPRuntime.UI.WideButton();
      this.Button__2 = new KMPRuntime.UI.WideButton();
      this.Button__3 = new KMPRuntime.UI.WideButton();
      this.Button__4 = new KMPRuntime.UI.WideButton();
      this.Button__5 = new KMPRuntime.UI.WideButton();
      this.Button__6 = new KMPRuntime.UI.WideButton();
      this.Button__7 = new KMPRuntime.UI.WideButton();
      this.Button__8 = new KMPRuntime.UI.WideButton();
      this.Button__9 = new KMPRuntime.UI.WideButton();
      this.Button__10 = new KMPRuntime.UI.WideButton();
      this.Button__11 = new KMPRuntime.UI.WideButton();
      this.Button__12 = new KMPRuntime.UI.WideButton();
      this.Button__13 = new KMPRuntime.UI.WideButton();
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK = new KMPRuntime.UI.MultiRadioButton();
      this.CheckBoxv_Sum_Rodz = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Sum_Podg = new KMPRuntime.UI.ExtendedCheckBox();
      this.CheckBoxv_Sum_Grup = new KMPRuntime.UI.ExtendedCheckBox();
      this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
      this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
      this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
			// 
			// LabelPlan_amortyzacji_za_przedzial_miesiecy
			// 
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.AllowBreak = true;
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.Location = new System.Drawing.Point(85, 0);
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.Name = "LabelPlan_amortyzacji_za_przedzial_miesiecy";
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.Size = new System.Drawing.Size(236, 16);
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.TabIndex = 0;
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.TabStop = false;
      this.LabelPlan_amortyzacji_za_przedzial_miesiecy.Text = "Plan amortyzacji za przedział miesięcy";
			// 
			// LabelAktualny_okres_obrotowy
			// 
      this.LabelAktualny_okres_obrotowy.AllowBreak = true;
      this.LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(55, 26);
      this.LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
      this.LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(152, 16);
      this.LabelAktualny_okres_obrotowy.TabIndex = 0;
      this.LabelAktualny_okres_obrotowy.TabStop = false;
      this.LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy";
			// 
			// EdittableAMParAmorLink2_MIES
			// 
      this.EdittableAMParAmorLink2_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMParAmorLink2_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EdittableAMParAmorLink2_MIES.Enabled = false;
      this.EdittableAMParAmorLink2_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EdittableAMParAmorLink2_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMParAmorLink2_MIES.Location = new System.Drawing.Point(205, 26);
      this.EdittableAMParAmorLink2_MIES.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.EdittableAMParAmorLink2_MIES.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMParAmorLink2_MIES.Name = "EdittableAMParAmorLink2_MIES";
      this.EdittableAMParAmorLink2_MIES.Size = new System.Drawing.Size(25, 18);
      this.EdittableAMParAmorLink2_MIES.TabIndex = 6;
      this.EdittableAMParAmorLink2_MIES.TabStop = false;
      this.EdittableAMParAmorLink2_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMParAmorLink2_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink2_MIES_Enter);
      this.EdittableAMParAmorLink2_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink2_MIES_Validated);
			// 
			// LabelEmpty_Name
			// 
      this.LabelEmpty_Name.AllowBreak = true;
      this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelEmpty_Name.Location = new System.Drawing.Point(230, 26);
      this.LabelEmpty_Name.Name = "LabelEmpty_Name";
      this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
      this.LabelEmpty_Name.TabIndex = 0;
      this.LabelEmpty_Name.TabStop = false;
      this.LabelEmpty_Name.Text = "(";
			// 
			// Editv_Nazwa_mies_Nazwa_miesiaca
			// 
      this.Editv_Nazwa_mies_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Enabled = false;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Nazwa_mies_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Location = new System.Drawing.Point(245, 26);
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Name = "Editv_Nazwa_mies_Nazwa_miesiaca";
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
      this.Editv_Nazwa_mies_Nazwa_miesiaca.TabIndex = 11;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.TabStop = false;
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_Nazwa_mies_Nazwa_miesiaca_Enter);
      this.Editv_Nazwa_mies_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_Nazwa_mies_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name_1
			// 
      this.LabelEmpty_Name_1.AllowBreak = true;
      this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelEmpty_Name_1.Location = new System.Drawing.Point(330, 26);
      this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
      this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
      this.LabelEmpty_Name_1.TabIndex = 0;
      this.LabelEmpty_Name_1.TabStop = false;
      this.LabelEmpty_Name_1.Text = ")";
			// 
			// EdittableAMParAmorLink2_ROK
			// 
      this.EdittableAMParAmorLink2_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMParAmorLink2_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EdittableAMParAmorLink2_ROK.Enabled = false;
      this.EdittableAMParAmorLink2_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EdittableAMParAmorLink2_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMParAmorLink2_ROK.Location = new System.Drawing.Point(345, 26);
      this.EdittableAMParAmorLink2_ROK.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMParAmorLink2_ROK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMParAmorLink2_ROK.Name = "EdittableAMParAmorLink2_ROK";
      this.EdittableAMParAmorLink2_ROK.Size = new System.Drawing.Size(41, 18);
      this.EdittableAMParAmorLink2_ROK.TabIndex = 5;
      this.EdittableAMParAmorLink2_ROK.TabStop = false;
      this.EdittableAMParAmorLink2_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMParAmorLink2_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink2_ROK_Enter);
      this.EdittableAMParAmorLink2_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink2_ROK_Validated);
			// 
			// Labelrok
			// 
      this.Labelrok.AllowBreak = true;
      this.Labelrok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Labelrok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelrok.Location = new System.Drawing.Point(385, 26);
      this.Labelrok.Name = "Labelrok";
      this.Labelrok.Size = new System.Drawing.Size(26, 16);
      this.Labelrok.TabIndex = 0;
      this.Labelrok.TabStop = false;
      this.Labelrok.Text = "rok";
			// 
			// LabelSrodki_trwale
			// 
      this.LabelSrodki_trwale.AllowBreak = true;
      this.LabelSrodki_trwale.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSrodki_trwale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSrodki_trwale.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSrodki_trwale.Location = new System.Drawing.Point(40, 52);
      this.LabelSrodki_trwale.Name = "LabelSrodki_trwale";
      this.LabelSrodki_trwale.Size = new System.Drawing.Size(84, 16);
      this.LabelSrodki_trwale.TabIndex = 0;
      this.LabelSrodki_trwale.TabStop = false;
      this.LabelSrodki_trwale.Text = "Środki trwałe";
			// 
			// LabelBilansowa
			// 
      this.LabelBilansowa.AllowBreak = true;
      this.LabelBilansowa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelBilansowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelBilansowa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelBilansowa.Location = new System.Drawing.Point(160, 52);
      this.LabelBilansowa.Name = "LabelBilansowa";
      this.LabelBilansowa.Size = new System.Drawing.Size(69, 16);
      this.LabelBilansowa.TabIndex = 0;
      this.LabelBilansowa.TabStop = false;
      this.LabelBilansowa.Text = "Bilansowa";
			// 
			// LabelDrukowac_rozchodowane
			// 
      this.LabelDrukowac_rozchodowane.AllowBreak = true;
      this.LabelDrukowac_rozchodowane.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelDrukowac_rozchodowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelDrukowac_rozchodowane.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelDrukowac_rozchodowane.Location = new System.Drawing.Point(280, 52);
      this.LabelDrukowac_rozchodowane.Name = "LabelDrukowac_rozchodowane";
      this.LabelDrukowac_rozchodowane.Size = new System.Drawing.Size(158, 16);
      this.LabelDrukowac_rozchodowane.TabIndex = 0;
      this.LabelDrukowac_rozchodowane.TabStop = false;
      this.LabelDrukowac_rozchodowane.Text = "Drukować rozchodowane";
			// 
			// LabelWNP
			// 
      this.LabelWNP.AllowBreak = true;
      this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelWNP.Location = new System.Drawing.Point(40, 78);
      this.LabelWNP.Name = "LabelWNP";
      this.LabelWNP.Size = new System.Drawing.Size(39, 16);
      this.LabelWNP.TabIndex = 0;
      this.LabelWNP.TabStop = false;
      this.LabelWNP.Text = "WNP";
			// 
			// LabelPodatkowa
			// 
      this.LabelPodatkowa.AllowBreak = true;
      this.LabelPodatkowa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPodatkowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelPodatkowa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPodatkowa.Location = new System.Drawing.Point(160, 78);
      this.LabelPodatkowa.Name = "LabelPodatkowa";
      this.LabelPodatkowa.Size = new System.Drawing.Size(75, 16);
      this.LabelPodatkowa.TabIndex = 0;
      this.LabelPodatkowa.TabStop = false;
      this.LabelPodatkowa.Text = "Podatkowa";
			// 
			// LabelDrukowac_date_przyj_do_eksp
			// 
      this.LabelDrukowac_date_przyj_do_eksp.AllowBreak = true;
      this.LabelDrukowac_date_przyj_do_eksp.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelDrukowac_date_przyj_do_eksp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelDrukowac_date_przyj_do_eksp.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelDrukowac_date_przyj_do_eksp.Location = new System.Drawing.Point(280, 78);
      this.LabelDrukowac_date_przyj_do_eksp.Name = "LabelDrukowac_date_przyj_do_eksp";
      this.LabelDrukowac_date_przyj_do_eksp.Size = new System.Drawing.Size(180, 16);
      this.LabelDrukowac_date_przyj_do_eksp.TabIndex = 0;
      this.LabelDrukowac_date_przyj_do_eksp.TabStop = false;
      this.LabelDrukowac_date_przyj_do_eksp.Text = "Drukować datę przyj.do eksp";
			// 
			// LabelAnalitycznie
			// 
      this.LabelAnalitycznie.AllowBreak = true;
      this.LabelAnalitycznie.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelAnalitycznie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelAnalitycznie.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelAnalitycznie.Location = new System.Drawing.Point(40, 104);
      this.LabelAnalitycznie.Name = "LabelAnalitycznie";
      this.LabelAnalitycznie.Size = new System.Drawing.Size(78, 16);
      this.LabelAnalitycznie.TabIndex = 0;
      this.LabelAnalitycznie.TabStop = false;
      this.LabelAnalitycznie.Text = "Analitycznie";
			// 
			// LabelNKUP
			// 
      this.LabelNKUP.AllowBreak = true;
      this.LabelNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelNKUP.Location = new System.Drawing.Point(160, 104);
      this.LabelNKUP.Name = "LabelNKUP";
      this.LabelNKUP.Size = new System.Drawing.Size(44, 16);
      this.LabelNKUP.TabIndex = 0;
      this.LabelNKUP.TabStop = false;
      this.LabelNKUP.Text = "NKUP";
			// 
			// Editv_wsppodwskupnkup
			// 
      this.Editv_wsppodwskupnkup.AutoSkip = true;
      this.Editv_wsppodwskupnkup.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_wsppodwskupnkup.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.Editv_wsppodwskupnkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_wsppodwskupnkup.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_wsppodwskupnkup.Location = new System.Drawing.Point(250, 104);
      this.Editv_wsppodwskupnkup.Mask = "XA";
      this.Editv_wsppodwskupnkup.Name = "Editv_wsppodwskupnkup";
      this.Editv_wsppodwskupnkup.Size = new System.Drawing.Size(18, 18);
      this.Editv_wsppodwskupnkup.TabIndex = 23;
      this.Editv_wsppodwskupnkup.TabStop = true;
      this.Editv_wsppodwskupnkup.Enter += new System.EventHandler(this.Editv_wsppodwskupnkup_Enter);
      this.Editv_wsppodwskupnkup.Validated += new System.EventHandler(this.Editv_wsppodwskupnkup_Validated);
			// 
			// LabelP
			// 
      this.LabelP.AllowBreak = true;
      this.LabelP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelP.Location = new System.Drawing.Point(265, 104);
      this.LabelP.Name = "LabelP";
      this.LabelP.Size = new System.Drawing.Size(16, 16);
      this.LabelP.TabIndex = 0;
      this.LabelP.TabStop = false;
      this.LabelP.Text = "P";
			// 
			// LabelS
			// 
      this.LabelS.AllowBreak = true;
      this.LabelS.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelS.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelS.Location = new System.Drawing.Point(285, 104);
      this.LabelS.Name = "LabelS";
      this.LabelS.Size = new System.Drawing.Size(16, 16);
      this.LabelS.TabIndex = 0;
      this.LabelS.TabStop = false;
      this.LabelS.Text = "S";
			// 
			// Label_Wsp_podw_
			// 
      this.Label_Wsp_podw_.AllowBreak = true;
      this.Label_Wsp_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_Wsp_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label_Wsp_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_Wsp_podw_.Location = new System.Drawing.Point(305, 104);
      this.Label_Wsp_podw_.Name = "Label_Wsp_podw_";
      this.Label_Wsp_podw_.Size = new System.Drawing.Size(84, 16);
      this.Label_Wsp_podw_.TabIndex = 0;
      this.Label_Wsp_podw_.TabStop = false;
      this.Label_Wsp_podw_.Text = "-Wsp.podw./";
			// 
			// Label_Wsp_SKUPNKUP
			// 
      this.Label_Wsp_SKUPNKUP.AllowBreak = true;
      this.Label_Wsp_SKUPNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_Wsp_SKUPNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label_Wsp_SKUPNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_Wsp_SKUPNKUP.Location = new System.Drawing.Point(385, 104);
      this.Label_Wsp_SKUPNKUP.Name = "Label_Wsp_SKUPNKUP";
      this.Label_Wsp_SKUPNKUP.Size = new System.Drawing.Size(121, 16);
      this.Label_Wsp_SKUPNKUP.TabIndex = 0;
      this.Label_Wsp_SKUPNKUP.TabStop = false;
      this.Label_Wsp_SKUPNKUP.Text = "-Wsp SKUP/NKUP";
			// 
			// PanelEmpty_Name
			// 
      this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.PanelEmpty_Name.Location = new System.Drawing.Point(20, 130);
      this.PanelEmpty_Name.Name = "PanelEmpty_Name";
      this.PanelEmpty_Name.Size = new System.Drawing.Size(445, 39);
      this.PanelEmpty_Name.TabIndex = 0;
      this.PanelEmpty_Name.TabStop = false;
			// 
			// LineEmpty_Name
			// 
      this.LineEmpty_Name.Location = new System.Drawing.Point(175, 130);
      this.LineEmpty_Name.Name = "LineEmpty_Name";
      this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
      this.LineEmpty_Name.TabIndex = 0;
			// 
			// LineEmpty_Name_1
			// 
      this.LineEmpty_Name_1.Location = new System.Drawing.Point(315, 130);
      this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
      this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
      this.LineEmpty_Name_1.TabIndex = 0;
			// 
			// LabelWyszczegolnienie
			// 
      this.LabelWyszczegolnienie.AllowBreak = true;
      this.LabelWyszczegolnienie.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelWyszczegolnienie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelWyszczegolnienie.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelWyszczegolnienie.Location = new System.Drawing.Point(35, 143);
      this.LabelWyszczegolnienie.Name = "LabelWyszczegolnienie";
      this.LabelWyszczegolnienie.Size = new System.Drawing.Size(90, 13);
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
      this.Labelod.Location = new System.Drawing.Point(220, 143);
      this.Labelod.Name = "Labelod";
      this.Labelod.Size = new System.Drawing.Size(18, 13);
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
      this.Labeldo.Location = new System.Drawing.Point(360, 143);
      this.Labeldo.Name = "Labeldo";
      this.Labeldo.Size = new System.Drawing.Size(18, 13);
      this.Labeldo.TabIndex = 0;
      this.Labeldo.TabStop = false;
      this.Labeldo.Text = "do";
			// 
			// LabelMiesiac_i_rok
			// 
      this.LabelMiesiac_i_rok.AllowBreak = true;
      this.LabelMiesiac_i_rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelMiesiac_i_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelMiesiac_i_rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelMiesiac_i_rok.Location = new System.Drawing.Point(30, 182);
      this.LabelMiesiac_i_rok.Name = "LabelMiesiac_i_rok";
      this.LabelMiesiac_i_rok.Size = new System.Drawing.Size(82, 16);
      this.LabelMiesiac_i_rok.TabIndex = 0;
      this.LabelMiesiac_i_rok.TabStop = false;
      this.LabelMiesiac_i_rok.Text = "Miesiąc i rok";
			// 
			// Editv_MiesOd_Miesiac
			// 
      this.Editv_MiesOd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_MiesOd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_MiesOd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_MiesOd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_MiesOd_Miesiac.Location = new System.Drawing.Point(180, 182);
      this.Editv_MiesOd_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.Editv_MiesOd_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_MiesOd_Miesiac.Name = "Editv_MiesOd_Miesiac";
      this.Editv_MiesOd_Miesiac.Size = new System.Drawing.Size(25, 18);
      this.Editv_MiesOd_Miesiac.TabIndex = 25;
      this.Editv_MiesOd_Miesiac.TabStop = true;
      this.Editv_MiesOd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_MiesOd_Miesiac.Enter += new System.EventHandler(this.Editv_MiesOd_Miesiac_Enter);
      this.Editv_MiesOd_Miesiac.Validated += new System.EventHandler(this.Editv_MiesOd_Miesiac_Validated);
			// 
			// Label_
			// 
      this.Label_.AllowBreak = true;
      this.Label_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label_.Location = new System.Drawing.Point(200, 182);
      this.Label_.Name = "Label_";
      this.Label_.Size = new System.Drawing.Size(10, 16);
      this.Label_.TabIndex = 0;
      this.Label_.TabStop = false;
      this.Label_.Text = ".";
			// 
			// Editv_Rok_Od_Rok
			// 
      this.Editv_Rok_Od_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Rok_Od_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Rok_Od_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Rok_Od_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Rok_Od_Rok.Location = new System.Drawing.Point(205, 182);
      this.Editv_Rok_Od_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.Editv_Rok_Od_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_Rok_Od_Rok.Name = "Editv_Rok_Od_Rok";
      this.Editv_Rok_Od_Rok.Size = new System.Drawing.Size(41, 18);
      this.Editv_Rok_Od_Rok.TabIndex = 27;
      this.Editv_Rok_Od_Rok.TabStop = true;
      this.Editv_Rok_Od_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_Rok_Od_Rok.Enter += new System.EventHandler(this.Editv_Rok_Od_Rok_Enter);
      this.Editv_Rok_Od_Rok.Validated += new System.EventHandler(this.Editv_Rok_Od_Rok_Validated);
			// 
			// Editv_MiesDo_Miesiac
			// 
      this.Editv_MiesDo_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_MiesDo_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_MiesDo_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_MiesDo_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_MiesDo_Miesiac.Location = new System.Drawing.Point(325, 182);
      this.Editv_MiesDo_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.Editv_MiesDo_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_MiesDo_Miesiac.Name = "Editv_MiesDo_Miesiac";
      this.Editv_MiesDo_Miesiac.Size = new System.Drawing.Size(25, 18);
      this.Editv_MiesDo_Miesiac.TabIndex = 32;
      this.Editv_MiesDo_Miesiac.TabStop = true;
      this.Editv_MiesDo_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_MiesDo_Miesiac.Enter += new System.EventHandler(this.Editv_MiesDo_Miesiac_Enter);
      this.Editv_MiesDo_Miesiac.Validated += new System.EventHandler(this.Editv_MiesDo_Miesiac_Validated);
			// 
			// Label__1
			// 
      this.Label__1.AllowBreak = true;
      this.Label__1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Label__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label__1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Label__1.Location = new System.Drawing.Point(350, 182);
      this.Label__1.Name = "Label__1";
      this.Label__1.Size = new System.Drawing.Size(10, 16);
      this.Label__1.TabIndex = 0;
      this.Label__1.TabStop = false;
      this.Label__1.Text = ".";
			// 
			// Editv_Rok_Do_Rok
			// 
      this.Editv_Rok_Do_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Rok_Do_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Rok_Do_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Rok_Do_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Rok_Do_Rok.Location = new System.Drawing.Point(355, 182);
      this.Editv_Rok_Do_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.Editv_Rok_Do_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_Rok_Do_Rok.Name = "Editv_Rok_Do_Rok";
      this.Editv_Rok_Do_Rok.Size = new System.Drawing.Size(41, 18);
      this.Editv_Rok_Do_Rok.TabIndex = 34;
      this.Editv_Rok_Do_Rok.TabStop = true;
      this.Editv_Rok_Do_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_Rok_Do_Rok.Enter += new System.EventHandler(this.Editv_Rok_Do_Rok_Enter);
      this.Editv_Rok_Do_Rok.Validated += new System.EventHandler(this.Editv_Rok_Do_Rok_Validated);
			// 
			// LabelSymbol_zakladu
			// 
      this.LabelSymbol_zakladu.AllowBreak = true;
      this.LabelSymbol_zakladu.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSymbol_zakladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSymbol_zakladu.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSymbol_zakladu.Location = new System.Drawing.Point(30, 208);
      this.LabelSymbol_zakladu.Name = "LabelSymbol_zakladu";
      this.LabelSymbol_zakladu.Size = new System.Drawing.Size(102, 16);
      this.LabelSymbol_zakladu.TabIndex = 0;
      this.LabelSymbol_zakladu.TabStop = false;
      this.LabelSymbol_zakladu.Text = "Symbol zakładu";
			// 
			// Editv_Zak_Od_SY_zakladu_Z
			// 
      this.Editv_Zak_Od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Zak_Od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Zak_Od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Zak_Od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Zak_Od_SY_zakladu_Z.HasPadding = true;
      this.Editv_Zak_Od_SY_zakladu_Z.Location = new System.Drawing.Point(180, 208);
      this.Editv_Zak_Od_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_Zak_Od_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_Zak_Od_SY_zakladu_Z.Name = "Editv_Zak_Od_SY_zakladu_Z";
      this.Editv_Zak_Od_SY_zakladu_Z.Size = new System.Drawing.Size(32, 18);
      this.Editv_Zak_Od_SY_zakladu_Z.TabIndex = 43;
      this.Editv_Zak_Od_SY_zakladu_Z.TabStop = true;
      this.Editv_Zak_Od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_Zak_Od_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zak_Od_SY_zakladu_Z_Enter);
      this.Editv_Zak_Od_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zak_Od_SY_zakladu_Z_Validated);
			// 
			// Editv_Zak_Do_SY_zakladu_Z
			// 
      this.Editv_Zak_Do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Zak_Do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Zak_Do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Zak_Do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Zak_Do_SY_zakladu_Z.HasPadding = true;
      this.Editv_Zak_Do_SY_zakladu_Z.Location = new System.Drawing.Point(325, 208);
      this.Editv_Zak_Do_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_Zak_Do_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_Zak_Do_SY_zakladu_Z.Name = "Editv_Zak_Do_SY_zakladu_Z";
      this.Editv_Zak_Do_SY_zakladu_Z.Size = new System.Drawing.Size(32, 18);
      this.Editv_Zak_Do_SY_zakladu_Z.TabIndex = 45;
      this.Editv_Zak_Do_SY_zakladu_Z.TabStop = true;
      this.Editv_Zak_Do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_Zak_Do_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zak_Do_SY_zakladu_Z_Enter);
      this.Editv_Zak_Do_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zak_Do_SY_zakladu_Z_Validated);
			// 
			// LabelStanowisko_kosztow
			// 
      this.LabelStanowisko_kosztow.AllowBreak = true;
      this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(30, 234);
      this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
      this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
      this.LabelStanowisko_kosztow.TabIndex = 0;
      this.LabelStanowisko_kosztow.TabStop = false;
      this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			// 
			// Editv_SyStanOd_Konto_anal_
			// 
      this.Editv_SyStanOd_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyStanOd_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyStanOd_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SyStanOd_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyStanOd_Konto_anal_.HasPadding = true;
      this.Editv_SyStanOd_Konto_anal_.Location = new System.Drawing.Point(180, 234);
      this.Editv_SyStanOd_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Editv_SyStanOd_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyStanOd_Konto_anal_.Name = "Editv_SyStanOd_Konto_anal_";
      this.Editv_SyStanOd_Konto_anal_.Size = new System.Drawing.Size(65, 18);
      this.Editv_SyStanOd_Konto_anal_.TabIndex = 55;
      this.Editv_SyStanOd_Konto_anal_.TabStop = true;
      this.Editv_SyStanOd_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyStanOd_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStanOd_Konto_anal__Enter);
      this.Editv_SyStanOd_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStanOd_Konto_anal__Validated);
			// 
			// Editv_SyStanDo_Konto_anal_
			// 
      this.Editv_SyStanDo_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyStanDo_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyStanDo_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SyStanDo_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyStanDo_Konto_anal_.HasPadding = true;
      this.Editv_SyStanDo_Konto_anal_.Location = new System.Drawing.Point(325, 234);
      this.Editv_SyStanDo_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Editv_SyStanDo_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyStanDo_Konto_anal_.Name = "Editv_SyStanDo_Konto_anal_";
      this.Editv_SyStanDo_Konto_anal_.Size = new System.Drawing.Size(65, 18);
      this.Editv_SyStanDo_Konto_anal_.TabIndex = 57;
      this.Editv_SyStanDo_Konto_anal_.TabStop = true;
      this.Editv_SyStanDo_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyStanDo_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStanDo_Konto_anal__Enter);
      this.Editv_SyStanDo_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStanDo_Konto_anal__Validated);
			// 
			// LabelSymbol_KRST
			// 
      this.LabelSymbol_KRST.AllowBreak = true;
      this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSymbol_KRST.Location = new System.Drawing.Point(30, 260);
      this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
      this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
      this.LabelSymbol_KRST.TabIndex = 0;
      this.LabelSymbol_KRST.TabStop = false;
      this.LabelSymbol_KRST.Text = "Symbol KRŚT";
			// 
			// Editv_KRST_Od_KRST
			// 
      this.Editv_KRST_Od_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_KRST_Od_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_KRST_Od_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_KRST_Od_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_KRST_Od_KRST.Location = new System.Drawing.Point(180, 260);
      this.Editv_KRST_Od_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_KRST_Od_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_KRST_Od_KRST.Name = "Editv_KRST_Od_KRST";
      this.Editv_KRST_Od_KRST.Size = new System.Drawing.Size(32, 18);
      this.Editv_KRST_Od_KRST.TabIndex = 62;
      this.Editv_KRST_Od_KRST.TabStop = true;
      this.Editv_KRST_Od_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_KRST_Od_KRST.Enter += new System.EventHandler(this.Editv_KRST_Od_KRST_Enter);
      this.Editv_KRST_Od_KRST.Validated += new System.EventHandler(this.Editv_KRST_Od_KRST_Validated);
			// 
			// Editv_KRST_Do_KRST
			// 
      this.Editv_KRST_Do_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_KRST_Do_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_KRST_Do_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_KRST_Do_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_KRST_Do_KRST.Location = new System.Drawing.Point(325, 260);
      this.Editv_KRST_Do_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_KRST_Do_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_KRST_Do_KRST.Name = "Editv_KRST_Do_KRST";
      this.Editv_KRST_Do_KRST.Size = new System.Drawing.Size(32, 18);
      this.Editv_KRST_Do_KRST.TabIndex = 64;
      this.Editv_KRST_Do_KRST.TabStop = true;
      this.Editv_KRST_Do_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_KRST_Do_KRST.Enter += new System.EventHandler(this.Editv_KRST_Do_KRST_Enter);
      this.Editv_KRST_Do_KRST.Validated += new System.EventHandler(this.Editv_KRST_Do_KRST_Validated);
			// 
			// LabelNumer_inwentarzowy
			// 
      this.LabelNumer_inwentarzowy.AllowBreak = true;
      this.LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelNumer_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelNumer_inwentarzowy.Location = new System.Drawing.Point(30, 286);
      this.LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
      this.LabelNumer_inwentarzowy.Size = new System.Drawing.Size(129, 16);
      this.LabelNumer_inwentarzowy.TabIndex = 0;
      this.LabelNumer_inwentarzowy.TabStop = false;
      this.LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
			// 
			// Editv_Indeks_Od_S_Indeks
			// 
      this.Editv_Indeks_Od_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Indeks_Od_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Indeks_Od_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Indeks_Od_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Indeks_Od_S_Indeks.Location = new System.Drawing.Point(180, 286);
      this.Editv_Indeks_Od_S_Indeks.Mask = "UUUUUUUUUUUU";
      this.Editv_Indeks_Od_S_Indeks.Name = "Editv_Indeks_Od_S_Indeks";
      this.Editv_Indeks_Od_S_Indeks.Size = new System.Drawing.Size(105, 18);
      this.Editv_Indeks_Od_S_Indeks.TabIndex = 68;
      this.Editv_Indeks_Od_S_Indeks.TabStop = true;
      this.Editv_Indeks_Od_S_Indeks.Enter += new System.EventHandler(this.Editv_Indeks_Od_S_Indeks_Enter);
      this.Editv_Indeks_Od_S_Indeks.Validated += new System.EventHandler(this.Editv_Indeks_Od_S_Indeks_Validated);
			// 
			// Editv_Indeks_Do_S_Indeks
			// 
      this.Editv_Indeks_Do_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_Indeks_Do_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_Indeks_Do_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_Indeks_Do_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_Indeks_Do_S_Indeks.Location = new System.Drawing.Point(325, 286);
      this.Editv_Indeks_Do_S_Indeks.Mask = "UUUUUUUUUUUU";
      this.Editv_Indeks_Do_S_Indeks.Name = "Editv_Indeks_Do_S_Indeks";
      this.Editv_Indeks_Do_S_Indeks.Size = new System.Drawing.Size(105, 18);
      this.Editv_Indeks_Do_S_Indeks.TabIndex = 70;
      this.Editv_Indeks_Do_S_Indeks.TabStop = true;
      this.Editv_Indeks_Do_S_Indeks.Enter += new System.EventHandler(this.Editv_Indeks_Do_S_Indeks_Enter);
      this.Editv_Indeks_Do_S_Indeks.Validated += new System.EventHandler(this.Editv_Indeks_Do_S_Indeks_Validated);
			// 
			// LabelRodzaj_majatku
			// 
      this.LabelRodzaj_majatku.AllowBreak = true;
      this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRodzaj_majatku.Location = new System.Drawing.Point(30, 312);
      this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
      this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
      this.LabelRodzaj_majatku.TabIndex = 0;
      this.LabelRodzaj_majatku.TabStop = false;
      this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
			// 
			// Editv_SyRoMaj_Od_SySlownik
			// 
      this.Editv_SyRoMaj_Od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyRoMaj_Od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyRoMaj_Od_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SyRoMaj_Od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyRoMaj_Od_SySlownik.Location = new System.Drawing.Point(180, 312);
      this.Editv_SyRoMaj_Od_SySlownik.Mask = "UUUUUU";
      this.Editv_SyRoMaj_Od_SySlownik.Name = "Editv_SyRoMaj_Od_SySlownik";
      this.Editv_SyRoMaj_Od_SySlownik.Size = new System.Drawing.Size(58, 18);
      this.Editv_SyRoMaj_Od_SySlownik.TabIndex = 74;
      this.Editv_SyRoMaj_Od_SySlownik.TabStop = true;
      this.Editv_SyRoMaj_Od_SySlownik.Enter += new System.EventHandler(this.Editv_SyRoMaj_Od_SySlownik_Enter);
      this.Editv_SyRoMaj_Od_SySlownik.Validated += new System.EventHandler(this.Editv_SyRoMaj_Od_SySlownik_Validated);
			// 
			// Editv_SyRoMaj_Do_SySlownik
			// 
      this.Editv_SyRoMaj_Do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyRoMaj_Do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyRoMaj_Do_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SyRoMaj_Do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyRoMaj_Do_SySlownik.Location = new System.Drawing.Point(325, 312);
      this.Editv_SyRoMaj_Do_SySlownik.Mask = "UUUUUU";
      this.Editv_SyRoMaj_Do_SySlownik.Name = "Editv_SyRoMaj_Do_SySlownik";
      this.Editv_SyRoMaj_Do_SySlownik.Size = new System.Drawing.Size(58, 18);
      this.Editv_SyRoMaj_Do_SySlownik.TabIndex = 76;
      this.Editv_SyRoMaj_Do_SySlownik.TabStop = true;
      this.Editv_SyRoMaj_Do_SySlownik.Enter += new System.EventHandler(this.Editv_SyRoMaj_Do_SySlownik_Enter);
      this.Editv_SyRoMaj_Do_SySlownik.Validated += new System.EventHandler(this.Editv_SyRoMaj_Do_SySlownik_Validated);
			// 
			// LabelSposob_gosp_wykorz_
			// 
      this.LabelSposob_gosp_wykorz_.AllowBreak = true;
      this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(30, 338);
      this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
      this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
      this.LabelSposob_gosp_wykorz_.TabIndex = 0;
      this.LabelSposob_gosp_wykorz_.TabStop = false;
      this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			// 
			// Editv_SSGW_Od_SySlownik
			// 
      this.Editv_SSGW_Od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SSGW_Od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SSGW_Od_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SSGW_Od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SSGW_Od_SySlownik.Location = new System.Drawing.Point(180, 338);
      this.Editv_SSGW_Od_SySlownik.Mask = "UUUUUU";
      this.Editv_SSGW_Od_SySlownik.Name = "Editv_SSGW_Od_SySlownik";
      this.Editv_SSGW_Od_SySlownik.Size = new System.Drawing.Size(58, 18);
      this.Editv_SSGW_Od_SySlownik.TabIndex = 80;
      this.Editv_SSGW_Od_SySlownik.TabStop = true;
      this.Editv_SSGW_Od_SySlownik.Enter += new System.EventHandler(this.Editv_SSGW_Od_SySlownik_Enter);
      this.Editv_SSGW_Od_SySlownik.Validated += new System.EventHandler(this.Editv_SSGW_Od_SySlownik_Validated);
			// 
			// Editv_SSGW_Do_SySlownik
			// 
      this.Editv_SSGW_Do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SSGW_Do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SSGW_Do_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Editv_SSGW_Do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SSGW_Do_SySlownik.Location = new System.Drawing.Point(325, 338);
      this.Editv_SSGW_Do_SySlownik.Mask = "UUUUUU";
      this.Editv_SSGW_Do_SySlownik.Name = "Editv_SSGW_Do_SySlownik";
      this.Editv_SSGW_Do_SySlownik.Size = new System.Drawing.Size(58, 18);
      this.Editv_SSGW_Do_SySlownik.TabIndex = 82;
      this.Editv_SSGW_Do_SySlownik.TabStop = true;
      this.Editv_SSGW_Do_SySlownik.Enter += new System.EventHandler(this.Editv_SSGW_Do_SySlownik_Enter);
      this.Editv_SSGW_Do_SySlownik.Validated += new System.EventHandler(this.Editv_SSGW_Do_SySlownik_Validated);
			// 
			// LabelSumowac_rodzaj
			// 
      this.LabelSumowac_rodzaj.AllowBreak = true;
      this.LabelSumowac_rodzaj.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSumowac_rodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSumowac_rodzaj.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSumowac_rodzaj.Location = new System.Drawing.Point(255, 364);
      this.LabelSumowac_rodzaj.Name = "LabelSumowac_rodzaj";
      this.LabelSumowac_rodzaj.Size = new System.Drawing.Size(106, 16);
      this.LabelSumowac_rodzaj.TabIndex = 0;
      this.LabelSumowac_rodzaj.TabStop = false;
      this.LabelSumowac_rodzaj.Text = "Sumować rodzaj";
			// 
			// Labelwg_KRST
			// 
      this.Labelwg_KRST.AllowBreak = true;
      this.Labelwg_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelwg_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Labelwg_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelwg_KRST.Location = new System.Drawing.Point(340, 364);
      this.Labelwg_KRST.Name = "Labelwg_KRST";
      this.Labelwg_KRST.Size = new System.Drawing.Size(62, 16);
      this.Labelwg_KRST.TabIndex = 0;
      this.Labelwg_KRST.TabStop = false;
      this.Labelwg_KRST.Text = "wg KRŚT";
			// 
			// LabelSumowac_podgrupe_wg_KRST
			// 
      this.LabelSumowac_podgrupe_wg_KRST.AllowBreak = true;
      this.LabelSumowac_podgrupe_wg_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSumowac_podgrupe_wg_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSumowac_podgrupe_wg_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSumowac_podgrupe_wg_KRST.Location = new System.Drawing.Point(255, 390);
      this.LabelSumowac_podgrupe_wg_KRST.Name = "LabelSumowac_podgrupe_wg_KRST";
      this.LabelSumowac_podgrupe_wg_KRST.Size = new System.Drawing.Size(188, 16);
      this.LabelSumowac_podgrupe_wg_KRST.TabIndex = 0;
      this.LabelSumowac_podgrupe_wg_KRST.TabStop = false;
      this.LabelSumowac_podgrupe_wg_KRST.Text = "Sumować podgrupę wg KRŚT";
			// 
			// LabelSumowac_grupe
			// 
      this.LabelSumowac_grupe.AllowBreak = true;
      this.LabelSumowac_grupe.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSumowac_grupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSumowac_grupe.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSumowac_grupe.Location = new System.Drawing.Point(255, 416);
      this.LabelSumowac_grupe.Name = "LabelSumowac_grupe";
      this.LabelSumowac_grupe.Size = new System.Drawing.Size(104, 16);
      this.LabelSumowac_grupe.TabIndex = 0;
      this.LabelSumowac_grupe.TabStop = false;
      this.LabelSumowac_grupe.Text = "Sumować grupę";
			// 
			// Labelwg_KRST_1
			// 
      this.Labelwg_KRST_1.AllowBreak = true;
      this.Labelwg_KRST_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labelwg_KRST_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Labelwg_KRST_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labelwg_KRST_1.Location = new System.Drawing.Point(360, 416);
      this.Labelwg_KRST_1.Name = "Labelwg_KRST_1";
      this.Labelwg_KRST_1.Size = new System.Drawing.Size(62, 16);
      this.Labelwg_KRST_1.TabIndex = 0;
      this.Labelwg_KRST_1.TabStop = false;
      this.Labelwg_KRST_1.Text = "wg KRŚT";
			// 
			// CheckBoxv_Srodki_Trwale
			// 
      this.CheckBoxv_Srodki_Trwale.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Srodki_Trwale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Srodki_Trwale.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Srodki_Trwale.Location = new System.Drawing.Point(15, 52);
      this.CheckBoxv_Srodki_Trwale.Name = "CheckBoxv_Srodki_Trwale";
      this.CheckBoxv_Srodki_Trwale.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Srodki_Trwale.TabIndex = 13;
      this.CheckBoxv_Srodki_Trwale.Text = null;
      this.CheckBoxv_Srodki_Trwale.CheckedChanged += new System.EventHandler(this.CheckBoxv_Srodki_Trwale_CheckedChanged);
      this.CheckBoxv_Srodki_Trwale.Enter += new System.EventHandler(this.CheckBoxv_Srodki_Trwale_Enter);
      this.CheckBoxv_Srodki_Trwale.Validated += new System.EventHandler(this.CheckBoxv_Srodki_Trwale_Validated);
			// 
			// CheckBoxv_Bilansowa
			// 
      this.CheckBoxv_Bilansowa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Bilansowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Bilansowa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Bilansowa.Location = new System.Drawing.Point(135, 52);
      this.CheckBoxv_Bilansowa.Name = "CheckBoxv_Bilansowa";
      this.CheckBoxv_Bilansowa.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Bilansowa.TabIndex = 17;
      this.CheckBoxv_Bilansowa.Text = null;
      this.CheckBoxv_Bilansowa.CheckedChanged += new System.EventHandler(this.CheckBoxv_Bilansowa_CheckedChanged);
      this.CheckBoxv_Bilansowa.Enter += new System.EventHandler(this.CheckBoxv_Bilansowa_Enter);
      this.CheckBoxv_Bilansowa.Validated += new System.EventHandler(this.CheckBoxv_Bilansowa_Validated);
			// 
			// CheckBoxv_Druk_rozch_Tak_Nie_P
			// 
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Location = new System.Drawing.Point(245, 52);
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Name = "CheckBoxv_Druk_rozch_Tak_Nie_P";
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.TabIndex = 21;
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Text = null;
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_Druk_rozch_Tak_Nie_P_CheckedChanged);
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_Druk_rozch_Tak_Nie_P_Enter);
      this.CheckBoxv_Druk_rozch_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_Druk_rozch_Tak_Nie_P_Validated);
			// 
			// CheckBoxv_WNP
			// 
      this.CheckBoxv_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_WNP.Location = new System.Drawing.Point(15, 78);
      this.CheckBoxv_WNP.Name = "CheckBoxv_WNP";
      this.CheckBoxv_WNP.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_WNP.TabIndex = 14;
      this.CheckBoxv_WNP.Text = null;
      this.CheckBoxv_WNP.CheckedChanged += new System.EventHandler(this.CheckBoxv_WNP_CheckedChanged);
      this.CheckBoxv_WNP.Enter += new System.EventHandler(this.CheckBoxv_WNP_Enter);
      this.CheckBoxv_WNP.Validated += new System.EventHandler(this.CheckBoxv_WNP_Validated);
			// 
			// CheckBoxv_Podatkowa
			// 
      this.CheckBoxv_Podatkowa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Podatkowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Podatkowa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Podatkowa.Location = new System.Drawing.Point(135, 78);
      this.CheckBoxv_Podatkowa.Name = "CheckBoxv_Podatkowa";
      this.CheckBoxv_Podatkowa.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Podatkowa.TabIndex = 18;
      this.CheckBoxv_Podatkowa.Text = null;
      this.CheckBoxv_Podatkowa.CheckedChanged += new System.EventHandler(this.CheckBoxv_Podatkowa_CheckedChanged);
      this.CheckBoxv_Podatkowa.Enter += new System.EventHandler(this.CheckBoxv_Podatkowa_Enter);
      this.CheckBoxv_Podatkowa.Validated += new System.EventHandler(this.CheckBoxv_Podatkowa_Validated);
			// 
			// CheckBoxv_Druk_DzEkspl_Tak_Nie_P
			// 
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Location = new System.Drawing.Point(245, 78);
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Name = "CheckBoxv_Druk_DzEkspl_Tak_Nie_P";
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.TabIndex = 22;
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Text = null;
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P_CheckedChanged);
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P_Enter);
      this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P_Validated);
			// 
			// CheckBoxv_Analitycznie
			// 
      this.CheckBoxv_Analitycznie.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Analitycznie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Analitycznie.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Analitycznie.Location = new System.Drawing.Point(15, 104);
      this.CheckBoxv_Analitycznie.Name = "CheckBoxv_Analitycznie";
      this.CheckBoxv_Analitycznie.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Analitycznie.TabIndex = 16;
      this.CheckBoxv_Analitycznie.Text = null;
      this.CheckBoxv_Analitycznie.CheckedChanged += new System.EventHandler(this.CheckBoxv_Analitycznie_CheckedChanged);
      this.CheckBoxv_Analitycznie.Enter += new System.EventHandler(this.CheckBoxv_Analitycznie_Enter);
      this.CheckBoxv_Analitycznie.Validated += new System.EventHandler(this.CheckBoxv_Analitycznie_Validated);
			// 
			// CheckBoxv_NKUP
			// 
      this.CheckBoxv_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_NKUP.Location = new System.Drawing.Point(135, 104);
      this.CheckBoxv_NKUP.Name = "CheckBoxv_NKUP";
      this.CheckBoxv_NKUP.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_NKUP.TabIndex = 19;
      this.CheckBoxv_NKUP.Text = null;
      this.CheckBoxv_NKUP.CheckedChanged += new System.EventHandler(this.CheckBoxv_NKUP_CheckedChanged);
      this.CheckBoxv_NKUP.Enter += new System.EventHandler(this.CheckBoxv_NKUP_Enter);
      this.CheckBoxv_NKUP.Validated += new System.EventHandler(this.CheckBoxv_NKUP_Validated);
			// 
			// Button_
			// 
      this.Button_.BackColor = System.Drawing.SystemColors.Control;
      this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_.Location = new System.Drawing.Point(398, 180);
      this.Button_.Name = "Button_";
      this.Button_.Size = new System.Drawing.Size(22, 20);
      this.Button_.TabIndex = 0;
      this.Button_.TabStop = false;
      this.Button_.Text = "...";
      this.Button_.Click += new System.EventHandler(this.Button__Click);
			// 
			// Button__1
			// 
      this.Button__1.BackColor = System.Drawing.SystemColors.Control;
      this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__1.Location = new System.Drawing.Point(249, 182);
      this.Button__1.Name = "Button__1";
      this.Button__1.Size = new System.Drawing.Size(22, 20);
      this.Button__1.TabIndex = 0;
      this.Button__1.TabStop = false;
      this.Button__1.Text = "...";
      this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			// 
			// Button__2
			// 
      this.Button__2.BackColor = System.Drawing.SystemColors.Control;
      this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__2.Location = new System.Drawing.Point(215, 206);
      this.Button__2.Name = "Button__2";
      this.Button__2.Size = new System.Drawing.Size(22, 20);
      this.Button__2.TabIndex = 0;
      this.Button__2.TabStop = false;
      this.Button__2.Text = "...";
      this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
			// 
			// Button__3
			// 
      this.Button__3.BackColor = System.Drawing.SystemColors.Control;
      this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__3.Location = new System.Drawing.Point(356, 208);
      this.Button__3.Name = "Button__3";
      this.Button__3.Size = new System.Drawing.Size(22, 20);
      this.Button__3.TabIndex = 0;
      this.Button__3.TabStop = false;
      this.Button__3.Text = "...";
      this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			// 
			// Button__4
			// 
      this.Button__4.BackColor = System.Drawing.SystemColors.Control;
      this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__4.Location = new System.Drawing.Point(245, 232);
      this.Button__4.Name = "Button__4";
      this.Button__4.Size = new System.Drawing.Size(22, 20);
      this.Button__4.TabIndex = 0;
      this.Button__4.TabStop = false;
      this.Button__4.Text = "...";
      this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
			// 
			// Button__5
			// 
      this.Button__5.BackColor = System.Drawing.SystemColors.Control;
      this.Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__5.Location = new System.Drawing.Point(389, 232);
      this.Button__5.Name = "Button__5";
      this.Button__5.Size = new System.Drawing.Size(22, 20);
      this.Button__5.TabIndex = 0;
      this.Button__5.TabStop = false;
      this.Button__5.Text = "...";
      this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
			// 
			// Button__6
			// 
      this.Button__6.BackColor = System.Drawing.SystemColors.Control;
      this.Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__6.Location = new System.Drawing.Point(359, 258);
      this.Button__6.Name = "Button__6";
      this.Button__6.Size = new System.Drawing.Size(22, 20);
      this.Button__6.TabIndex = 0;
      this.Button__6.TabStop = false;
      this.Button__6.Text = "...";
      this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
			// 
			// Button__7
			// 
      this.Button__7.BackColor = System.Drawing.SystemColors.Control;
      this.Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__7.Location = new System.Drawing.Point(215, 260);
      this.Button__7.Name = "Button__7";
      this.Button__7.Size = new System.Drawing.Size(22, 20);
      this.Button__7.TabIndex = 0;
      this.Button__7.TabStop = false;
      this.Button__7.Text = "...";
      this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
			// 
			// Button__8
			// 
      this.Button__8.BackColor = System.Drawing.SystemColors.Control;
      this.Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__8.Location = new System.Drawing.Point(282, 283);
      this.Button__8.Name = "Button__8";
      this.Button__8.Size = new System.Drawing.Size(22, 20);
      this.Button__8.TabIndex = 0;
      this.Button__8.TabStop = false;
      this.Button__8.Text = "...";
      this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
			// 
			// Button__9
			// 
      this.Button__9.BackColor = System.Drawing.SystemColors.Control;
      this.Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__9.Location = new System.Drawing.Point(429, 286);
      this.Button__9.Name = "Button__9";
      this.Button__9.Size = new System.Drawing.Size(22, 20);
      this.Button__9.TabIndex = 0;
      this.Button__9.TabStop = false;
      this.Button__9.Text = "...";
      this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
			// 
			// Button__10
			// 
      this.Button__10.BackColor = System.Drawing.SystemColors.Control;
      this.Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__10.Location = new System.Drawing.Point(238, 310);
      this.Button__10.Name = "Button__10";
      this.Button__10.Size = new System.Drawing.Size(22, 20);
      this.Button__10.TabIndex = 0;
      this.Button__10.TabStop = false;
      this.Button__10.Text = "...";
      this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
			// 
			// Button__11
			// 
      this.Button__11.BackColor = System.Drawing.SystemColors.Control;
      this.Button__11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__11.Location = new System.Drawing.Point(384, 312);
      this.Button__11.Name = "Button__11";
      this.Button__11.Size = new System.Drawing.Size(22, 20);
      this.Button__11.TabIndex = 0;
      this.Button__11.TabStop = false;
      this.Button__11.Text = "...";
      this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
			// 
			// Button__12
			// 
      this.Button__12.BackColor = System.Drawing.SystemColors.Control;
      this.Button__12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__12.Location = new System.Drawing.Point(382, 336);
      this.Button__12.Name = "Button__12";
      this.Button__12.Size = new System.Drawing.Size(22, 20);
      this.Button__12.TabIndex = 0;
      this.Button__12.TabStop = false;
      this.Button__12.Text = "...";
      this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
			// 
			// Button__13
			// 
      this.Button__13.BackColor = System.Drawing.SystemColors.Control;
      this.Button__13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__13.Location = new System.Drawing.Point(238, 338);
      this.Button__13.Name = "Button__13";
      this.Button__13.Size = new System.Drawing.Size(22, 20);
      this.Button__13.TabIndex = 0;
      this.Button__13.TabStop = false;
      this.Button__13.Text = "...";
      this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
			// 
			// RadioPanelv_KlA_K_B_ZK_C_ZSK
			// 
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Columns = 1;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.ForeColor = System.Drawing.SystemColors.WindowText;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Location = new System.Drawing.Point(20, 364);
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Name = "RadioPanelv_KlA_K_B_ZK_C_ZSK";
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.RadioItems = "A KRŚT,B Zakład+KRŚT,C Zakład+Stan.Koszt.+KRŚT";
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Size = new System.Drawing.Size(198, 88);
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.TabIndex = 85;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.TabStop = true;
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.CheckedChanged += new System.EventHandler(this.RadioPanelv_KlA_K_B_ZK_C_ZSK_CheckedChanged);
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Enter += new System.EventHandler(this.RadioPanelv_KlA_K_B_ZK_C_ZSK_Enter);
      this.RadioPanelv_KlA_K_B_ZK_C_ZSK.Validated += new System.EventHandler(this.RadioPanelv_KlA_K_B_ZK_C_ZSK_Validated);
			// 
			// CheckBoxv_Sum_Rodz
			// 
      this.CheckBoxv_Sum_Rodz.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Sum_Rodz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Sum_Rodz.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Sum_Rodz.Location = new System.Drawing.Point(230, 364);
      this.CheckBoxv_Sum_Rodz.Name = "CheckBoxv_Sum_Rodz";
      this.CheckBoxv_Sum_Rodz.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Sum_Rodz.TabIndex = 87;
      this.CheckBoxv_Sum_Rodz.Text = null;
      this.CheckBoxv_Sum_Rodz.CheckedChanged += new System.EventHandler(this.CheckBoxv_Sum_Rodz_CheckedChanged);
      this.CheckBoxv_Sum_Rodz.Enter += new System.EventHandler(this.CheckBoxv_Sum_Rodz_Enter);
      this.CheckBoxv_Sum_Rodz.Validated += new System.EventHandler(this.CheckBoxv_Sum_Rodz_Validated);
			// 
			// CheckBoxv_Sum_Podg
			// 
      this.CheckBoxv_Sum_Podg.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Sum_Podg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Sum_Podg.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Sum_Podg.Location = new System.Drawing.Point(230, 390);
      this.CheckBoxv_Sum_Podg.Name = "CheckBoxv_Sum_Podg";
      this.CheckBoxv_Sum_Podg.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Sum_Podg.TabIndex = 88;
      this.CheckBoxv_Sum_Podg.Text = null;
      this.CheckBoxv_Sum_Podg.CheckedChanged += new System.EventHandler(this.CheckBoxv_Sum_Podg_CheckedChanged);
      this.CheckBoxv_Sum_Podg.Enter += new System.EventHandler(this.CheckBoxv_Sum_Podg_Enter);
      this.CheckBoxv_Sum_Podg.Validated += new System.EventHandler(this.CheckBoxv_Sum_Podg_Validated);
			// 
			// CheckBoxv_Sum_Grup
			// 
      this.CheckBoxv_Sum_Grup.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.CheckBoxv_Sum_Grup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CheckBoxv_Sum_Grup.ForeColor = System.Drawing.SystemColors.WindowText;
      this.CheckBoxv_Sum_Grup.Location = new System.Drawing.Point(230, 416);
      this.CheckBoxv_Sum_Grup.Name = "CheckBoxv_Sum_Grup";
      this.CheckBoxv_Sum_Grup.Size = new System.Drawing.Size(22, 15);
      this.CheckBoxv_Sum_Grup.TabIndex = 89;
      this.CheckBoxv_Sum_Grup.Text = null;
      this.CheckBoxv_Sum_Grup.CheckedChanged += new System.EventHandler(this.CheckBoxv_Sum_Grup_CheckedChanged);
      this.CheckBoxv_Sum_Grup.Enter += new System.EventHandler(this.CheckBoxv_Sum_Grup_Enter);
      this.CheckBoxv_Sum_Grup.Validated += new System.EventHandler(this.CheckBoxv_Sum_Grup_Validated);
			// 
			// ButtonF7_Opcje
			// 
      this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonF7_Opcje.Location = new System.Drawing.Point(330, 442);
      this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
      this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
      this.ButtonF7_Opcje.TabIndex = 0;
      this.ButtonF7_Opcje.TabStop = false;
      this.ButtonF7_Opcje.Text = "F7 Opcje";
      this.ButtonF7_Opcje.Visible = false;
      this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
			// 
			// ButtonO_K_
			// 
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(215, 481);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 103;
      this.ButtonO_K_.Text = "&O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
      this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
      this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonAnuluj.Location = new System.Drawing.Point(330, 481);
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
      this.recordFinalizeControl.TabIndex = 106;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
			// 
			// PlusPlan_Amortyzacji_war_2_W
			// 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(510, 514);
      this.Controls.Add(this.ButtonAnuluj);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.ButtonF7_Opcje);
      this.Controls.Add(this.CheckBoxv_Sum_Grup);
      this.Controls.Add(this.CheckBoxv_Sum_Podg);
      this.Controls.Add(this.CheckBoxv_Sum_Rodz);
      this.Controls.Add(this.RadioPanelv_KlA_K_B_ZK_C_ZSK);
      this.Controls.Add(this.Button__13);
      this.Controls.Add(this.Button__12);
      this.Controls.Add(this.Button__11);
      this.Controls.Add(this.Button__10);
      this.Controls.Add(this.Button__9);
      this.Controls.Add(this.Button__8);
      this.Controls.Add(this.Button__7);
      this.Controls.Add(this.Button__6);
      this.Controls.Add(this.Button__5);
      this.Controls.Add(this.Button__4);
      this.Controls.Add(this.Button__3);
      this.Controls.Add(this.Button__2);
      this.Controls.Add(this.Button__1);
      this.Controls.Add(this.Button_);
      this.Controls.Add(this.CheckBoxv_NKUP);
      this.Controls.Add(this.CheckBoxv_Analitycznie);
      this.Controls.Add(this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P);
      this.Controls.Add(this.CheckBoxv_Podatkowa);
      this.Controls.Add(this.CheckBoxv_WNP);
      this.Controls.Add(this.CheckBoxv_Druk_rozch_Tak_Nie_P);
      this.Controls.Add(this.CheckBoxv_Bilansowa);
      this.Controls.Add(this.CheckBoxv_Srodki_Trwale);
      this.Controls.Add(this.Labelwg_KRST_1);
      this.Controls.Add(this.LabelSumowac_grupe);
      this.Controls.Add(this.LabelSumowac_podgrupe_wg_KRST);
      this.Controls.Add(this.Labelwg_KRST);
      this.Controls.Add(this.LabelSumowac_rodzaj);
      this.Controls.Add(this.Editv_SSGW_Do_SySlownik);
      this.Controls.Add(this.Editv_SSGW_Od_SySlownik);
      this.Controls.Add(this.LabelSposob_gosp_wykorz_);
      this.Controls.Add(this.Editv_SyRoMaj_Do_SySlownik);
      this.Controls.Add(this.Editv_SyRoMaj_Od_SySlownik);
      this.Controls.Add(this.LabelRodzaj_majatku);
      this.Controls.Add(this.Editv_Indeks_Do_S_Indeks);
      this.Controls.Add(this.Editv_Indeks_Od_S_Indeks);
      this.Controls.Add(this.LabelNumer_inwentarzowy);
      this.Controls.Add(this.Editv_KRST_Do_KRST);
      this.Controls.Add(this.Editv_KRST_Od_KRST);
      this.Controls.Add(this.LabelSymbol_KRST);
      this.Controls.Add(this.Editv_SyStanDo_Konto_anal_);
      this.Controls.Add(this.Editv_SyStanOd_Konto_anal_);
      this.Controls.Add(this.LabelStanowisko_kosztow);
      this.Controls.Add(this.Editv_Zak_Do_SY_zakladu_Z);
      this.Controls.Add(this.Editv_Zak_Od_SY_zakladu_Z);
      this.Controls.Add(this.LabelSymbol_zakladu);
      this.Controls.Add(this.Editv_Rok_Do_Rok);
      this.Controls.Add(this.Label__1);
      this.Controls.Add(this.Editv_MiesDo_Miesiac);
      this.Controls.Add(this.Editv_Rok_Od_Rok);
      this.Controls.Add(this.Label_);
      this.Controls.Add(this.Editv_MiesOd_Miesiac);
      this.Controls.Add(this.LabelMiesiac_i_rok);
      this.Controls.Add(this.Labeldo);
      this.Controls.Add(this.Labelod);
      this.Controls.Add(this.LabelWyszczegolnienie);
      this.Controls.Add(this.LineEmpty_Name_1);
      this.Controls.Add(this.LineEmpty_Name);
      this.Controls.Add(this.PanelEmpty_Name);
      this.Controls.Add(this.Label_Wsp_SKUPNKUP);
      this.Controls.Add(this.Label_Wsp_podw_);
      this.Controls.Add(this.LabelS);
      this.Controls.Add(this.LabelP);
      this.Controls.Add(this.Editv_wsppodwskupnkup);
      this.Controls.Add(this.LabelNKUP);
      this.Controls.Add(this.LabelAnalitycznie);
      this.Controls.Add(this.LabelDrukowac_date_przyj_do_eksp);
      this.Controls.Add(this.LabelPodatkowa);
      this.Controls.Add(this.LabelWNP);
      this.Controls.Add(this.LabelDrukowac_rozchodowane);
      this.Controls.Add(this.LabelBilansowa);
      this.Controls.Add(this.LabelSrodki_trwale);
      this.Controls.Add(this.Labelrok);
      this.Controls.Add(this.EdittableAMParAmorLink2_ROK);
      this.Controls.Add(this.LabelEmpty_Name_1);
      this.Controls.Add(this.Editv_Nazwa_mies_Nazwa_miesiaca);
      this.Controls.Add(this.LabelEmpty_Name);
      this.Controls.Add(this.EdittableAMParAmorLink2_MIES);
      this.Controls.Add(this.LabelAktualny_okres_obrotowy);
      this.Controls.Add(this.LabelPlan_amortyzacji_za_przedzial_miesiecy);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(261, 24);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "PlusPlan_Amortyzacji_war_2_W";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = " ";
      this.Click += new System.EventHandler(this.PlusPlan_Amortyzacji_war_2_W_Click);
      this.Shown += new System.EventHandler(this.PlusPlan_Amortyzacji_war_2_W_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
