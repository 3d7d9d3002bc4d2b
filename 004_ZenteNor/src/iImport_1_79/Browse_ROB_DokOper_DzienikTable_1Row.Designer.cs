using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_ROB_DokOper_DzienikTable_1Row: System.Windows.Forms.UserControl
	{
		private void InitializeComponent()
		{
			EdittableROB_DokOper_Dzienik_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_GrDok = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_GrpNum = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_DzSyst = new KMPRuntime.UI.DateEditor();
			EdittableROB_DokOper_Dzienik_DzWyst = new KMPRuntime.UI.DateEditor();
			EdittableROB_DokOper_Dzienik_DzReal = new KMPRuntime.UI.DateEditor();
			EdittableROB_DokOper_Dzienik_DzEksl = new KMPRuntime.UI.DateEditor();
			EdittableROB_DokOper_Dzienik_DzZakup = new KMPRuntime.UI.DateEditor();
			EdittableROB_DokOper_Dzienik_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_DSP_DSP = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_ = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_StopaBil_S_Procent = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_StopaPod_S_Procent = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_MiesSezon = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UmKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyDotac_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyTyp_SySlownik = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_NrFabr_NrFabr = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_Tresc1_NrFabr = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_Tresc2_NrFabr = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_PartKRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_PartDSP_DSP = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_Koment_Tresc = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_P1ok = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_P2ok = new KMPRuntime.UI.TextEditor();
			EdittableROB_DokOper_Dzienik_RokDot_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableROB_DokOper_Dzienik_McDot_Miesiac = new KMPRuntime.UI.NumberEditor();
			SuspendLayout();
			// 
			// EdittableROB_DokOper_Dzienik_Rok_Rok
			// 
			EdittableROB_DokOper_Dzienik_Rok_Rok.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_Rok_Rok.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_Rok_Rok.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_Rok_Rok.Location = new Point(5, 3);
			EdittableROB_DokOper_Dzienik_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_Rok_Rok.Name = "EdittableROB_DokOper_Dzienik_Rok_Rok";
			EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_Rok_Rok.Size = new Size(32, 13);
			EdittableROB_DokOper_Dzienik_Rok_Rok.TabIndex = 1;
			EdittableROB_DokOper_Dzienik_Rok_Rok.TabStop = true;
			EdittableROB_DokOper_Dzienik_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_DokOper_Dzienik_Rok_Rok.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_Rok_Rok_Enter);
			EdittableROB_DokOper_Dzienik_Rok_Rok.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_Rok_Rok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_Mies_Miesiac
			// 
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Location = new Point(48, 3);
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Name = "EdittableROB_DokOper_Dzienik_Mies_Miesiac";
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Size = new Size(19, 13);
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabIndex = 2;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabStop = true;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter);
			EdittableROB_DokOper_Dzienik_Mies_Miesiac.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z
			// 
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Location = new Point(85, 3);
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Mask = "UUU";
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Name = "EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z";
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Size = new Size(29, 13);
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabIndex = 3;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabStop = true;
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter);
			EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_GrDok
			// 
			EdittableROB_DokOper_Dzienik_GrDok.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_GrDok.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_GrDok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_GrDok.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_GrDok.Location = new Point(132, 3);
			EdittableROB_DokOper_Dzienik_GrDok.Mask = "UUU";
			EdittableROB_DokOper_Dzienik_GrDok.Name = "EdittableROB_DokOper_Dzienik_GrDok";
			EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_GrDok.Size = new Size(29, 13);
			EdittableROB_DokOper_Dzienik_GrDok.TabIndex = 4;
			EdittableROB_DokOper_Dzienik_GrDok.TabStop = true;
			EdittableROB_DokOper_Dzienik_GrDok.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_GrDok_Enter);
			EdittableROB_DokOper_Dzienik_GrDok.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_GrDok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyOper_SySlownik
			// 
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Location = new Point(179, 3);
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Mask = "UUUUUU";
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyOper_SySlownik";
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Size = new Size(52, 13);
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabIndex = 5;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabStop = true;
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter);
			EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu
			// 
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Location = new Point(241, 3);
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Name = "EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu";
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Size = new Size(48, 13);
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabIndex = 6;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabStop = true;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter);
			EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_GrpNum
			// 
			EdittableROB_DokOper_Dzienik_GrpNum.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_GrpNum.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_GrpNum.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_GrpNum.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_GrpNum.Location = new Point(328, 3);
			EdittableROB_DokOper_Dzienik_GrpNum.Mask = "UUU";
			EdittableROB_DokOper_Dzienik_GrpNum.Name = "EdittableROB_DokOper_Dzienik_GrpNum";
			EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_GrpNum.Size = new Size(29, 13);
			EdittableROB_DokOper_Dzienik_GrpNum.TabIndex = 7;
			EdittableROB_DokOper_Dzienik_GrpNum.TabStop = true;
			EdittableROB_DokOper_Dzienik_GrpNum.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_GrpNum_Enter);
			EdittableROB_DokOper_Dzienik_GrpNum.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_GrpNum_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_RokS_Rok
			// 
			EdittableROB_DokOper_Dzienik_RokS_Rok.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_RokS_Rok.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_RokS_Rok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_RokS_Rok.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_RokS_Rok.Location = new Point(381, 3);
			EdittableROB_DokOper_Dzienik_RokS_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_RokS_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_RokS_Rok.Name = "EdittableROB_DokOper_Dzienik_RokS_Rok";
			EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_RokS_Rok.Size = new Size(32, 13);
			EdittableROB_DokOper_Dzienik_RokS_Rok.TabIndex = 8;
			EdittableROB_DokOper_Dzienik_RokS_Rok.TabStop = true;
			EdittableROB_DokOper_Dzienik_RokS_Rok.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_DokOper_Dzienik_RokS_Rok.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_RokS_Rok_Enter);
			EdittableROB_DokOper_Dzienik_RokS_Rok.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_RokS_Rok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzSyst
			// 
			EdittableROB_DokOper_Dzienik_DzSyst.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DzSyst.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DzSyst.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DzSyst.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DzSyst.Location = new Point(424, 3);
			EdittableROB_DokOper_Dzienik_DzSyst.Name = "EdittableROB_DokOper_Dzienik_DzSyst";
			EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DzSyst.Size = new Size(68, 13);
			EdittableROB_DokOper_Dzienik_DzSyst.TabIndex = 9;
			EdittableROB_DokOper_Dzienik_DzSyst.TabStop = true;
			EdittableROB_DokOper_Dzienik_DzSyst.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DzSyst_Enter);
			EdittableROB_DokOper_Dzienik_DzSyst.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DzSyst_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzWyst
			// 
			EdittableROB_DokOper_Dzienik_DzWyst.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DzWyst.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DzWyst.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DzWyst.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DzWyst.Location = new Point(501, 3);
			EdittableROB_DokOper_Dzienik_DzWyst.Name = "EdittableROB_DokOper_Dzienik_DzWyst";
			EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DzWyst.Size = new Size(78, 13);
			EdittableROB_DokOper_Dzienik_DzWyst.TabIndex = 10;
			EdittableROB_DokOper_Dzienik_DzWyst.TabStop = true;
			EdittableROB_DokOper_Dzienik_DzWyst.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DzWyst_Enter);
			EdittableROB_DokOper_Dzienik_DzWyst.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DzWyst_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzReal
			// 
			EdittableROB_DokOper_Dzienik_DzReal.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DzReal.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DzReal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DzReal.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DzReal.Location = new Point(589, 3);
			EdittableROB_DokOper_Dzienik_DzReal.Name = "EdittableROB_DokOper_Dzienik_DzReal";
			EdittableROB_DokOper_Dzienik_DzReal.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DzReal.Size = new Size(78, 13);
			EdittableROB_DokOper_Dzienik_DzReal.TabIndex = 11;
			EdittableROB_DokOper_Dzienik_DzReal.TabStop = true;
			EdittableROB_DokOper_Dzienik_DzReal.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DzReal_Enter);
			EdittableROB_DokOper_Dzienik_DzReal.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DzReal_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzEksl
			// 
			EdittableROB_DokOper_Dzienik_DzEksl.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DzEksl.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DzEksl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DzEksl.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DzEksl.Location = new Point(676, 3);
			EdittableROB_DokOper_Dzienik_DzEksl.Name = "EdittableROB_DokOper_Dzienik_DzEksl";
			EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DzEksl.Size = new Size(78, 13);
			EdittableROB_DokOper_Dzienik_DzEksl.TabIndex = 12;
			EdittableROB_DokOper_Dzienik_DzEksl.TabStop = true;
			EdittableROB_DokOper_Dzienik_DzEksl.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DzEksl_Enter);
			EdittableROB_DokOper_Dzienik_DzEksl.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DzEksl_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzZakup
			// 
			EdittableROB_DokOper_Dzienik_DzZakup.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DzZakup.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DzZakup.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DzZakup.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DzZakup.Location = new Point(764, 3);
			EdittableROB_DokOper_Dzienik_DzZakup.Name = "EdittableROB_DokOper_Dzienik_DzZakup";
			EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DzZakup.Size = new Size(78, 13);
			EdittableROB_DokOper_Dzienik_DzZakup.TabIndex = 13;
			EdittableROB_DokOper_Dzienik_DzZakup.TabStop = true;
			EdittableROB_DokOper_Dzienik_DzZakup.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DzZakup_Enter);
			EdittableROB_DokOper_Dzienik_DzZakup.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DzZakup_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_KRST_KRST
			// 
			EdittableROB_DokOper_Dzienik_KRST_KRST.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_KRST_KRST.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_KRST_KRST.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_KRST_KRST.Location = new Point(851, 3);
			EdittableROB_DokOper_Dzienik_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableROB_DokOper_Dzienik_KRST_KRST.Name = "EdittableROB_DokOper_Dzienik_KRST_KRST";
			EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_KRST_KRST.Size = new Size(26, 13);
			EdittableROB_DokOper_Dzienik_KRST_KRST.TabIndex = 14;
			EdittableROB_DokOper_Dzienik_KRST_KRST.TabStop = true;
			EdittableROB_DokOper_Dzienik_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_DokOper_Dzienik_KRST_KRST.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_KRST_KRST_Enter);
			EdittableROB_DokOper_Dzienik_KRST_KRST.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_KRST_KRST_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DSP_DSP
			// 
			EdittableROB_DokOper_Dzienik_DSP_DSP.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_DSP_DSP.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_DSP_DSP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_DSP_DSP.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_DSP_DSP.Location = new Point(895, 3);
			EdittableROB_DokOper_Dzienik_DSP_DSP.Mask = "UUUU";
			EdittableROB_DokOper_Dzienik_DSP_DSP.Name = "EdittableROB_DokOper_Dzienik_DSP_DSP";
			EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_DSP_DSP.Size = new Size(38, 13);
			EdittableROB_DokOper_Dzienik_DSP_DSP.TabIndex = 15;
			EdittableROB_DokOper_Dzienik_DSP_DSP.TabStop = true;
			EdittableROB_DokOper_Dzienik_DSP_DSP.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_DSP_DSP_Enter);
			EdittableROB_DokOper_Dzienik_DSP_DSP.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_DSP_DSP_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_NrInw_S_Indeks
			// 
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Location = new Point(942, 3);
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_NrInw_S_Indeks";
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Size = new Size(85, 13);
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabIndex = 16;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabStop = true;
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter);
			EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu
			// 
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Location = new Point(1038, 3);
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Name = "EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu";
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = true;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Size = new Size(325, 13);
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabIndex = 17;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabStop = true;
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enter += new EventHandler(EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter);
			EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Validated += new EventHandler(EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated);

            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(1372, 3);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Name = "EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z";
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabIndex = 18;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter);
            this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated);

            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Location = new System.Drawing.Point(1419, 3);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabIndex = 19;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Location = new System.Drawing.Point(1482, 3);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabIndex = 20;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Location = new System.Drawing.Point(1546, 3);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Name = "EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo";
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabIndex = 21;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter);
            this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Location = new System.Drawing.Point(1611, 3);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Name = "EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_";
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabIndex = 22;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter);
            this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Location = new System.Drawing.Point(1682, 3);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty";
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabIndex = 23;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter);
            this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Location = new System.Drawing.Point(1745, 3);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Mask = "XX";
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty";
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabIndex = 24;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter);
            this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1815, 3);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabIndex = 25;
            this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabStop = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
		}
	}
}
