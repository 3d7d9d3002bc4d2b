using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public partial class Online:Form
	{
		private void InitializeComponent()
		{
			// Components
			// ---------------------------------------------------------------------
			
			EditVE_M_c_obr_Miesiac       = new NumberEditor();
			EditVE_Rok_Rok               = new NumberEditor();
			LabelWg_stanu_na_koniec_miesiaca_obrotowego= new WideLabel();
			LabelEmpty_Name              = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca= new TextEditor();
			LabelEmpty_Name_1            = new WideLabel();
			Labelr_                      = new WideLabel();
			PanelEmpty_Name              = new ExtendedPanel();
			LineEmpty_Name               = new ExtendedPanel();
			LineEmpty_Name_1             = new ExtendedPanel();
			LabelZakres                  = new WideLabel();
			LabelOd                      = new WideLabel();
			LabelDo                      = new WideLabel();
			LabelZaklad                  = new WideLabel();
			EditpZakOD_SY_zakladu_Z      = new NumberEditor();
			EditpZakDO_SY_zakladu_Z      = new NumberEditor();
			LabelStanowisko_kosztow      = new WideLabel();
			EditpStKoszOD_Konto_anal_    = new NumberEditor();
			EditpStKoszDO_Konto_anal_    = new NumberEditor();
			LabelSymbol_KRST             = new WideLabel();
			EditpKRSTOD_KRST             = new NumberEditor();
			EditpKRSTDO_KRST             = new NumberEditor();
			LabelNumer_inwentarzowy      = new WideLabel();
			EditpNrInwOD_S_Indeks        = new TextEditor();
			EditpNrInwDO_S_Indeks        = new TextEditor();
			LabelGrupa_majatku           = new WideLabel();
			EditpGrMajOD_SySlownik       = new TextEditor();
			EditpGrMajDO_SySlownik       = new TextEditor();
			LabelRodzaj_majatku          = new WideLabel();
			EditpRoMajOD_SySlownik       = new TextEditor();
			EditpRoMajDO_SySlownik       = new TextEditor();
			LabelSposob_gosp_wykorz_     = new WideLabel();
			EditpSSGWOD_SySlownik        = new TextEditor();
			EditpSSGWDO_SySlownik        = new TextEditor();
			LabelRodzaj_dzialalnosci     = new WideLabel();
			EditpRodzDzOD_SySlownik      = new TextEditor();
			EditpRodzDzDO_SySlownik      = new TextEditor();
			LabelTyp_obiektu             = new WideLabel();
			EditpTypOD_SySlownik         = new TextEditor();
			EditpTypDO_SySlownik         = new TextEditor();
			LabelPrzyjete_do_ekspl_      = new WideLabel();
			EditpDzOD_Data               = new DateEditor();
			EditpDzDo_Data               = new DateEditor();
			RadioPanelVE_MiesNaraat      = new MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P      = new ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P     = new ExtendedCheckBox();
			CheckBoxVE_Zbiorowka_Tak_Nie_P= new ExtendedCheckBox();
			CheckBoxVE_Szeroki_Tak_Nie_P = new ExtendedCheckBox();
			Button_                      = new WideButton();
			Button__1                    = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P= new ExtendedCheckBox();
			Button__2                    = new WideButton();
			Button__3                    = new WideButton();
			CheckBoxVE_Rozchodowane_Tak_Nie_P= new ExtendedCheckBox();
			Button__4                    = new WideButton();
			Button__5                    = new WideButton();
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P= new ExtendedCheckBox();
			Button__6                    = new WideButton();
			Button__7                    = new WideButton();
			Button__8                    = new WideButton();
			Button__9                    = new WideButton();
			Button__10                   = new WideButton();
			Button__11                   = new WideButton();
			Button__12                   = new WideButton();
			Button__13                   = new WideButton();
			Button__14                   = new WideButton();
			Button__15                   = new WideButton();
			ButtonF7_Opcje               = new WideButton();
			Button__16                   = new WideButton();
			Button__17                   = new WideButton();
			ButtonO_K_                   = new WideButton();
			ButtonAnuluj                 = new WideButton();
			recordFinalizeControl        = new CursorParkControl ();
			recordInitControl            = new CursorParkControl ();
		
			SuspendLayout();
			// 
			// EditVE_M_c_obr_Miesiac
			// 
			EditVE_M_c_obr_Miesiac.BackColor = SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditVE_M_c_obr_Miesiac.ForeColor = SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new Point(282, 39);
			EditVE_M_c_obr_Miesiac.Maximum  = new decimal(new int[] {99, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Minimum  = new decimal(new int[] {0, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Name     = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size     = new Size(28, 20);
			EditVE_M_c_obr_Miesiac.TabIndex = 1;
			EditVE_M_c_obr_Miesiac.TabStop  = true;
			EditVE_M_c_obr_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EditVE_M_c_obr_Miesiac.Enter += EditVE_M_c_obr_Miesiac_Enter;
			EditVE_M_c_obr_Miesiac.Validated += EditVE_M_c_obr_Miesiac_Validated;
			// 
			// EditVE_Rok_Rok
			// 
			EditVE_Rok_Rok.BackColor = SystemColors.ButtonFace;
			EditVE_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			EditVE_Rok_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditVE_Rok_Rok.ForeColor = SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new Point(432, 39);
			EditVE_Rok_Rok.Maximum  = new decimal(new int[] {9999, 0, 0, 0});
			EditVE_Rok_Rok.Minimum  = new decimal(new int[] {0, 0, 0, 0});
			EditVE_Rok_Rok.Name     = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size     = new Size(42, 20);
			EditVE_Rok_Rok.TabIndex = 4;
			EditVE_Rok_Rok.TabStop  = true;
			EditVE_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			EditVE_Rok_Rok.Enter += EditVE_Rok_Rok_Enter;
			EditVE_Rok_Rok.Validated += EditVE_Rok_Rok_Validated;
			// 
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			// 
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = SystemColors.ButtonFace;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = SystemColors.WindowText;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location  = new Point(20, 41);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name      = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size      = new Size(258, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex  = 0;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop   = false;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text      = "Wg stanu na koniec miesiąca obrotowego";
			// 
			// LabelEmpty_Name
			// 
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location  = new Point(312, 41);
			LabelEmpty_Name.Name      = "LabelEmpty_Name";
			LabelEmpty_Name.Size      = new Size(11, 16);
			LabelEmpty_Name.TabIndex  = 0;
			LabelEmpty_Name.TabStop   = false;
			LabelEmpty_Name.Text      = "(";
			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location  = new Point(322, 41);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask      = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name      = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size      = new Size(95, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex  = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop   = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += EditVE_Naz_m_ca_Nazwa_miesiaca_Enter;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += EditVE_Naz_m_ca_Nazwa_miesiaca_Validated;
			// 
			// LabelEmpty_Name_1
			// 
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_1.Location  = new Point(420, 41);
			LabelEmpty_Name_1.Name      = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size      = new Size(11, 16);
			LabelEmpty_Name_1.TabIndex  = 0;
			LabelEmpty_Name_1.TabStop   = false;
			LabelEmpty_Name_1.Text      = ")";
			// 
			// Labelr_
			// 
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = SystemColors.ButtonFace;
			Labelr_.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Labelr_.ForeColor = SystemColors.WindowText;
			Labelr_.Location  = new Point(478, 41);
			Labelr_.Name      = "Labelr_";
			Labelr_.Size      = new Size(14, 16);
			Labelr_.TabIndex  = 0;
			Labelr_.TabStop   = false;
			Labelr_.Text      = "r.";
			// 
			// PanelEmpty_Name
			// 
			PanelEmpty_Name.BackColor = SystemColors.ButtonFace;
			PanelEmpty_Name.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			PanelEmpty_Name.ForeColor = SystemColors.WindowText;
			PanelEmpty_Name.Location  = new Point(14, 141);
			PanelEmpty_Name.Name      = "PanelEmpty_Name";
			PanelEmpty_Name.Size      = new Size(395, 39);
			PanelEmpty_Name.TabIndex  = 0;
			PanelEmpty_Name.TabStop   = false;
			// 
			// LineEmpty_Name
			// 
			LineEmpty_Name.Location  = new Point(156, 141);
			LineEmpty_Name.Name      = "LineEmpty_Name";
			LineEmpty_Name.Size      = new Size(2, 30);
			LineEmpty_Name.TabIndex  = 0;
			// 
			// LineEmpty_Name_1
			// 
			LineEmpty_Name_1.Location  = new Point(281, 141);
			LineEmpty_Name_1.Name      = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size      = new Size(2, 30);
			LineEmpty_Name_1.TabIndex  = 0;
			// 
			// LabelZakres
			// 
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = SystemColors.ButtonFace;
			LabelZakres.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelZakres.ForeColor = SystemColors.WindowText;
			LabelZakres.Location  = new Point(34, 154);
			LabelZakres.Name      = "LabelZakres";
			LabelZakres.Size      = new Size(49, 16);
			LabelZakres.TabIndex  = 0;
			LabelZakres.TabStop   = false;
			LabelZakres.Text      = "Zakres";
			// 
			// LabelOd
			// 
			LabelOd.AllowBreak = true;
			LabelOd.BackColor = SystemColors.ButtonFace;
			LabelOd.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelOd.ForeColor = SystemColors.WindowText;
			LabelOd.Location  = new Point(181, 154);
			LabelOd.Name      = "LabelOd";
			LabelOd.Size      = new Size(28, 16);
			LabelOd.TabIndex  = 0;
			LabelOd.TabStop   = false;
			LabelOd.Text      = "Od:";
			// 
			// LabelDo
			// 
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = SystemColors.ButtonFace;
			LabelDo.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelDo.ForeColor = SystemColors.WindowText;
			LabelDo.Location  = new Point(301, 154);
			LabelDo.Name      = "LabelDo";
			LabelDo.Size      = new Size(28, 16);
			LabelDo.TabIndex  = 0;
			LabelDo.TabStop   = false;
			LabelDo.Text      = "Do:";
			// 
			// LabelZaklad
			// 
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location  = new Point(24, 193);
			LabelZaklad.Name      = "LabelZaklad";
			LabelZaklad.Size      = new Size(49, 16);
			LabelZaklad.TabIndex  = 0;
			LabelZaklad.TabStop   = false;
			LabelZaklad.Text      = "Zakład";
			// 
			// EditpZakOD_SY_zakladu_Z
			// 
			EditpZakOD_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditpZakOD_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditpZakOD_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpZakOD_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditpZakOD_SY_zakladu_Z.HasPadding = true;
			EditpZakOD_SY_zakladu_Z.Location  = new Point(164, 193);
			EditpZakOD_SY_zakladu_Z.Maximum   = new decimal(new int[] {999, 0, 0, 0});
			EditpZakOD_SY_zakladu_Z.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpZakOD_SY_zakladu_Z.Name      = "EditpZakOD_SY_zakladu_Z";
			EditpZakOD_SY_zakladu_Z.Size      = new Size(35, 20);
			EditpZakOD_SY_zakladu_Z.TabIndex  = 26;
			EditpZakOD_SY_zakladu_Z.TabStop   = true;
			EditpZakOD_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditpZakOD_SY_zakladu_Z.Enter += EditpZakOD_SY_zakladu_Z_Enter;
			EditpZakOD_SY_zakladu_Z.Validated += EditpZakOD_SY_zakladu_Z_Validated;
			// 
			// EditpZakDO_SY_zakladu_Z
			// 
			EditpZakDO_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditpZakDO_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditpZakDO_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpZakDO_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditpZakDO_SY_zakladu_Z.HasPadding = true;
			EditpZakDO_SY_zakladu_Z.Location  = new Point(289, 193);
			EditpZakDO_SY_zakladu_Z.Maximum   = new decimal(new int[] {999, 0, 0, 0});
			EditpZakDO_SY_zakladu_Z.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpZakDO_SY_zakladu_Z.Name      = "EditpZakDO_SY_zakladu_Z";
			EditpZakDO_SY_zakladu_Z.Size      = new Size(35, 20);
			EditpZakDO_SY_zakladu_Z.TabIndex  = 28;
			EditpZakDO_SY_zakladu_Z.TabStop   = true;
			EditpZakDO_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditpZakDO_SY_zakladu_Z.Enter += EditpZakDO_SY_zakladu_Z_Enter;
			EditpZakDO_SY_zakladu_Z.Validated += EditpZakDO_SY_zakladu_Z_Validated;
			// 
			// LabelStanowisko_kosztow
			// 
			LabelStanowisko_kosztow.AllowBreak = true;
			LabelStanowisko_kosztow.BackColor = SystemColors.ButtonFace;
			LabelStanowisko_kosztow.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelStanowisko_kosztow.ForeColor = SystemColors.WindowText;
			LabelStanowisko_kosztow.Location  = new Point(24, 219);
			LabelStanowisko_kosztow.Name      = "LabelStanowisko_kosztow";
			LabelStanowisko_kosztow.Size      = new Size(128, 16);
			LabelStanowisko_kosztow.TabIndex  = 0;
			LabelStanowisko_kosztow.TabStop   = false;
			LabelStanowisko_kosztow.Text      = "Stanowisko kosztów";
			// 
			// EditpStKoszOD_Konto_anal_
			// 
			EditpStKoszOD_Konto_anal_.BackColor = SystemColors.ButtonFace;
			EditpStKoszOD_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
			EditpStKoszOD_Konto_anal_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpStKoszOD_Konto_anal_.ForeColor = SystemColors.WindowText;
			EditpStKoszOD_Konto_anal_.HasPadding = true;
			EditpStKoszOD_Konto_anal_.Location  = new Point(164, 219);
			EditpStKoszOD_Konto_anal_.Maximum   = new decimal(new int[] {9999999, 0, 0, 0});
			EditpStKoszOD_Konto_anal_.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpStKoszOD_Konto_anal_.Name      = "EditpStKoszOD_Konto_anal_";
			EditpStKoszOD_Konto_anal_.Size      = new Size(68, 20);
			EditpStKoszOD_Konto_anal_.TabIndex  = 30;
			EditpStKoszOD_Konto_anal_.TabStop   = true;
			EditpStKoszOD_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			EditpStKoszOD_Konto_anal_.Enter += EditpStKoszOD_Konto_anal__Enter;
			EditpStKoszOD_Konto_anal_.Validated += EditpStKoszOD_Konto_anal__Validated;
			// 
			// EditpStKoszDO_Konto_anal_
			// 
			EditpStKoszDO_Konto_anal_.BackColor = SystemColors.ButtonFace;
			EditpStKoszDO_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
			EditpStKoszDO_Konto_anal_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpStKoszDO_Konto_anal_.ForeColor = SystemColors.WindowText;
			EditpStKoszDO_Konto_anal_.HasPadding = true;
			EditpStKoszDO_Konto_anal_.Location  = new Point(289, 219);
			EditpStKoszDO_Konto_anal_.Maximum   = new decimal(new int[] {9999999, 0, 0, 0});
			EditpStKoszDO_Konto_anal_.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpStKoszDO_Konto_anal_.Name      = "EditpStKoszDO_Konto_anal_";
			EditpStKoszDO_Konto_anal_.Size      = new Size(68, 20);
			EditpStKoszDO_Konto_anal_.TabIndex  = 32;
			EditpStKoszDO_Konto_anal_.TabStop   = true;
			EditpStKoszDO_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			EditpStKoszDO_Konto_anal_.Enter += EditpStKoszDO_Konto_anal__Enter;
			EditpStKoszDO_Konto_anal_.Validated += EditpStKoszDO_Konto_anal__Validated;
			// 
			// LabelSymbol_KRST
			// 
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = SystemColors.ButtonFace;
			LabelSymbol_KRST.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelSymbol_KRST.ForeColor = SystemColors.WindowText;
			LabelSymbol_KRST.Location  = new Point(24, 245);
			LabelSymbol_KRST.Name      = "LabelSymbol_KRST";
			LabelSymbol_KRST.Size      = new Size(92, 16);
			LabelSymbol_KRST.TabIndex  = 0;
			LabelSymbol_KRST.TabStop   = false;
			LabelSymbol_KRST.Text      = "Symbol KRŚT";
			// 
			// EditpKRSTOD_KRST
			// 
			EditpKRSTOD_KRST.BackColor = SystemColors.ButtonFace;
			EditpKRSTOD_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditpKRSTOD_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpKRSTOD_KRST.ForeColor = SystemColors.WindowText;
			EditpKRSTOD_KRST.Location  = new Point(164, 245);
			EditpKRSTOD_KRST.Maximum   = new decimal(new int[] {999, 0, 0, 0});
			EditpKRSTOD_KRST.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpKRSTOD_KRST.Name      = "EditpKRSTOD_KRST";
			EditpKRSTOD_KRST.Size      = new Size(35, 20);
			EditpKRSTOD_KRST.TabIndex  = 34;
			EditpKRSTOD_KRST.TabStop   = true;
			EditpKRSTOD_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditpKRSTOD_KRST.Enter += EditpKRSTOD_KRST_Enter;
			EditpKRSTOD_KRST.Validated += EditpKRSTOD_KRST_Validated;
			// 
			// EditpKRSTDO_KRST
			// 
			EditpKRSTDO_KRST.BackColor = SystemColors.ButtonFace;
			EditpKRSTDO_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditpKRSTDO_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpKRSTDO_KRST.ForeColor = SystemColors.WindowText;
			EditpKRSTDO_KRST.Location  = new Point(289, 245);
			EditpKRSTDO_KRST.Maximum   = new decimal(new int[] {999, 0, 0, 0});
			EditpKRSTDO_KRST.Minimum   = new decimal(new int[] {0, 0, 0, 0});
			EditpKRSTDO_KRST.Name      = "EditpKRSTDO_KRST";
			EditpKRSTDO_KRST.Size      = new Size(35, 20);
			EditpKRSTDO_KRST.TabIndex  = 36;
			EditpKRSTDO_KRST.TabStop   = true;
			EditpKRSTDO_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditpKRSTDO_KRST.Enter += EditpKRSTDO_KRST_Enter;
			EditpKRSTDO_KRST.Validated += EditpKRSTDO_KRST_Validated;
			// 
			// LabelNumer_inwentarzowy
			// 
			LabelNumer_inwentarzowy.AllowBreak = true;
			LabelNumer_inwentarzowy.BackColor = SystemColors.ButtonFace;
			LabelNumer_inwentarzowy.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelNumer_inwentarzowy.ForeColor = SystemColors.WindowText;
			LabelNumer_inwentarzowy.Location  = new Point(24, 271);
			LabelNumer_inwentarzowy.Name      = "LabelNumer_inwentarzowy";
			LabelNumer_inwentarzowy.Size      = new Size(129, 16);
			LabelNumer_inwentarzowy.TabIndex  = 0;
			LabelNumer_inwentarzowy.TabStop   = false;
			LabelNumer_inwentarzowy.Text      = "Numer inwentarzowy";
			// 
			// EditpNrInwOD_S_Indeks
			// 
			EditpNrInwOD_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditpNrInwOD_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditpNrInwOD_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpNrInwOD_S_Indeks.ForeColor = SystemColors.WindowText;
			EditpNrInwOD_S_Indeks.Location = new Point(164, 271);
			EditpNrInwOD_S_Indeks.Mask     = "UUUUUUUUUU";
			EditpNrInwOD_S_Indeks.Name     = "EditpNrInwOD_S_Indeks";
			EditpNrInwOD_S_Indeks.Size     = new Size(91, 20);
			EditpNrInwOD_S_Indeks.TabIndex = 38;
			EditpNrInwOD_S_Indeks.TabStop  = true;
			EditpNrInwOD_S_Indeks.Enter += EditpNrInwOD_S_Indeks_Enter;
			EditpNrInwOD_S_Indeks.Validated += EditpNrInwOD_S_Indeks_Validated;
			// 
			// EditpNrInwDO_S_Indeks
			// 
			EditpNrInwDO_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditpNrInwDO_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditpNrInwDO_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpNrInwDO_S_Indeks.ForeColor = SystemColors.WindowText;
			EditpNrInwDO_S_Indeks.Location = new Point(289, 271);
			EditpNrInwDO_S_Indeks.Mask     = "UUUUUUUUUU";
			EditpNrInwDO_S_Indeks.Name     = "EditpNrInwDO_S_Indeks";
			EditpNrInwDO_S_Indeks.Size     = new Size(91, 20);
			EditpNrInwDO_S_Indeks.TabIndex = 40;
			EditpNrInwDO_S_Indeks.TabStop  = true;
			EditpNrInwDO_S_Indeks.Enter += EditpNrInwDO_S_Indeks_Enter;
			EditpNrInwDO_S_Indeks.Validated += EditpNrInwDO_S_Indeks_Validated;
			// 
			// LabelGrupa_majatku
			// 
			LabelGrupa_majatku.AllowBreak = true;
			LabelGrupa_majatku.BackColor = SystemColors.ButtonFace;
			LabelGrupa_majatku.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelGrupa_majatku.ForeColor = SystemColors.WindowText;
			LabelGrupa_majatku.Location  = new Point(24, 297);
			LabelGrupa_majatku.Name      = "LabelGrupa_majatku";
			LabelGrupa_majatku.Size      = new Size(94, 16);
			LabelGrupa_majatku.TabIndex  = 0;
			LabelGrupa_majatku.TabStop   = false;
			LabelGrupa_majatku.Text      = "Grupa majątku";
			// 
			// EditpGrMajOD_SySlownik
			// 
			EditpGrMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpGrMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpGrMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpGrMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditpGrMajOD_SySlownik.Location = new Point(164, 297);
			EditpGrMajOD_SySlownik.Mask     = "UUUUUU";
			EditpGrMajOD_SySlownik.Name     = "EditpGrMajOD_SySlownik";
			EditpGrMajOD_SySlownik.Size     = new Size(59, 20);
			EditpGrMajOD_SySlownik.TabIndex = 42;
			EditpGrMajOD_SySlownik.TabStop  = true;
			EditpGrMajOD_SySlownik.Enter += EditpGrMajOD_SySlownik_Enter;
			EditpGrMajOD_SySlownik.Validated += EditpGrMajOD_SySlownik_Validated;
			// 
			// EditpGrMajDO_SySlownik
			// 
			EditpGrMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpGrMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpGrMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpGrMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditpGrMajDO_SySlownik.Location = new Point(289, 297);
			EditpGrMajDO_SySlownik.Mask     = "UUUUUU";
			EditpGrMajDO_SySlownik.Name     = "EditpGrMajDO_SySlownik";
			EditpGrMajDO_SySlownik.Size     = new Size(59, 20);
			EditpGrMajDO_SySlownik.TabIndex = 44;
			EditpGrMajDO_SySlownik.TabStop  = true;
			EditpGrMajDO_SySlownik.Enter += EditpGrMajDO_SySlownik_Enter;
			EditpGrMajDO_SySlownik.Validated += EditpGrMajDO_SySlownik_Validated;
			// 
			// LabelRodzaj_majatku
			// 
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelRodzaj_majatku.ForeColor = SystemColors.WindowText;
			LabelRodzaj_majatku.Location  = new Point(24, 323);
			LabelRodzaj_majatku.Name      = "LabelRodzaj_majatku";
			LabelRodzaj_majatku.Size      = new Size(100, 16);
			LabelRodzaj_majatku.TabIndex  = 0;
			LabelRodzaj_majatku.TabStop   = false;
			LabelRodzaj_majatku.Text      = "Rodzaj majątku";
			// 
			// EditpRoMajOD_SySlownik
			// 
			EditpRoMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpRoMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpRoMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpRoMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditpRoMajOD_SySlownik.Location = new Point(164, 323);
			EditpRoMajOD_SySlownik.Mask     = "UUUUUU";
			EditpRoMajOD_SySlownik.Name     = "EditpRoMajOD_SySlownik";
			EditpRoMajOD_SySlownik.Size     = new Size(59, 20);
			EditpRoMajOD_SySlownik.TabIndex = 46;
			EditpRoMajOD_SySlownik.TabStop  = true;
			EditpRoMajOD_SySlownik.Enter += EditpRoMajOD_SySlownik_Enter;
			EditpRoMajOD_SySlownik.Validated += EditpRoMajOD_SySlownik_Validated;
			// 
			// EditpRoMajDO_SySlownik
			// 
			EditpRoMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpRoMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpRoMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpRoMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditpRoMajDO_SySlownik.Location = new Point(289, 323);
			EditpRoMajDO_SySlownik.Mask     = "UUUUUU";
			EditpRoMajDO_SySlownik.Name     = "EditpRoMajDO_SySlownik";
			EditpRoMajDO_SySlownik.Size     = new Size(59, 20);
			EditpRoMajDO_SySlownik.TabIndex = 48;
			EditpRoMajDO_SySlownik.TabStop  = true;
			EditpRoMajDO_SySlownik.Enter += EditpRoMajDO_SySlownik_Enter;
			EditpRoMajDO_SySlownik.Validated += EditpRoMajDO_SySlownik_Validated;
			// 
			// LabelSposob_gosp_wykorz_
			// 
			LabelSposob_gosp_wykorz_.AllowBreak = true;
			LabelSposob_gosp_wykorz_.BackColor = SystemColors.ButtonFace;
			LabelSposob_gosp_wykorz_.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelSposob_gosp_wykorz_.ForeColor = SystemColors.WindowText;
			LabelSposob_gosp_wykorz_.Location  = new Point(24, 349);
			LabelSposob_gosp_wykorz_.Name      = "LabelSposob_gosp_wykorz_";
			LabelSposob_gosp_wykorz_.Size      = new Size(136, 16);
			LabelSposob_gosp_wykorz_.TabIndex  = 0;
			LabelSposob_gosp_wykorz_.TabStop   = false;
			LabelSposob_gosp_wykorz_.Text      = "Sposób gosp.wykorz.";
			// 
			// EditpSSGWOD_SySlownik
			// 
			EditpSSGWOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpSSGWOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpSSGWOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpSSGWOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditpSSGWOD_SySlownik.Location = new Point(164, 349);
			EditpSSGWOD_SySlownik.Mask     = "UUUUUU";
			EditpSSGWOD_SySlownik.Name     = "EditpSSGWOD_SySlownik";
			EditpSSGWOD_SySlownik.Size     = new Size(59, 20);
			EditpSSGWOD_SySlownik.TabIndex = 50;
			EditpSSGWOD_SySlownik.TabStop  = true;
			EditpSSGWOD_SySlownik.Enter += EditpSSGWOD_SySlownik_Enter;
			EditpSSGWOD_SySlownik.Validated += EditpSSGWOD_SySlownik_Validated;
			// 
			// EditpSSGWDO_SySlownik
			// 
			EditpSSGWDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpSSGWDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpSSGWDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpSSGWDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditpSSGWDO_SySlownik.Location = new Point(289, 349);
			EditpSSGWDO_SySlownik.Mask     = "UUUUUU";
			EditpSSGWDO_SySlownik.Name     = "EditpSSGWDO_SySlownik";
			EditpSSGWDO_SySlownik.Size     = new Size(59, 20);
			EditpSSGWDO_SySlownik.TabIndex = 52;
			EditpSSGWDO_SySlownik.TabStop  = true;
			EditpSSGWDO_SySlownik.Enter += EditpSSGWDO_SySlownik_Enter;
			EditpSSGWDO_SySlownik.Validated += EditpSSGWDO_SySlownik_Validated;
			// 
			// LabelRodzaj_dzialalnosci
			// 
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelRodzaj_dzialalnosci.ForeColor = SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location  = new Point(24, 375);
			LabelRodzaj_dzialalnosci.Name      = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size      = new Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex  = 0;
			LabelRodzaj_dzialalnosci.TabStop   = false;
			LabelRodzaj_dzialalnosci.Text      = "Rodzaj działalności";
			// 
			// EditpRodzDzOD_SySlownik
			// 
			EditpRodzDzOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpRodzDzOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpRodzDzOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpRodzDzOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditpRodzDzOD_SySlownik.Location = new Point(164, 375);
			EditpRodzDzOD_SySlownik.Mask     = "UUUUUU";
			EditpRodzDzOD_SySlownik.Name     = "EditpRodzDzOD_SySlownik";
			EditpRodzDzOD_SySlownik.Size     = new Size(59, 20);
			EditpRodzDzOD_SySlownik.TabIndex = 54;
			EditpRodzDzOD_SySlownik.TabStop  = true;
			EditpRodzDzOD_SySlownik.Enter += EditpRodzDzOD_SySlownik_Enter;
			EditpRodzDzOD_SySlownik.Validated += EditpRodzDzOD_SySlownik_Validated;
			// 
			// EditpRodzDzDO_SySlownik
			// 
			EditpRodzDzDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpRodzDzDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpRodzDzDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpRodzDzDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditpRodzDzDO_SySlownik.Location = new Point(289, 375);
			EditpRodzDzDO_SySlownik.Mask     = "UUUUUU";
			EditpRodzDzDO_SySlownik.Name     = "EditpRodzDzDO_SySlownik";
			EditpRodzDzDO_SySlownik.Size     = new Size(59, 20);
			EditpRodzDzDO_SySlownik.TabIndex = 56;
			EditpRodzDzDO_SySlownik.TabStop  = true;
			EditpRodzDzDO_SySlownik.Enter += EditpRodzDzDO_SySlownik_Enter;
			EditpRodzDzDO_SySlownik.Validated += EditpRodzDzDO_SySlownik_Validated;
			// 
			// LabelTyp_obiektu
			// 
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = SystemColors.ButtonFace;
			LabelTyp_obiektu.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelTyp_obiektu.ForeColor = SystemColors.WindowText;
			LabelTyp_obiektu.Location  = new Point(24, 401);
			LabelTyp_obiektu.Name      = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size      = new Size(78, 16);
			LabelTyp_obiektu.TabIndex  = 0;
			LabelTyp_obiektu.TabStop   = false;
			LabelTyp_obiektu.Text      = "Typ obiektu";
			// 
			// EditpTypOD_SySlownik
			// 
			EditpTypOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpTypOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpTypOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpTypOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditpTypOD_SySlownik.Location = new Point(164, 401);
			EditpTypOD_SySlownik.Mask     = "UUUUUU";
			EditpTypOD_SySlownik.Name     = "EditpTypOD_SySlownik";
			EditpTypOD_SySlownik.Size     = new Size(59, 20);
			EditpTypOD_SySlownik.TabIndex = 58;
			EditpTypOD_SySlownik.TabStop  = true;
			EditpTypOD_SySlownik.Enter += EditpTypOD_SySlownik_Enter;
			EditpTypOD_SySlownik.Validated += EditpTypOD_SySlownik_Validated;
			// 
			// EditpTypDO_SySlownik
			// 
			EditpTypDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditpTypDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditpTypDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpTypDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditpTypDO_SySlownik.Location = new Point(289, 401);
			EditpTypDO_SySlownik.Mask     = "UUUUUU";
			EditpTypDO_SySlownik.Name     = "EditpTypDO_SySlownik";
			EditpTypDO_SySlownik.Size     = new Size(59, 20);
			EditpTypDO_SySlownik.TabIndex = 60;
			EditpTypDO_SySlownik.TabStop  = true;
			EditpTypDO_SySlownik.Enter += EditpTypDO_SySlownik_Enter;
			EditpTypDO_SySlownik.Validated += EditpTypDO_SySlownik_Validated;
			// 
			// LabelPrzyjete_do_ekspl_
			// 
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelPrzyjete_do_ekspl_.ForeColor = SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location  = new Point(24, 427);
			LabelPrzyjete_do_ekspl_.Name      = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size      = new Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex  = 0;
			LabelPrzyjete_do_ekspl_.TabStop   = false;
			LabelPrzyjete_do_ekspl_.Text      = "Przyjęte do ekspl.";
			// 
			// EditpDzOD_Data
			// 
			EditpDzOD_Data.BackColor = SystemColors.ButtonFace;
			EditpDzOD_Data.Border3DStyle = Border3DStyle.Sunken;
			EditpDzOD_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpDzOD_Data.ForeColor = SystemColors.WindowText;
			EditpDzOD_Data.Location  = new Point(164, 427);
			EditpDzOD_Data.Name      = "EditpDzOD_Data";
			EditpDzOD_Data.Size      = new Size(91, 20);
			EditpDzOD_Data.TabIndex  = 61;
			EditpDzOD_Data.TabStop   = true;
			EditpDzOD_Data.Enter += EditpDzOD_Data_Enter;
			EditpDzOD_Data.Validated += EditpDzOD_Data_Validated;
			// 
			// EditpDzDo_Data
			// 
			EditpDzDo_Data.BackColor = SystemColors.ButtonFace;
			EditpDzDo_Data.Border3DStyle = Border3DStyle.Sunken;
			EditpDzDo_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			EditpDzDo_Data.ForeColor = SystemColors.WindowText;
			EditpDzDo_Data.Location  = new Point(289, 427);
			EditpDzDo_Data.Name      = "EditpDzDo_Data";
			EditpDzDo_Data.Size      = new Size(91, 20);
			EditpDzDo_Data.TabIndex  = 62;
			EditpDzDo_Data.TabStop   = true;
			EditpDzDo_Data.Enter += EditpDzDo_Data_Enter;
			EditpDzDo_Data.Validated += EditpDzDo_Data_Validated;
			// 
			// RadioPanelVE_MiesNaraat
			// 
			RadioPanelVE_MiesNaraat.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_MiesNaraat.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_MiesNaraat.Columns     = 1;
			RadioPanelVE_MiesNaraat.ForeColor = SystemColors.WindowText;
			RadioPanelVE_MiesNaraat.Location  = new Point(20, 65);
			RadioPanelVE_MiesNaraat.Name      = "RadioPanelVE_MiesNaraat";
			RadioPanelVE_MiesNaraat.RadioItems = "Miesięcznie,Narastająco od pocz.roku";
			RadioPanelVE_MiesNaraat.Size      = new Size(182, 62);
			RadioPanelVE_MiesNaraat.TabIndex  = 6;
			RadioPanelVE_MiesNaraat.TabStop   = true;
			RadioPanelVE_MiesNaraat.CheckedChanged += RadioPanelVE_MiesNaraat_CheckedChanged;
			RadioPanelVE_MiesNaraat.Enter += RadioPanelVE_MiesNaraat_Enter;
			RadioPanelVE_MiesNaraat.Validated += RadioPanelVE_MiesNaraat_Validated;
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			CheckBoxVE_ST_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location  = new Point(430, 65);
			CheckBoxVE_ST_Tak_Nie_P.Name      = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size      = new Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex  = 8;
			CheckBoxVE_ST_Tak_Nie_P.Text      = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += CheckBoxVE_ST_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_ST_Tak_Nie_P.Enter += CheckBoxVE_ST_Tak_Nie_P_Enter;
			CheckBoxVE_ST_Tak_Nie_P.Validated += CheckBoxVE_ST_Tak_Nie_P_Validated;
			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font      = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location  = new Point(430, 91);
			CheckBoxVE_WNP_Tak_Nie_P.Name      = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size      = new Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex  = 10;
			CheckBoxVE_WNP_Tak_Nie_P.Text      = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_WNP_Tak_Nie_P.Enter += CheckBoxVE_WNP_Tak_Nie_P_Enter;
			CheckBoxVE_WNP_Tak_Nie_P.Validated += CheckBoxVE_WNP_Tak_Nie_P_Validated;
			// 
			// CheckBoxVE_Zbiorowka_Tak_Nie_P
			// 
			CheckBoxVE_Zbiorowka_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_Zbiorowka_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Location  = new Point(430, 130);
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Name      = "CheckBoxVE_Zbiorowka_Tak_Nie_P";
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Size      = new Size(85, 24);
			CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex  = 14;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Text      = "Zbiorówka";
			CheckBoxVE_Zbiorowka_Tak_Nie_P.CheckedChanged += CheckBoxVE_Zbiorowka_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Enter += CheckBoxVE_Zbiorowka_Tak_Nie_P_Enter;
			CheckBoxVE_Zbiorowka_Tak_Nie_P.Validated += CheckBoxVE_Zbiorowka_Tak_Nie_P_Validated;
			// 
			// CheckBoxVE_Szeroki_Tak_Nie_P
			// 
			CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Szeroki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Szeroki_Tak_Nie_P.Location  = new Point(430, 169);
			CheckBoxVE_Szeroki_Tak_Nie_P.Name      = "CheckBoxVE_Szeroki_Tak_Nie_P";
			CheckBoxVE_Szeroki_Tak_Nie_P.Size      = new Size(114, 24);
			CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex  = 20;
			CheckBoxVE_Szeroki_Tak_Nie_P.Text      = "Wydruk szeroki";
			CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_Szeroki_Tak_Nie_P.Enter += CheckBoxVE_Szeroki_Tak_Nie_P_Enter;
			CheckBoxVE_Szeroki_Tak_Nie_P.Validated += CheckBoxVE_Szeroki_Tak_Nie_P_Validated;
		
			// 
			// Button_
			// 
			Button_.BackColor = SystemColors.Control;
			Button_.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button_.ForeColor = SystemColors.ControlText;
			Button_.Location  = new Point(202, 193);
			Button_.Name      = "Button_";
			Button_.Size      = new Size(18, 18);
			Button_.TabIndex  = 0;
			Button_.TabStop   = false;
			Button_.Text      = "...";
			Button_.Click += Button__Click;
			// 
			// Button__1
			// 
			Button__1.BackColor = SystemColors.Control;
			Button__1.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__1.ForeColor = SystemColors.ControlText;
			Button__1.Location  = new Point(328, 193);
			Button__1.Name      = "Button__1";
			Button__1.Size      = new Size(18, 18);
			Button__1.TabIndex  = 0;
			Button__1.TabStop   = false;
			Button__1.Text      = "...";
			Button__1.Click += Button__1_Click;
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location  = new Point(430, 195);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name      = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size      = new Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex  = 21;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text      = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += CheckBoxVE_Naglowki_Tak_Nie_P_Enter;
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += CheckBoxVE_Naglowki_Tak_Nie_P_Validated;
			// 
			// Button__2
			// 
			Button__2.BackColor = SystemColors.Control;
			Button__2.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__2.ForeColor = SystemColors.ControlText;
			Button__2.Location  = new Point(234, 219);
			Button__2.Name      = "Button__2";
			Button__2.Size      = new Size(18, 18);
			Button__2.TabIndex  = 0;
			Button__2.TabStop   = false;
			Button__2.Text      = "...";
			Button__2.Click += Button__2_Click;
			// 
			// Button__3
			// 
			Button__3.BackColor = SystemColors.Control;
			Button__3.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__3.ForeColor = SystemColors.ControlText;
			Button__3.Location  = new Point(359, 219);
			Button__3.Name      = "Button__3";
			Button__3.Size      = new Size(18, 18);
			Button__3.TabIndex  = 0;
			Button__3.TabStop   = false;
			Button__3.Text      = "...";
			Button__3.Click += Button__3_Click;
			// 
			// CheckBoxVE_Rozchodowane_Tak_Nie_P
			// 
			CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Location  = new Point(430, 221);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Name      = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Size      = new Size(278, 24);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex  = 22;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Text      = "Rozchodowane w poprzednich miesiacach";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated;
			// 
			// Button__4
			// 
			Button__4.BackColor = SystemColors.Control;
			Button__4.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__4.ForeColor = SystemColors.ControlText;
			Button__4.Location  = new Point(201, 245);
			Button__4.Name      = "Button__4";
			Button__4.Size      = new Size(18, 18);
			Button__4.TabIndex  = 0;
			Button__4.TabStop   = false;
			Button__4.Text      = "...";
			Button__4.Click += Button__4_Click;
			// 
			// Button__5
			// 
			Button__5.BackColor = SystemColors.Control;
			Button__5.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__5.ForeColor = SystemColors.ControlText;
			Button__5.Location  = new Point(326, 245);
			Button__5.Name      = "Button__5";
			Button__5.Size      = new Size(18, 18);
			Button__5.TabIndex  = 0;
			Button__5.TabStop   = false;
			Button__5.Text      = "...";
			Button__5.Click += Button__5_Click;
			// 
			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			// 
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location  = new Point(430, 247);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name      = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size      = new Size(184, 24);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex  = 23;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text      = "Tylko całkowicie umorzone";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated;
			// 
			// Button__6
			// 
			Button__6.BackColor = SystemColors.Control;
			Button__6.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__6.ForeColor = SystemColors.ControlText;
			Button__6.Location  = new Point(258, 271);
			Button__6.Name      = "Button__6";
			Button__6.Size      = new Size(18, 18);
			Button__6.TabIndex  = 0;
			Button__6.TabStop   = false;
			Button__6.Text      = "...";
			Button__6.Click += Button__6_Click;
			// 
			// Button__7
			// 
			Button__7.BackColor = SystemColors.Control;
			Button__7.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__7.ForeColor = SystemColors.ControlText;
			Button__7.Location  = new Point(382, 271);
			Button__7.Name      = "Button__7";
			Button__7.Size      = new Size(18, 18);
			Button__7.TabIndex  = 0;
			Button__7.TabStop   = false;
			Button__7.Text      = "...";
			Button__7.Click += Button__7_Click;
			// 
			// Button__8
			// 
			Button__8.BackColor = SystemColors.Control;
			Button__8.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__8.ForeColor = SystemColors.ControlText;
			Button__8.Location  = new Point(224, 297);
			Button__8.Name      = "Button__8";
			Button__8.Size      = new Size(18, 18);
			Button__8.TabIndex  = 0;
			Button__8.TabStop   = false;
			Button__8.Text      = "...";
			Button__8.Click += Button__8_Click;
			// 
			// Button__9
			// 
			Button__9.BackColor = SystemColors.Control;
			Button__9.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__9.ForeColor = SystemColors.ControlText;
			Button__9.Location  = new Point(349, 297);
			Button__9.Name      = "Button__9";
			Button__9.Size      = new Size(18, 18);
			Button__9.TabIndex  = 0;
			Button__9.TabStop   = false;
			Button__9.Text      = "...";
			Button__9.Click += Button__9_Click;
			// 
			// Button__10
			// 
			Button__10.BackColor = SystemColors.Control;
			Button__10.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__10.ForeColor = SystemColors.ControlText;
			Button__10.Location  = new Point(224, 323);
			Button__10.Name      = "Button__10";
			Button__10.Size      = new Size(18, 18);
			Button__10.TabIndex  = 0;
			Button__10.TabStop   = false;
			Button__10.Text      = "...";
			Button__10.Click += Button__10_Click;
			// 
			// Button__11
			// 
			Button__11.BackColor = SystemColors.Control;
			Button__11.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__11.ForeColor = SystemColors.ControlText;
			Button__11.Location  = new Point(349, 323);
			Button__11.Name      = "Button__11";
			Button__11.Size      = new Size(18, 18);
			Button__11.TabIndex  = 0;
			Button__11.TabStop   = false;
			Button__11.Text      = "...";
			Button__11.Click += Button__11_Click;
			// 
			// Button__12
			// 
			Button__12.BackColor = SystemColors.Control;
			Button__12.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__12.ForeColor = SystemColors.ControlText;
			Button__12.Location  = new Point(224, 349);
			Button__12.Name      = "Button__12";
			Button__12.Size      = new Size(18, 18);
			Button__12.TabIndex  = 0;
			Button__12.TabStop   = false;
			Button__12.Text      = "...";
			Button__12.Click += Button__12_Click;
			// 
			// Button__13
			// 
			Button__13.BackColor = SystemColors.Control;
			Button__13.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__13.ForeColor = SystemColors.ControlText;
			Button__13.Location  = new Point(349, 349);
			Button__13.Name      = "Button__13";
			Button__13.Size      = new Size(18, 18);
			Button__13.TabIndex  = 0;
			Button__13.TabStop   = false;
			Button__13.Text      = "...";
			Button__13.Click += Button__13_Click;
			// 
			// Button__14
			// 
			Button__14.BackColor = SystemColors.Control;
			Button__14.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__14.ForeColor = SystemColors.ControlText;
			Button__14.Location  = new Point(224, 375);
			Button__14.Name      = "Button__14";
			Button__14.Size      = new Size(18, 18);
			Button__14.TabIndex  = 0;
			Button__14.TabStop   = false;
			Button__14.Text      = "...";
			Button__14.Click += Button__14_Click;
			// 
			// Button__15
			// 
			Button__15.BackColor = SystemColors.Control;
			Button__15.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__15.ForeColor = SystemColors.ControlText;
			Button__15.Location  = new Point(349, 375);
			Button__15.Name      = "Button__15";
			Button__15.Size      = new Size(18, 18);
			Button__15.TabIndex  = 0;
			Button__15.TabStop   = false;
			Button__15.Text      = "...";
			Button__15.Click += Button__15_Click;
			// 
			// ButtonF7_Opcje
			// 
			ButtonF7_Opcje.BackColor = SystemColors.Control;
			ButtonF7_Opcje.Font      = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			ButtonF7_Opcje.ForeColor = SystemColors.ControlText;
			ButtonF7_Opcje.Location  = new Point(545, 377);
			ButtonF7_Opcje.Name      = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size      = new Size(96, 23);
			ButtonF7_Opcje.TabIndex  = 0;
			ButtonF7_Opcje.TabStop   = false;
			ButtonF7_Opcje.Text      = "F7 Opcje";
			ButtonF7_Opcje.Visible   = false;
			ButtonF7_Opcje.Click += ButtonF7_Opcje_Click;
			// 
			// Button__16
			// 
			Button__16.BackColor = SystemColors.Control;
			Button__16.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__16.ForeColor = SystemColors.ControlText;
			Button__16.Location  = new Point(224, 401);
			Button__16.Name      = "Button__16";
			Button__16.Size      = new Size(18, 18);
			Button__16.TabIndex  = 0;
			Button__16.TabStop   = false;
			Button__16.Text      = "...";
			Button__16.Click += Button__16_Click;
			// 
			// Button__17
			// 
			Button__17.BackColor = SystemColors.Control;
			Button__17.Font      = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
			Button__17.ForeColor = SystemColors.ControlText;
			Button__17.Location  = new Point(350, 401);
			Button__17.Name      = "Button__17";
			Button__17.Size      = new Size(18, 18);
			Button__17.TabIndex  = 0;
			Button__17.TabStop   = false;
			Button__17.Text      = "...";
			Button__17.Click += Button__17_Click;
			// 
			// ButtonO_K_
			// 
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font      = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location  = new Point(430, 426);
			ButtonO_K_.Name      = "ButtonO_K_";
			ButtonO_K_.Size      = new Size(96, 23);
			ButtonO_K_.TabIndex  = 66;
			ButtonO_K_.Text      = "&O.K.";
			ButtonO_K_.Click += ButtonO_K__Click;
			ButtonO_K_.Enter += ButtonO_K__Enter;
			ButtonO_K_.Validated += ButtonO_K__Validated;
			// 
			// ButtonAnuluj
			// 
			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font      = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location  = new Point(545, 426);
			ButtonAnuluj.Name      = "ButtonAnuluj";
			ButtonAnuluj.Size      = new Size(96, 23);
			ButtonAnuluj.TabIndex  = 0;
			ButtonAnuluj.TabStop   = false;
			ButtonAnuluj.Text      = "&Anuluj";
			ButtonAnuluj.Click += ButtonAnuluj_Click;
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name     = "recordFinalizeControl";
			recordFinalizeControl.Size     = new Size(10, 20);
			recordFinalizeControl.TabIndex = 68;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name     = "recordInitControl";
			recordInitControl.Size     = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Online
			// 
			AutoScroll             = true;
			BackColor              = SystemColors.ButtonFace;
			ClientSize             = new Size(722, 474);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(Button__17);
			Controls.Add(Button__16);
			Controls.Add(ButtonF7_Opcje);
			Controls.Add(Button__15);
			Controls.Add(Button__14);
			Controls.Add(Button__13);
			Controls.Add(Button__12);
			Controls.Add(Button__11);
			Controls.Add(Button__10);
			Controls.Add(Button__9);
			Controls.Add(Button__8);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(CheckBoxVE_Rozchodowane_Tak_Nie_P);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
			Controls.Add(CheckBoxVE_Zbiorowka_Tak_Nie_P);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_MiesNaraat);
			Controls.Add(EditpDzDo_Data);
			Controls.Add(EditpDzOD_Data);
			Controls.Add(LabelPrzyjete_do_ekspl_);
			Controls.Add(EditpTypDO_SySlownik);
			Controls.Add(EditpTypOD_SySlownik);
			Controls.Add(LabelTyp_obiektu);
			Controls.Add(EditpRodzDzDO_SySlownik);
			Controls.Add(EditpRodzDzOD_SySlownik);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EditpSSGWDO_SySlownik);
			Controls.Add(EditpSSGWOD_SySlownik);
			Controls.Add(LabelSposob_gosp_wykorz_);
			Controls.Add(EditpRoMajDO_SySlownik);
			Controls.Add(EditpRoMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EditpGrMajDO_SySlownik);
			Controls.Add(EditpGrMajOD_SySlownik);
			Controls.Add(LabelGrupa_majatku);
			Controls.Add(EditpNrInwDO_S_Indeks);
			Controls.Add(EditpNrInwOD_S_Indeks);
			Controls.Add(LabelNumer_inwentarzowy);
			Controls.Add(EditpKRSTDO_KRST);
			Controls.Add(EditpKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRST);
			Controls.Add(EditpStKoszDO_Konto_anal_);
			Controls.Add(EditpStKoszOD_Konto_anal_);
			Controls.Add(LabelStanowisko_kosztow);
			Controls.Add(EditpZakDO_SY_zakladu_Z);
			Controls.Add(EditpZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(LabelDo);
			Controls.Add(LabelOd);
			Controls.Add(LabelZakres);
			Controls.Add(LineEmpty_Name_1);
			Controls.Add(LineEmpty_Name);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(Labelr_);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			Controls.Add(EditVE_Rok_Rok);
			Controls.Add(EditVE_M_c_obr_Miesiac);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor              = SystemColors.WindowText;
			FormBorderStyle        = FormBorderStyle.Sizable;
			KeyPreview             = true;
			Location               = new Point(0,0);
			MaximizeBox            = false;
			MinimizeBox            = false;
			MinimumSize            = new Size(1,1);
			Name                   = "Online";
			ShowInTaskbar          = false;
			StartPosition          = FormStartPosition.Manual;
			Text                   = "SYNTETYCZNE GRUPOWE ZESTAWIENI";
			Click += Online_Click;
			Shown += Online_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
