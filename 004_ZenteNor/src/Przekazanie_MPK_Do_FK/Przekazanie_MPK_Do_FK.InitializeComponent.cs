using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

using Format_Max_AMParAmorLink2_MIESIAC = System.Int32;
using I_RECORD_NO = System.Int32;
using AMParAmorLink2_MIESIAC = System.Decimal;
using Wyp_MPK_Do_FK_Z_PrgLink2_MIESIAC = System.Decimal;
using Wyp_MPK_Do_FK_Z_KosztLink2_MIESIAC = System.Decimal;
using Format_Max_AMParAmorLink2_ROK = System.Int32;
using AM_PAR_ID_1 = System.Int32;
using AMParAmorLink2_ROK = System.Decimal;
using Wyp_MPK_Do_FK_Z_PrgLink2_ROK = System.Decimal;
using Wyp_MPK_Do_FK_Z_KosztLink2_ROK = System.Decimal;
using Format_Max_Wyp_MPK_Do_FK_Z_KosztLink2_MIESIAC = System.Int32;
using Wyp_MPK_Do_FK_Z_KosztLink2_NAME = System.String;
using Format_Max_Wyp_MPK_Do_FK_Z_KosztLink2_ROK = System.Int32;
using Format_v_ZakladLink_S_Kod = System.Int32;
using ZakladLink2_S_Kod = System.Int32;
using Wyp_MPK_Do_FK_DoLink2_S_Kod = System.Int32;
using Wyp_MPK_Do_FK_DoLink2_NAZWA = System.String;
using Format_Max_Dowod_FKLink2_MIESIAC = System.Int32;
using WFkBLink2_Dok_KS = System.String;
using WFkBLink2_Data_Dok = System.DateTime;
using Format_v_AparatLink_S_Kod = System.Int32;
using Wyp_MPK_Do_FK_Z_PrgLink2_LICZBA_OKR = System.Int32;
using Wyp_MPK_Do_FK_Z_PrgLink2_NAME = System.String;
using Format_Max_Wyp_MPK_Do_FK_Z_PrgLink2_MIESIAC = System.Int32;
using Format_Max_Wyp_MPK_Do_FK_Z_PrgLink2_ROK = System.Int32;
using Format_Max_WFkBLink2_Nr_Okresu = System.Int32;
using WFkBLink2_Nr_Okresu = System.Int32;
using WFkBLink2_Data_Dok_MS = System.Int32;
using Wyp_MPK_Do_FK_Z_AmortLink_MPK = System.Int32;
using Format_W_Apar = System.Int32;
using Format_Max_WFkBLink2_Data_Dok_MS = System.Int32;
using Format_Max_AMParAmorLink2_ID_AMOR = System.Int32;
using AM_PAR_ID = System.Int32;
using IMPK = System.Decimal;
using Format_Max_WFkBLink2_Data_Dok_RR = System.Int32;
using WFkBLink2_Data_Dok_RR = System.Int32;
using ZakladLink2_NAZWA = System.String;
using Uni_Format_v_mc_OSTLink_Nazwa = System.String;
using Uni_Format_v_mc_BiezLink_Nazwa = System.String;
using Uni_Format_v_mc_OSTLink2_Nazwa = System.String;
using Uni_Format_v_mc_RLink_Nazwa = System.String;
using Uni_Format_v_mc_KUPLink_Nazwa = System.String;
using Uni_Format_v_mc_KUPLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_KLetkaLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KRocznaLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KRocznaLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_KRLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KRLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_KLetkaLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_KDModLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KDModLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_KLinowaLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KUmowLink_Nazwa = System.String;
using Uni_Format_v_mc_R_KUmowLink2_Nazwa = System.String;
using Uni_Format_v_mc_R_K_Plan_OdpLink_Nazwa = System.String;
using Uni_Format_v_mc_MSLink_Nazwa = System.String;
using Uni_Format_v_mc_MSLink2_Nazwa = System.String;
using DataSetPowTemp_TEXT = System.String;

namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	public partial class Przekazanie_MPK_Do_FK : System.Windows.Forms.Form, IPrzekazanie_MPK_Do_FK
	{

#region "Windows Form Designer generated code "

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.LabelAktualny_okres_obrotowy_w_AMOR = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink2_MIES = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink2_ROK = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.LabelPrzekazac_koszty_amortyz_za_m_c = new KMPRuntime.UI.WideLabel();
            this.Editv_m_c_koszty_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
            this.Editv_rok_koszty_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr__1 = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad_ponoszacy_koszty_od = new KMPRuntime.UI.WideLabel();
            this.Editv_zaklad_od_S_Kod = new KMPRuntime.UI.NumberEditor();
            this.Labeldo = new KMPRuntime.UI.WideLabel();
            this.Editv_zaklad_do_S_Kod = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca = new KMPRuntime.UI.WideLabel();
            this.Editv_m_c_FK_do_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_4 = new KMPRuntime.UI.WideLabel();
            this.Editv_naz_FK_do_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_5 = new KMPRuntime.UI.WideLabel();
            this.Editv_rok_FK_do_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr__2 = new KMPRuntime.UI.WideLabel();
            this.LabelNr_okresu_obrach_w_FK = new KMPRuntime.UI.WideLabel();
            this.EditvOkresO = new KMPRuntime.UI.NumberEditor();
            this.LabelNr_dowodu_ksiegowego_w_FK = new KMPRuntime.UI.WideLabel();
            this.Editv_dowod_Dowod = new KMPRuntime.UI.TextEditor();
            this.LabelRejestr_FK = new KMPRuntime.UI.WideLabel();
            this.Editv_rejestr = new KMPRuntime.UI.TextEditor();
            this.LabelData_dowodu_ksiegowego = new KMPRuntime.UI.WideLabel();
            this.Editv_data_dok_fk_Data = new KMPRuntime.UI.DateEditor();
            this.LabelTresc_operacji = new KMPRuntime.UI.WideLabel();
            this.Editv_tresc_Tresc = new KMPRuntime.UI.TextEditor();
            this.LabelKonto_rozliczenia_kosztow_SKUP = new KMPRuntime.UI.WideLabel();
            this.Editv_SKUP = new KMPRuntime.UI.TextEditor();
            this.LabelKonto_rozliczenia_kosztow_NKUP = new KMPRuntime.UI.WideLabel();
            this.Editv_NKUP = new KMPRuntime.UI.TextEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelAktualny_okres_obrotowy_w_AMOR
            // 
            this.LabelAktualny_okres_obrotowy_w_AMOR.AllowBreak = true;
            this.LabelAktualny_okres_obrotowy_w_AMOR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelAktualny_okres_obrotowy_w_AMOR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Location = new System.Drawing.Point(70, 13);
            this.LabelAktualny_okres_obrotowy_w_AMOR.Name = "LabelAktualny_okres_obrotowy_w_AMOR";
            this.LabelAktualny_okres_obrotowy_w_AMOR.Size = new System.Drawing.Size(168, 13);
            this.LabelAktualny_okres_obrotowy_w_AMOR.TabIndex = 0;
            this.LabelAktualny_okres_obrotowy_w_AMOR.TabStop = false;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Text = "Aktualny okres obrotowy w AMOR";
            // 
            // EdittableAMParAmorLink2_MIES
            // 
            this.EdittableAMParAmorLink2_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink2_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMParAmorLink2_MIES.Enabled = false;
            this.EdittableAMParAmorLink2_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink2_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink2_MIES.Location = new System.Drawing.Point(265, 13);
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
            this.EdittableAMParAmorLink2_MIES.Size = new System.Drawing.Size(22, 16);
            this.EdittableAMParAmorLink2_MIES.TabIndex = 5;
            this.EdittableAMParAmorLink2_MIES.TabStop = false;
            this.EdittableAMParAmorLink2_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink2_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink2_MIES_Enter);
            this.EdittableAMParAmorLink2_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink2_MIES_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(295, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // Editv_nazwa_mc_AMOR_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Location = new System.Drawing.Point(300, 13);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Name = "Editv_nazwa_mc_AMOR_Nazwa_miesiaca";
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabIndex = 6;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(380, 13);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // EdittableAMParAmorLink2_ROK
            // 
            this.EdittableAMParAmorLink2_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink2_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMParAmorLink2_ROK.Enabled = false;
            this.EdittableAMParAmorLink2_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink2_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink2_ROK.Location = new System.Drawing.Point(395, 13);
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
            this.EdittableAMParAmorLink2_ROK.Size = new System.Drawing.Size(38, 16);
            this.EdittableAMParAmorLink2_ROK.TabIndex = 7;
            this.EdittableAMParAmorLink2_ROK.TabStop = false;
            this.EdittableAMParAmorLink2_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink2_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink2_ROK_Enter);
            this.EdittableAMParAmorLink2_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink2_ROK_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(440, 13);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(11, 13);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // LabelPrzekazac_koszty_amortyz_za_m_c
            // 
            this.LabelPrzekazac_koszty_amortyz_za_m_c.AllowBreak = true;
            this.LabelPrzekazac_koszty_amortyz_za_m_c.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzekazac_koszty_amortyz_za_m_c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelPrzekazac_koszty_amortyz_za_m_c.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzekazac_koszty_amortyz_za_m_c.Location = new System.Drawing.Point(70, 39);
            this.LabelPrzekazac_koszty_amortyz_za_m_c.Name = "LabelPrzekazac_koszty_amortyz_za_m_c";
            this.LabelPrzekazac_koszty_amortyz_za_m_c.Size = new System.Drawing.Size(161, 13);
            this.LabelPrzekazac_koszty_amortyz_za_m_c.TabIndex = 0;
            this.LabelPrzekazac_koszty_amortyz_za_m_c.TabStop = false;
            this.LabelPrzekazac_koszty_amortyz_za_m_c.Text = "Przekazać koszty amortyz.za m-c";
            // 
            // Editv_m_c_koszty_Miesiac
            // 
            this.Editv_m_c_koszty_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_m_c_koszty_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_m_c_koszty_Miesiac.Enabled = false;
            this.Editv_m_c_koszty_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_m_c_koszty_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_m_c_koszty_Miesiac.Location = new System.Drawing.Point(265, 39);
            this.Editv_m_c_koszty_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Editv_m_c_koszty_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_m_c_koszty_Miesiac.Name = "Editv_m_c_koszty_Miesiac";
            this.Editv_m_c_koszty_Miesiac.Size = new System.Drawing.Size(22, 16);
            this.Editv_m_c_koszty_Miesiac.TabIndex = 11;
            this.Editv_m_c_koszty_Miesiac.TabStop = false;
            this.Editv_m_c_koszty_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_m_c_koszty_Miesiac.Enter += new System.EventHandler(this.Editv_m_c_koszty_Miesiac_Enter);
            this.Editv_m_c_koszty_Miesiac.Validated += new System.EventHandler(this.Editv_m_c_koszty_Miesiac_Validated);
            // 
            // LabelEmpty_Name_2
            // 
            this.LabelEmpty_Name_2.AllowBreak = true;
            this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_2.Location = new System.Drawing.Point(295, 39);
            this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
            this.LabelEmpty_Name_2.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_2.TabIndex = 0;
            this.LabelEmpty_Name_2.TabStop = false;
            this.LabelEmpty_Name_2.Text = "(";
            // 
            // Editv_nazwa_mc_koszty_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Location = new System.Drawing.Point(300, 39);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Name = "Editv_nazwa_mc_koszty_Nazwa_miesiaca";
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabIndex = 12;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_3
            // 
            this.LabelEmpty_Name_3.AllowBreak = true;
            this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_3.Location = new System.Drawing.Point(380, 39);
            this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
            this.LabelEmpty_Name_3.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_3.TabIndex = 0;
            this.LabelEmpty_Name_3.TabStop = false;
            this.LabelEmpty_Name_3.Text = ")";
            // 
            // Editv_rok_koszty_Rok
            // 
            this.Editv_rok_koszty_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rok_koszty_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rok_koszty_Rok.Enabled = false;
            this.Editv_rok_koszty_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rok_koszty_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rok_koszty_Rok.Location = new System.Drawing.Point(395, 39);
            this.Editv_rok_koszty_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Editv_rok_koszty_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_rok_koszty_Rok.Name = "Editv_rok_koszty_Rok";
            this.Editv_rok_koszty_Rok.ReadOnly = true;
            this.Editv_rok_koszty_Rok.Size = new System.Drawing.Size(38, 16);
            this.Editv_rok_koszty_Rok.TabIndex = 14;
            this.Editv_rok_koszty_Rok.TabStop = false;
            this.Editv_rok_koszty_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_rok_koszty_Rok.Enter += new System.EventHandler(this.Editv_rok_koszty_Rok_Enter);
            this.Editv_rok_koszty_Rok.Validated += new System.EventHandler(this.Editv_rok_koszty_Rok_Validated);
            // 
            // Labelr__1
            // 
            this.Labelr__1.AllowBreak = true;
            this.Labelr__1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr__1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr__1.Location = new System.Drawing.Point(440, 39);
            this.Labelr__1.Name = "Labelr__1";
            this.Labelr__1.Size = new System.Drawing.Size(11, 13);
            this.Labelr__1.TabIndex = 0;
            this.Labelr__1.TabStop = false;
            this.Labelr__1.Text = "r.";
            // 
            // LabelZaklad_ponoszacy_koszty_od
            // 
            this.LabelZaklad_ponoszacy_koszty_od.AllowBreak = true;
            this.LabelZaklad_ponoszacy_koszty_od.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad_ponoszacy_koszty_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelZaklad_ponoszacy_koszty_od.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad_ponoszacy_koszty_od.Location = new System.Drawing.Point(45, 78);
            this.LabelZaklad_ponoszacy_koszty_od.Name = "LabelZaklad_ponoszacy_koszty_od";
            this.LabelZaklad_ponoszacy_koszty_od.Size = new System.Drawing.Size(142, 13);
            this.LabelZaklad_ponoszacy_koszty_od.TabIndex = 0;
            this.LabelZaklad_ponoszacy_koszty_od.TabStop = false;
            this.LabelZaklad_ponoszacy_koszty_od.Text = "Zakład ponoszący koszty od";
            // 
            // Editv_zaklad_od_S_Kod
            // 
            this.Editv_zaklad_od_S_Kod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_zaklad_od_S_Kod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_zaklad_od_S_Kod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_zaklad_od_S_Kod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_zaklad_od_S_Kod.HasPadding = true;
            this.Editv_zaklad_od_S_Kod.Location = new System.Drawing.Point(225, 78);
            this.Editv_zaklad_od_S_Kod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Editv_zaklad_od_S_Kod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_zaklad_od_S_Kod.Name = "Editv_zaklad_od_S_Kod";
            this.Editv_zaklad_od_S_Kod.Size = new System.Drawing.Size(30, 16);
            this.Editv_zaklad_od_S_Kod.TabIndex = 18;
            this.Editv_zaklad_od_S_Kod.TabStop = true;
            this.Editv_zaklad_od_S_Kod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_zaklad_od_S_Kod.Enter += new System.EventHandler(this.Editv_zaklad_od_S_Kod_Enter);
            this.Editv_zaklad_od_S_Kod.Validated += new System.EventHandler(this.Editv_zaklad_od_S_Kod_Validated);
            // 
            // Labeldo
            // 
            this.Labeldo.AllowBreak = true;
            this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldo.Location = new System.Drawing.Point(285, 78);
            this.Labeldo.Name = "Labeldo";
            this.Labeldo.Size = new System.Drawing.Size(18, 13);
            this.Labeldo.TabIndex = 0;
            this.Labeldo.TabStop = false;
            this.Labeldo.Text = "do";
            // 
            // Editv_zaklad_do_S_Kod
            // 
            this.Editv_zaklad_do_S_Kod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_zaklad_do_S_Kod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_zaklad_do_S_Kod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_zaklad_do_S_Kod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_zaklad_do_S_Kod.HasPadding = true;
            this.Editv_zaklad_do_S_Kod.Location = new System.Drawing.Point(310, 78);
            this.Editv_zaklad_do_S_Kod.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Editv_zaklad_do_S_Kod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_zaklad_do_S_Kod.Name = "Editv_zaklad_do_S_Kod";
            this.Editv_zaklad_do_S_Kod.Size = new System.Drawing.Size(30, 16);
            this.Editv_zaklad_do_S_Kod.TabIndex = 20;
            this.Editv_zaklad_do_S_Kod.TabStop = true;
            this.Editv_zaklad_do_S_Kod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_zaklad_do_S_Kod.Enter += new System.EventHandler(this.Editv_zaklad_do_S_Kod_Enter);
            this.Editv_zaklad_do_S_Kod.Validated += new System.EventHandler(this.Editv_zaklad_do_S_Kod_Validated);
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(360, 78);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(215, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelKsiegowac_do_FK_w_ciezar_m_ca
            // 
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.AllowBreak = true;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Location = new System.Drawing.Point(40, 117);
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Name = "LabelKsiegowac_do_FK_w_ciezar_m_ca";
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Size = new System.Drawing.Size(156, 13);
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.TabIndex = 0;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.TabStop = false;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Text = "Księgować do FK w ciężar m-ca";
            // 
            // Editv_m_c_FK_do_Miesiac
            // 
            this.Editv_m_c_FK_do_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_m_c_FK_do_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_m_c_FK_do_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_m_c_FK_do_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_m_c_FK_do_Miesiac.Location = new System.Drawing.Point(225, 117);
            this.Editv_m_c_FK_do_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Editv_m_c_FK_do_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_m_c_FK_do_Miesiac.Name = "Editv_m_c_FK_do_Miesiac";
            this.Editv_m_c_FK_do_Miesiac.Size = new System.Drawing.Size(22, 16);
            this.Editv_m_c_FK_do_Miesiac.TabIndex = 31;
            this.Editv_m_c_FK_do_Miesiac.TabStop = true;
            this.Editv_m_c_FK_do_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_m_c_FK_do_Miesiac.Enter += new System.EventHandler(this.Editv_m_c_FK_do_Miesiac_Enter);
            this.Editv_m_c_FK_do_Miesiac.Validated += new System.EventHandler(this.Editv_m_c_FK_do_Miesiac_Validated);
            // 
            // LabelEmpty_Name_4
            // 
            this.LabelEmpty_Name_4.AllowBreak = true;
            this.LabelEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_4.Location = new System.Drawing.Point(255, 117);
            this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
            this.LabelEmpty_Name_4.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_4.TabIndex = 0;
            this.LabelEmpty_Name_4.TabStop = false;
            this.LabelEmpty_Name_4.Text = "(";
            // 
            // Editv_naz_FK_do_Nazwa_miesiaca
            // 
            this.Editv_naz_FK_do_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Enabled = false;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_naz_FK_do_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Location = new System.Drawing.Point(260, 117);
            this.Editv_naz_FK_do_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_naz_FK_do_Nazwa_miesiaca.Name = "Editv_naz_FK_do_Nazwa_miesiaca";
            this.Editv_naz_FK_do_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
            this.Editv_naz_FK_do_Nazwa_miesiaca.TabIndex = 32;
            this.Editv_naz_FK_do_Nazwa_miesiaca.TabStop = false;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_naz_FK_do_Nazwa_miesiaca_Enter);
            this.Editv_naz_FK_do_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_naz_FK_do_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_5
            // 
            this.LabelEmpty_Name_5.AllowBreak = true;
            this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_5.Location = new System.Drawing.Point(345, 117);
            this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
            this.LabelEmpty_Name_5.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_5.TabIndex = 0;
            this.LabelEmpty_Name_5.TabStop = false;
            this.LabelEmpty_Name_5.Text = ")";
            // 
            // Editv_rok_FK_do_Rok
            // 
            this.Editv_rok_FK_do_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rok_FK_do_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rok_FK_do_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rok_FK_do_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rok_FK_do_Rok.Location = new System.Drawing.Point(365, 117);
            this.Editv_rok_FK_do_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Editv_rok_FK_do_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_rok_FK_do_Rok.Name = "Editv_rok_FK_do_Rok";
            this.Editv_rok_FK_do_Rok.Size = new System.Drawing.Size(38, 16);
            this.Editv_rok_FK_do_Rok.TabIndex = 34;
            this.Editv_rok_FK_do_Rok.TabStop = true;
            this.Editv_rok_FK_do_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_rok_FK_do_Rok.Enter += new System.EventHandler(this.Editv_rok_FK_do_Rok_Enter);
            this.Editv_rok_FK_do_Rok.Validated += new System.EventHandler(this.Editv_rok_FK_do_Rok_Validated);
            // 
            // Labelr__2
            // 
            this.Labelr__2.AllowBreak = true;
            this.Labelr__2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr__2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr__2.Location = new System.Drawing.Point(410, 117);
            this.Labelr__2.Name = "Labelr__2";
            this.Labelr__2.Size = new System.Drawing.Size(11, 13);
            this.Labelr__2.TabIndex = 0;
            this.Labelr__2.TabStop = false;
            this.Labelr__2.Text = "r.";
            // 
            // LabelNr_okresu_obrach_w_FK
            // 
            this.LabelNr_okresu_obrach_w_FK.AllowBreak = true;
            this.LabelNr_okresu_obrach_w_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_okresu_obrach_w_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_okresu_obrach_w_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_okresu_obrach_w_FK.Location = new System.Drawing.Point(40, 143);
            this.LabelNr_okresu_obrach_w_FK.Name = "LabelNr_okresu_obrach_w_FK";
            this.LabelNr_okresu_obrach_w_FK.Size = new System.Drawing.Size(122, 15);
            this.LabelNr_okresu_obrach_w_FK.TabIndex = 0;
            this.LabelNr_okresu_obrach_w_FK.TabStop = false;
            this.LabelNr_okresu_obrach_w_FK.Text = "Nr okresu obrach. w FK:";
            // 
            // EditvOkresO
            // 
            this.EditvOkresO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvOkresO.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvOkresO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvOkresO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvOkresO.Location = new System.Drawing.Point(225, 143);
            this.EditvOkresO.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EditvOkresO.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditvOkresO.Name = "EditvOkresO";
            this.EditvOkresO.Size = new System.Drawing.Size(38, 16);
            this.EditvOkresO.TabIndex = 36;
            this.EditvOkresO.TabStop = true;
            this.EditvOkresO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvOkresO.Enter += new System.EventHandler(this.EditvOkresO_Enter);
            this.EditvOkresO.Validated += new System.EventHandler(this.EditvOkresO_Validated);
            // 
            // LabelNr_dowodu_ksiegowego_w_FK
            // 
            this.LabelNr_dowodu_ksiegowego_w_FK.AllowBreak = true;
            this.LabelNr_dowodu_ksiegowego_w_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_dowodu_ksiegowego_w_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_dowodu_ksiegowego_w_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_dowodu_ksiegowego_w_FK.Location = new System.Drawing.Point(40, 169);
            this.LabelNr_dowodu_ksiegowego_w_FK.Name = "LabelNr_dowodu_ksiegowego_w_FK";
            this.LabelNr_dowodu_ksiegowego_w_FK.Size = new System.Drawing.Size(144, 13);
            this.LabelNr_dowodu_ksiegowego_w_FK.TabIndex = 0;
            this.LabelNr_dowodu_ksiegowego_w_FK.TabStop = false;
            this.LabelNr_dowodu_ksiegowego_w_FK.Text = "Nr dowodu księgowego w FK";
            // 
            // Editv_dowod_Dowod
            // 
            this.Editv_dowod_Dowod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_dowod_Dowod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_dowod_Dowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_dowod_Dowod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_dowod_Dowod.Location = new System.Drawing.Point(225, 169);
            this.Editv_dowod_Dowod.Mask = "UUUUUUUUUU";
            this.Editv_dowod_Dowod.Name = "Editv_dowod_Dowod";
            this.Editv_dowod_Dowod.Size = new System.Drawing.Size(79, 16);
            this.Editv_dowod_Dowod.TabIndex = 37;
            this.Editv_dowod_Dowod.TabStop = true;
            this.Editv_dowod_Dowod.Enter += new System.EventHandler(this.Editv_dowod_Dowod_Enter);
            this.Editv_dowod_Dowod.Validated += new System.EventHandler(this.Editv_dowod_Dowod_Validated);
            // 
            // LabelRejestr_FK
            // 
            this.LabelRejestr_FK.AllowBreak = true;
            this.LabelRejestr_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejestr_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRejestr_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejestr_FK.Location = new System.Drawing.Point(40, 195);
            this.LabelRejestr_FK.Name = "LabelRejestr_FK";
            this.LabelRejestr_FK.Size = new System.Drawing.Size(54, 13);
            this.LabelRejestr_FK.TabIndex = 0;
            this.LabelRejestr_FK.TabStop = false;
            this.LabelRejestr_FK.Text = "Rejestr FK";
            // 
            // Editv_rejestr
            // 
            this.Editv_rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rejestr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rejestr.Location = new System.Drawing.Point(225, 195);
            this.Editv_rejestr.Mask = format_v_rejestr;
            this.Editv_rejestr.Name = "Editv_rejestr";
            this.Editv_rejestr.Size = new System.Drawing.Size(38, 16);
            this.Editv_rejestr.TabIndex = 52;
            this.Editv_rejestr.TabStop = true;
            this.Editv_rejestr.Enter += new System.EventHandler(this.Editv_rejestr_Enter);
            this.Editv_rejestr.Validated += new System.EventHandler(this.Editv_rejestr_Validated);
            // 
            // LabelData_dowodu_ksiegowego
            // 
            this.LabelData_dowodu_ksiegowego.AllowBreak = true;
            this.LabelData_dowodu_ksiegowego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_dowodu_ksiegowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_dowodu_ksiegowego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_dowodu_ksiegowego.Location = new System.Drawing.Point(40, 221);
            this.LabelData_dowodu_ksiegowego.Name = "LabelData_dowodu_ksiegowego";
            this.LabelData_dowodu_ksiegowego.Size = new System.Drawing.Size(129, 13);
            this.LabelData_dowodu_ksiegowego.TabIndex = 0;
            this.LabelData_dowodu_ksiegowego.TabStop = false;
            this.LabelData_dowodu_ksiegowego.Text = "Data dowodu księgowego";
            // 
            // Editv_data_dok_fk_Data
            // 
            this.Editv_data_dok_fk_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_data_dok_fk_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_data_dok_fk_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_data_dok_fk_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_data_dok_fk_Data.Location = new System.Drawing.Point(225, 221);
            this.Editv_data_dok_fk_Data.Name = "Editv_data_dok_fk_Data";
            this.Editv_data_dok_fk_Data.Size = new System.Drawing.Size(79, 16);
            this.Editv_data_dok_fk_Data.TabIndex = 57;
            this.Editv_data_dok_fk_Data.TabStop = true;
            this.Editv_data_dok_fk_Data.Enter += new System.EventHandler(this.Editv_data_dok_fk_Data_Enter);
            this.Editv_data_dok_fk_Data.Validated += new System.EventHandler(this.Editv_data_dok_fk_Data_Validated);
            // 
            // LabelTresc_operacji
            // 
            this.LabelTresc_operacji.AllowBreak = true;
            this.LabelTresc_operacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTresc_operacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelTresc_operacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTresc_operacji.Location = new System.Drawing.Point(40, 247);
            this.LabelTresc_operacji.Name = "LabelTresc_operacji";
            this.LabelTresc_operacji.Size = new System.Drawing.Size(72, 13);
            this.LabelTresc_operacji.TabIndex = 0;
            this.LabelTresc_operacji.TabStop = false;
            this.LabelTresc_operacji.Text = "Treść operacji";
            // 
            // Editv_tresc_Tresc
            // 
            this.Editv_tresc_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_tresc_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_tresc_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_tresc_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_tresc_Tresc.Location = new System.Drawing.Point(225, 247);
            this.Editv_tresc_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_tresc_Tresc.Name = "Editv_tresc_Tresc";
            this.Editv_tresc_Tresc.Size = new System.Drawing.Size(219, 16);
            this.Editv_tresc_Tresc.TabIndex = 61;
            this.Editv_tresc_Tresc.TabStop = true;
            this.Editv_tresc_Tresc.Enter += new System.EventHandler(this.Editv_tresc_Tresc_Enter);
            this.Editv_tresc_Tresc.Validated += new System.EventHandler(this.Editv_tresc_Tresc_Validated);
            // 
            // LabelKonto_rozliczenia_kosztow_SKUP
            // 
            this.LabelKonto_rozliczenia_kosztow_SKUP.AllowBreak = true;
            this.LabelKonto_rozliczenia_kosztow_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKonto_rozliczenia_kosztow_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKonto_rozliczenia_kosztow_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKonto_rozliczenia_kosztow_SKUP.Location = new System.Drawing.Point(40, 273);
            this.LabelKonto_rozliczenia_kosztow_SKUP.Name = "LabelKonto_rozliczenia_kosztow_SKUP";
            this.LabelKonto_rozliczenia_kosztow_SKUP.Size = new System.Drawing.Size(158, 13);
            this.LabelKonto_rozliczenia_kosztow_SKUP.TabIndex = 0;
            this.LabelKonto_rozliczenia_kosztow_SKUP.TabStop = false;
            this.LabelKonto_rozliczenia_kosztow_SKUP.Text = "Konto rozliczenia kosztów SKUP";
            // 
            // Editv_SKUP
            // 
            this.Editv_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SKUP.Location = new System.Drawing.Point(225, 273);
            this.Editv_SKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_SKUP.Name = "Editv_SKUP";
            this.Editv_SKUP.Size = new System.Drawing.Size(219, 16);
            this.Editv_SKUP.TabIndex = 64;
            this.Editv_SKUP.TabStop = true;
            this.Editv_SKUP.Enter += new System.EventHandler(this.Editv_SKUP_Enter);
            this.Editv_SKUP.Validated += new System.EventHandler(this.Editv_SKUP_Validated);
            // 
            // LabelKonto_rozliczenia_kosztow_NKUP
            // 
            this.LabelKonto_rozliczenia_kosztow_NKUP.AllowBreak = true;
            this.LabelKonto_rozliczenia_kosztow_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKonto_rozliczenia_kosztow_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKonto_rozliczenia_kosztow_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKonto_rozliczenia_kosztow_NKUP.Location = new System.Drawing.Point(40, 299);
            this.LabelKonto_rozliczenia_kosztow_NKUP.Name = "LabelKonto_rozliczenia_kosztow_NKUP";
            this.LabelKonto_rozliczenia_kosztow_NKUP.Size = new System.Drawing.Size(159, 13);
            this.LabelKonto_rozliczenia_kosztow_NKUP.TabIndex = 0;
            this.LabelKonto_rozliczenia_kosztow_NKUP.TabStop = false;
            this.LabelKonto_rozliczenia_kosztow_NKUP.Text = "Konto rozliczenia kosztów NKUP";
            // 
            // Editv_NKUP
            // 
            this.Editv_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_NKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_NKUP.Location = new System.Drawing.Point(225, 299);
            this.Editv_NKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_NKUP.Name = "Editv_NKUP";
            this.Editv_NKUP.Size = new System.Drawing.Size(219, 16);
            this.Editv_NKUP.TabIndex = 72;
            this.Editv_NKUP.TabStop = true;
            this.Editv_NKUP.Enter += new System.EventHandler(this.Editv_NKUP_Enter);
            this.Editv_NKUP.Validated += new System.EventHandler(this.Editv_NKUP_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(338, 76);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(20, 16);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(255, 78);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(20, 16);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(261, 193);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(20, 16);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            // 
            // Button__3
            // 
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(445, 273);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(20, 16);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(445, 299);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(20, 16);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(445, 325);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 94;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 96;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przekazanie_MPK_Do_FK
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(586, 354);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.Editv_NKUP);
            this.Controls.Add(this.LabelKonto_rozliczenia_kosztow_NKUP);
            this.Controls.Add(this.Editv_SKUP);
            this.Controls.Add(this.LabelKonto_rozliczenia_kosztow_SKUP);
            this.Controls.Add(this.Editv_tresc_Tresc);
            this.Controls.Add(this.LabelTresc_operacji);
            this.Controls.Add(this.Editv_data_dok_fk_Data);
            this.Controls.Add(this.LabelData_dowodu_ksiegowego);
            this.Controls.Add(this.Editv_rejestr);
            this.Controls.Add(this.LabelRejestr_FK);
            this.Controls.Add(this.Editv_dowod_Dowod);
            this.Controls.Add(this.LabelNr_dowodu_ksiegowego_w_FK);
            this.Controls.Add(this.EditvOkresO);
            this.Controls.Add(this.LabelNr_okresu_obrach_w_FK);
            this.Controls.Add(this.Labelr__2);
            this.Controls.Add(this.Editv_rok_FK_do_Rok);
            this.Controls.Add(this.LabelEmpty_Name_5);
            this.Controls.Add(this.Editv_naz_FK_do_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_4);
            this.Controls.Add(this.Editv_m_c_FK_do_Miesiac);
            this.Controls.Add(this.LabelKsiegowac_do_FK_w_ciezar_m_ca);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.Editv_zaklad_do_S_Kod);
            this.Controls.Add(this.Labeldo);
            this.Controls.Add(this.Editv_zaklad_od_S_Kod);
            this.Controls.Add(this.LabelZaklad_ponoszacy_koszty_od);
            this.Controls.Add(this.Labelr__1);
            this.Controls.Add(this.Editv_rok_koszty_Rok);
            this.Controls.Add(this.LabelEmpty_Name_3);
            this.Controls.Add(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_2);
            this.Controls.Add(this.Editv_m_c_koszty_Miesiac);
            this.Controls.Add(this.LabelPrzekazac_koszty_amortyz_za_m_c);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EdittableAMParAmorLink2_ROK);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EdittableAMParAmorLink2_MIES);
            this.Controls.Add(this.LabelAktualny_okres_obrotowy_w_AMOR);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(108, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przekazanie_MPK_Do_FK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przekazanie MPK do FK";
            this.Click += new System.EventHandler(this.Przekazanie_MPK_Do_FK_Click);
            this.Shown += new System.EventHandler(this.Przekazanie_MPK_Do_FK_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
#endregion 
	}
}
