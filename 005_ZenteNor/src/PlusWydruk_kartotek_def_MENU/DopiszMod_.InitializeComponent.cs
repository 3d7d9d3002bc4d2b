/*
 * Builds a scrollable edit form of labeled masked fields, each wired to Enter and Validated
 * handlers.
 */
#region

using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
#endregion

namespace ZenteNor.PlusWydruk_kartotek_def_MENU {
public partial class DopiszMod_: System.Windows.Forms.Form {
	/// <summary>
	/// The two controls placed offscreen at -500,-500 take tab indices 0 and 51, the first and last
	/// positions in the tab order.
	/// </summary>
	private void InitializeComponent() {
		LabelOperator = new KMPRuntime.UI.WideLabel();
		EditEmpty_Name = new KMPRuntime.UI.TextEditor();
		LabelSymbol = new KMPRuntime.UI.WideLabel();
		EditVE_Opcja_Operator = new KMPRuntime.UI.TextEditor();
		LabelNazwa = new KMPRuntime.UI.WideLabel();
		EditVE_Nazwa_Nazwa = new KMPRuntime.UI.TextEditor();
		LabelDomyslna = new KMPRuntime.UI.WideLabel();
		EditVE_Domyslny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOpis_kartoteki = new KMPRuntime.UI.WideLabel();
		EditVE_Opis_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelGosp_wykorz_ = new KMPRuntime.UI.WideLabel();
		EditVE_Gosp_wykorz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOdpisy_fakt_mies_ = new KMPRuntime.UI.WideLabel();
		EditVE_Odpisy_fakt_mies_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelWymiar = new KMPRuntime.UI.WideLabel();
		EditVE_Wymiar_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelTyp = new KMPRuntime.UI.WideLabel();
		EditVE_Typ_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelParametry_odpisow = new KMPRuntime.UI.WideLabel();
		EditVE_Parametry_odpis_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelKonstrukcja = new KMPRuntime.UI.WideLabel();
		EditVE_Konstr_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelRodzaj_i_grupa_WNP = new KMPRuntime.UI.WideLabel();
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelPotenc_stawki = new KMPRuntime.UI.WideLabel();
		EditVE_Potencjalne_stawk_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelWyposazenie = new KMPRuntime.UI.WideLabel();
		EditVE_Wyposazenie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelSezonowosc = new KMPRuntime.UI.WideLabel();
		EditVE_Zezonowosc_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDekretacja_kont_MPK = new KMPRuntime.UI.WideLabel();
		EditVE_Dekretacja_kont_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelInwentaryzacja = new KMPRuntime.UI.WideLabel();
		EditVE_Inwenatr_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelIlosc_kont_MPK = new KMPRuntime.UI.WideLabel();
		EditVE_Ilosc_kont_MPK_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelCzesci_skladowe = new KMPRuntime.UI.WideLabel();
		EditVE_Czesci_skladowe_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelPowierzchnia = new KMPRuntime.UI.WideLabel();
		EditVE_Powierchnia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_zakupu = new KMPRuntime.UI.WideLabel();
		EditVE_Data_zakupu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOpis_czesci_sklad_ = new KMPRuntime.UI.WideLabel();
		EditVE_Opis_cz_sklad_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelKubatura = new KMPRuntime.UI.WideLabel();
		EditVE_Kubatura_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_przychodu = new KMPRuntime.UI.WideLabel();
		EditVE_Data_przychodu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDaty_czesci_sklad_ = new KMPRuntime.UI.WideLabel();
		EditVE_Daty_cz_sklad_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelPojemnosc = new KMPRuntime.UI.WideLabel();
		EditVE_Pojemnosc_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_rozchodu = new KMPRuntime.UI.WideLabel();
		EditVE_Data_rozchodu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDokumenty_archiwalne = new KMPRuntime.UI.WideLabel();
		EditVE_Dokumenty_arch_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelNazwa_zakladu = new KMPRuntime.UI.WideLabel();
		EditVE_Nazwa_zakladu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_przyj_do_ekpl_ = new KMPRuntime.UI.WideLabel();
		EditVE_Data_przyj_do_ekp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDokumenty_roku_ub_ = new KMPRuntime.UI.WideLabel();
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelNazwa_stanowiska = new KMPRuntime.UI.WideLabel();
		EditVE_Nazwa_stanowiska_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_inwentar_ = new KMPRuntime.UI.WideLabel();
		EditVE_Data_inwent_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDokumenty_roku_biez_ = new KMPRuntime.UI.WideLabel();
		EditVE_Dokum_roku_biez_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelNazwa_mater_odp_ = new KMPRuntime.UI.WideLabel();
		EditVE_Nazwa_mater_odp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelData_przeceny = new KMPRuntime.UI.WideLabel();
		EditVE_Data_przeceny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelNotatnik = new KMPRuntime.UI.WideLabel();
		EditVE_Notatnik_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelDostawca = new KMPRuntime.UI.WideLabel();
		EditVE_Dostawca_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelWartosci_u_umorz_ = new KMPRuntime.UI.WideLabel();
		EditVE_Wartosci_i_umorze_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOpis_pojazdu = new KMPRuntime.UI.WideLabel();
		EditVE_Opis_pojazdu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
		EditVE_Rodzaj_maj_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOdpisy_fakt_ogolne = new KMPRuntime.UI.WideLabel();
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		LabelOpis_ubezpieczenia = new KMPRuntime.UI.WideLabel();
		EditVE_Opis_ubezpiecz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		ButtonO_K_ = new KMPRuntime.UI.WideButton();
		recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		recordInitControl = new KMPRuntime.UI.CursorParkControl();
		SuspendLayout();
		// 
		// LabelOperator
		// 
		LabelOperator.AllowBreak = true;
		((Control)LabelOperator).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOperator).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOperator).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOperator).Location = new System.Drawing.Point(15, 13);
		((Control)LabelOperator).Name = "LabelOperator";
		((Control)LabelOperator).Size = new System.Drawing.Size(46, 13);
		((Control)LabelOperator).TabIndex = 0;
		((Label)LabelOperator).TabStop = false;
		((Control)LabelOperator).Text = "Operator";
		// 
		// EditEmpty_Name
		// 
		EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		EditEmpty_Name.Enabled = false;
		EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditEmpty_Name).Location = new System.Drawing.Point(85, 13);
		EditEmpty_Name.Mask = "XXXXXXXXXX";
		((Control)EditEmpty_Name).Name = "EditEmpty_Name";
		EditEmpty_Name.ReadOnly = true;
		((Control)EditEmpty_Name).Size = new System.Drawing.Size(78, 15);
		EditEmpty_Name.TabStop = false;
		((Control)EditEmpty_Name).Enter += new System.EventHandler(EditEmpty_Name_Enter);
		((Control)EditEmpty_Name).Validated += new System.EventHandler(EditEmpty_Name_Validated);
		// 
		// LabelSymbol
		// 
		LabelSymbol.AllowBreak = true;
		((Control)LabelSymbol).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelSymbol).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelSymbol).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelSymbol).Location = new System.Drawing.Point(15, 39);
		((Control)LabelSymbol).Name = "LabelSymbol";
		((Control)LabelSymbol).Size = new System.Drawing.Size(39, 13);
		((Control)LabelSymbol).TabIndex = 0;
		((Label)LabelSymbol).TabStop = false;
		((Control)LabelSymbol).Text = "Symbol";
		// 
		// EditVE_Opcja_Operator
		// 
		EditVE_Opcja_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Opcja_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Opcja_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Opcja_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Opcja_Operator).Location = new System.Drawing.Point(85, 39);
		EditVE_Opcja_Operator.Mask = "UUUUUUUUUU";
		((Control)EditVE_Opcja_Operator).Name = "EditVE_Opcja_Operator";
		((Control)EditVE_Opcja_Operator).Size = new System.Drawing.Size(79, 16);
		((Control)EditVE_Opcja_Operator).TabIndex = 3;
		EditVE_Opcja_Operator.TabStop = true;
		((Control)EditVE_Opcja_Operator).Enter += new System.EventHandler(EditVE_Opcja_Operator_Enter);
		((Control)EditVE_Opcja_Operator).Validated += new System.EventHandler(EditVE_Opcja_Operator_Validated);
		// 
		// LabelNazwa
		// 
		LabelNazwa.AllowBreak = true;
		((Control)LabelNazwa).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelNazwa).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelNazwa).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelNazwa).Location = new System.Drawing.Point(180, 39);
		((Control)LabelNazwa).Name = "LabelNazwa";
		((Control)LabelNazwa).Size = new System.Drawing.Size(38, 13);
		((Control)LabelNazwa).TabIndex = 0;
		((Label)LabelNazwa).TabStop = false;
		((Control)LabelNazwa).Text = "Nazwa";
		// 
		// EditVE_Nazwa_Nazwa
		// 
		EditVE_Nazwa_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Nazwa_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Nazwa_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Nazwa_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Nazwa_Nazwa).Location = new System.Drawing.Point(250, 39);
		EditVE_Nazwa_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		((Control)EditVE_Nazwa_Nazwa).Name = "EditVE_Nazwa_Nazwa";
		((Control)EditVE_Nazwa_Nazwa).Size = new System.Drawing.Size(219, 16);
		((Control)EditVE_Nazwa_Nazwa).TabIndex = 5;
		EditVE_Nazwa_Nazwa.TabStop = true;
		((Control)EditVE_Nazwa_Nazwa).Enter += new System.EventHandler(EditVE_Nazwa_Nazwa_Enter);
		((Control)EditVE_Nazwa_Nazwa).Validated += new System.EventHandler(EditVE_Nazwa_Nazwa_Validated);
		// 
		// LabelDomyslna
		// 
		LabelDomyslna.AllowBreak = true;
		((Control)LabelDomyslna).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDomyslna).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDomyslna).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDomyslna).Location = new System.Drawing.Point(495, 39);
		((Control)LabelDomyslna).Name = "LabelDomyslna";
		((Control)LabelDomyslna).Size = new System.Drawing.Size(51, 13);
		((Control)LabelDomyslna).TabIndex = 0;
		((Label)LabelDomyslna).TabStop = false;
		((Control)LabelDomyslna).Text = "Domyślna";
		// 
		// EditVE_Domyslny_Tak_Nie_P
		// 
		EditVE_Domyslny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Domyslny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Domyslny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Domyslny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Domyslny_Tak_Nie_P).Location = new System.Drawing.Point(565, 39);
		EditVE_Domyslny_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Domyslny_Tak_Nie_P).Name = "EditVE_Domyslny_Tak_Nie_P";
		((Control)EditVE_Domyslny_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Domyslny_Tak_Nie_P).TabIndex = 8;
		EditVE_Domyslny_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Domyslny_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Domyslny_Tak_Nie_P_Enter);
		((Control)EditVE_Domyslny_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Domyslny_Tak_Nie_P_Validated);
		// 
		// LabelOpis_kartoteki
		// 
		LabelOpis_kartoteki.AllowBreak = true;
		((Control)LabelOpis_kartoteki).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOpis_kartoteki).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOpis_kartoteki).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOpis_kartoteki).Location = new System.Drawing.Point(15, 78);
		((Control)LabelOpis_kartoteki).Name = "LabelOpis_kartoteki";
		((Control)LabelOpis_kartoteki).Size = new System.Drawing.Size(70, 13);
		((Control)LabelOpis_kartoteki).TabIndex = 0;
		((Label)LabelOpis_kartoteki).TabStop = false;
		((Control)LabelOpis_kartoteki).Text = "Opis kartoteki";
		// 
		// EditVE_Opis_Tak_Nie_P
		// 
		EditVE_Opis_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Opis_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Opis_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Opis_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Opis_Tak_Nie_P).Location = new System.Drawing.Point(115, 78);
		EditVE_Opis_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Opis_Tak_Nie_P).Name = "EditVE_Opis_Tak_Nie_P";
		((Control)EditVE_Opis_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Opis_Tak_Nie_P).TabIndex = 9;
		EditVE_Opis_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Opis_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Opis_Tak_Nie_P_Enter);
		((Control)EditVE_Opis_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Opis_Tak_Nie_P_Validated);
		// 
		// LabelGosp_wykorz_
		// 
		LabelGosp_wykorz_.AllowBreak = true;
		((Control)LabelGosp_wykorz_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelGosp_wykorz_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelGosp_wykorz_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelGosp_wykorz_).Location = new System.Drawing.Point(195, 78);
		((Control)LabelGosp_wykorz_).Name = "LabelGosp_wykorz_";
		((Control)LabelGosp_wykorz_).Size = new System.Drawing.Size(69, 13);
		((Control)LabelGosp_wykorz_).TabIndex = 0;
		((Label)LabelGosp_wykorz_).TabStop = false;
		((Control)LabelGosp_wykorz_).Text = "Gosp.wykorz.";
		// 
		// EditVE_Gosp_wykorz_Tak_Nie_P
		// 
		EditVE_Gosp_wykorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Gosp_wykorz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Gosp_wykorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Gosp_wykorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).Location = new System.Drawing.Point(305, 78);
		EditVE_Gosp_wykorz_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).Name = "EditVE_Gosp_wykorz_Tak_Nie_P";
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).TabIndex = 22;
		EditVE_Gosp_wykorz_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Gosp_wykorz_Tak_Nie_P_Enter);
		((Control)EditVE_Gosp_wykorz_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Gosp_wykorz_Tak_Nie_P_Validated);
		// 
		// LabelOdpisy_fakt_mies_
		// 
		LabelOdpisy_fakt_mies_.AllowBreak = true;
		((Control)LabelOdpisy_fakt_mies_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOdpisy_fakt_mies_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOdpisy_fakt_mies_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOdpisy_fakt_mies_).Location = new System.Drawing.Point(395, 78);
		((Control)LabelOdpisy_fakt_mies_).Name = "LabelOdpisy_fakt_mies_";
		((Control)LabelOdpisy_fakt_mies_).Size = new System.Drawing.Size(85, 13);
		((Control)LabelOdpisy_fakt_mies_).TabIndex = 0;
		((Label)LabelOdpisy_fakt_mies_).TabStop = false;
		((Control)LabelOdpisy_fakt_mies_).Text = "Odpisy fakt.mies.";
		// 
		// EditVE_Odpisy_fakt_mies_Tak_Nie_P
		// 
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).Location = new System.Drawing.Point(510, 78);
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).Name = "EditVE_Odpisy_fakt_mies_Tak_Nie_P";
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).TabIndex = 35;
		EditVE_Odpisy_fakt_mies_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Odpisy_fakt_mies_Tak_Nie_P_Enter);
		((Control)EditVE_Odpisy_fakt_mies_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Odpisy_fakt_mies_Tak_Nie_P_Validated);
		// 
		// LabelWymiar
		// 
		LabelWymiar.AllowBreak = true;
		((Control)LabelWymiar).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelWymiar).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelWymiar).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelWymiar).Location = new System.Drawing.Point(15, 104);
		((Control)LabelWymiar).Name = "LabelWymiar";
		((Control)LabelWymiar).Size = new System.Drawing.Size(40, 13);
		((Control)LabelWymiar).TabIndex = 0;
		((Label)LabelWymiar).TabStop = false;
		((Control)LabelWymiar).Text = "Wymiar";
		// 
		// EditVE_Wymiar_Tak_Nie_P
		// 
		EditVE_Wymiar_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Wymiar_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Wymiar_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Wymiar_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Wymiar_Tak_Nie_P).Location = new System.Drawing.Point(115, 104);
		EditVE_Wymiar_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Wymiar_Tak_Nie_P).Name = "EditVE_Wymiar_Tak_Nie_P";
		((Control)EditVE_Wymiar_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Wymiar_Tak_Nie_P).TabIndex = 10;
		EditVE_Wymiar_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Wymiar_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Wymiar_Tak_Nie_P_Enter);
		((Control)EditVE_Wymiar_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Wymiar_Tak_Nie_P_Validated);
		// 
		// LabelTyp
		// 
		LabelTyp.AllowBreak = true;
		((Control)LabelTyp).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelTyp).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelTyp).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelTyp).Location = new System.Drawing.Point(195, 104);
		((Control)LabelTyp).Name = "LabelTyp";
		((Control)LabelTyp).Size = new System.Drawing.Size(22, 13);
		((Control)LabelTyp).TabIndex = 0;
		((Label)LabelTyp).TabStop = false;
		((Control)LabelTyp).Text = "Typ";
		// 
		// EditVE_Typ_Tak_Nie_P
		// 
		EditVE_Typ_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Typ_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Typ_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Typ_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Typ_Tak_Nie_P).Location = new System.Drawing.Point(305, 104);
		EditVE_Typ_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Typ_Tak_Nie_P).Name = "EditVE_Typ_Tak_Nie_P";
		((Control)EditVE_Typ_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Typ_Tak_Nie_P).TabIndex = 23;
		EditVE_Typ_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Typ_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Typ_Tak_Nie_P_Enter);
		((Control)EditVE_Typ_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Typ_Tak_Nie_P_Validated);
		// 
		// LabelParametry_odpisow
		// 
		LabelParametry_odpisow.AllowBreak = true;
		((Control)LabelParametry_odpisow).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelParametry_odpisow).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelParametry_odpisow).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelParametry_odpisow).Location = new System.Drawing.Point(395, 104);
		((Control)LabelParametry_odpisow).Name = "LabelParametry_odpisow";
		((Control)LabelParametry_odpisow).Size = new System.Drawing.Size(92, 13);
		((Control)LabelParametry_odpisow).TabIndex = 0;
		((Label)LabelParametry_odpisow).TabStop = false;
		((Control)LabelParametry_odpisow).Text = "Parametry odpisów";
		// 
		// EditVE_Parametry_odpis_Tak_Nie_P
		// 
		EditVE_Parametry_odpis_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Parametry_odpis_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Parametry_odpis_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Parametry_odpis_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).Location = new System.Drawing.Point(510, 104);
		EditVE_Parametry_odpis_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).Name = "EditVE_Parametry_odpis_Tak_Nie_P";
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).TabIndex = 36;
		EditVE_Parametry_odpis_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Parametry_odpis_Tak_Nie_P_Enter);
		((Control)EditVE_Parametry_odpis_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Parametry_odpis_Tak_Nie_P_Validated);
		// 
		// LabelKonstrukcja
		// 
		LabelKonstrukcja.AllowBreak = true;
		((Control)LabelKonstrukcja).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelKonstrukcja).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelKonstrukcja).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelKonstrukcja).Location = new System.Drawing.Point(15, 130);
		((Control)LabelKonstrukcja).Name = "LabelKonstrukcja";
		((Control)LabelKonstrukcja).Size = new System.Drawing.Size(61, 13);
		((Control)LabelKonstrukcja).TabIndex = 0;
		((Label)LabelKonstrukcja).TabStop = false;
		((Control)LabelKonstrukcja).Text = "Konstrukcja";
		// 
		// EditVE_Konstr_Tak_Nie_P
		// 
		EditVE_Konstr_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Konstr_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Konstr_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Konstr_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Konstr_Tak_Nie_P).Location = new System.Drawing.Point(115, 130);
		EditVE_Konstr_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Konstr_Tak_Nie_P).Name = "EditVE_Konstr_Tak_Nie_P";
		((Control)EditVE_Konstr_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Konstr_Tak_Nie_P).TabIndex = 11;
		EditVE_Konstr_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Konstr_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Konstr_Tak_Nie_P_Enter);
		((Control)EditVE_Konstr_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Konstr_Tak_Nie_P_Validated);
		// 
		// LabelRodzaj_i_grupa_WNP
		// 
		LabelRodzaj_i_grupa_WNP.AllowBreak = true;
		((Control)LabelRodzaj_i_grupa_WNP).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelRodzaj_i_grupa_WNP).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelRodzaj_i_grupa_WNP).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelRodzaj_i_grupa_WNP).Location = new System.Drawing.Point(195, 130);
		((Control)LabelRodzaj_i_grupa_WNP).Name = "LabelRodzaj_i_grupa_WNP";
		((Control)LabelRodzaj_i_grupa_WNP).Size = new System.Drawing.Size(102, 13);
		((Control)LabelRodzaj_i_grupa_WNP).TabIndex = 0;
		((Label)LabelRodzaj_i_grupa_WNP).TabStop = false;
		((Control)LabelRodzaj_i_grupa_WNP).Text = "Rodzaj i grupa WNP";
		// 
		// EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P
		// 
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).Location = new System.Drawing.Point(305, 130);
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).Name = "EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P";
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).TabIndex = 24;
		EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P_Enter);
		((Control)EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P_Validated);
		// 
		// LabelPotenc_stawki
		// 
		LabelPotenc_stawki.AllowBreak = true;
		((Control)LabelPotenc_stawki).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelPotenc_stawki).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelPotenc_stawki).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelPotenc_stawki).Location = new System.Drawing.Point(395, 130);
		((Control)LabelPotenc_stawki).Name = "LabelPotenc_stawki";
		((Control)LabelPotenc_stawki).Size = new System.Drawing.Size(72, 13);
		((Control)LabelPotenc_stawki).TabIndex = 0;
		((Label)LabelPotenc_stawki).TabStop = false;
		((Control)LabelPotenc_stawki).Text = "Potenc.stawki";
		// 
		// EditVE_Potencjalne_stawk_Tak_Nie_P
		// 
		EditVE_Potencjalne_stawk_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Potencjalne_stawk_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Potencjalne_stawk_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Potencjalne_stawk_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).Location = new System.Drawing.Point(510, 130);
		EditVE_Potencjalne_stawk_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).Name = "EditVE_Potencjalne_stawk_Tak_Nie_P";
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).TabIndex = 37;
		EditVE_Potencjalne_stawk_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Potencjalne_stawk_Tak_Nie_P_Enter);
		((Control)EditVE_Potencjalne_stawk_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Potencjalne_stawk_Tak_Nie_P_Validated);
		// 
		// LabelWyposazenie
		// 
		LabelWyposazenie.AllowBreak = true;
		((Control)LabelWyposazenie).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelWyposazenie).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelWyposazenie).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelWyposazenie).Location = new System.Drawing.Point(15, 156);
		((Control)LabelWyposazenie).Name = "LabelWyposazenie";
		((Control)LabelWyposazenie).Size = new System.Drawing.Size(70, 13);
		((Control)LabelWyposazenie).TabIndex = 0;
		((Label)LabelWyposazenie).TabStop = false;
		((Control)LabelWyposazenie).Text = "Wyposażenie";
		// 
		// EditVE_Wyposazenie_Tak_Nie_P
		// 
		EditVE_Wyposazenie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Wyposazenie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Wyposazenie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Wyposazenie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Wyposazenie_Tak_Nie_P).Location = new System.Drawing.Point(115, 156);
		EditVE_Wyposazenie_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Wyposazenie_Tak_Nie_P).Name = "EditVE_Wyposazenie_Tak_Nie_P";
		((Control)EditVE_Wyposazenie_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Wyposazenie_Tak_Nie_P).TabIndex = 12;
		EditVE_Wyposazenie_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Wyposazenie_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Wyposazenie_Tak_Nie_P_Enter);
		((Control)EditVE_Wyposazenie_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Wyposazenie_Tak_Nie_P_Validated);
		// 
		// LabelSezonowosc
		// 
		LabelSezonowosc.AllowBreak = true;
		((Control)LabelSezonowosc).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelSezonowosc).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelSezonowosc).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelSezonowosc).Location = new System.Drawing.Point(195, 156);
		((Control)LabelSezonowosc).Name = "LabelSezonowosc";
		((Control)LabelSezonowosc).Size = new System.Drawing.Size(68, 13);
		((Control)LabelSezonowosc).TabIndex = 0;
		((Label)LabelSezonowosc).TabStop = false;
		((Control)LabelSezonowosc).Text = "Sezonowość";
		// 
		// EditVE_Zezonowosc_Tak_Nie_P
		// 
		EditVE_Zezonowosc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Zezonowosc_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Zezonowosc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Zezonowosc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Zezonowosc_Tak_Nie_P).Location = new System.Drawing.Point(305, 156);
		EditVE_Zezonowosc_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Zezonowosc_Tak_Nie_P).Name = "EditVE_Zezonowosc_Tak_Nie_P";
		((Control)EditVE_Zezonowosc_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Zezonowosc_Tak_Nie_P).TabIndex = 25;
		EditVE_Zezonowosc_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Zezonowosc_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Zezonowosc_Tak_Nie_P_Enter);
		((Control)EditVE_Zezonowosc_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Zezonowosc_Tak_Nie_P_Validated);
		// 
		// LabelDekretacja_kont_MPK
		// 
		LabelDekretacja_kont_MPK.AllowBreak = true;
		((Control)LabelDekretacja_kont_MPK).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDekretacja_kont_MPK).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDekretacja_kont_MPK).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDekretacja_kont_MPK).Location = new System.Drawing.Point(395, 156);
		((Control)LabelDekretacja_kont_MPK).Name = "LabelDekretacja_kont_MPK";
		((Control)LabelDekretacja_kont_MPK).Size = new System.Drawing.Size(108, 13);
		((Control)LabelDekretacja_kont_MPK).TabIndex = 0;
		((Label)LabelDekretacja_kont_MPK).TabStop = false;
		((Control)LabelDekretacja_kont_MPK).Text = "Dekretacja kont MPK";
		// 
		// EditVE_Dekretacja_kont_Tak_Nie_P
		// 
		EditVE_Dekretacja_kont_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Dekretacja_kont_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Dekretacja_kont_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Dekretacja_kont_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).Location = new System.Drawing.Point(510, 156);
		EditVE_Dekretacja_kont_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).Name = "EditVE_Dekretacja_kont_Tak_Nie_P";
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).TabIndex = 38;
		EditVE_Dekretacja_kont_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Dekretacja_kont_Tak_Nie_P_Enter);
		((Control)EditVE_Dekretacja_kont_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Dekretacja_kont_Tak_Nie_P_Validated);
		// 
		// LabelInwentaryzacja
		// 
		LabelInwentaryzacja.AllowBreak = true;
		((Control)LabelInwentaryzacja).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelInwentaryzacja).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelInwentaryzacja).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelInwentaryzacja).Location = new System.Drawing.Point(15, 182);
		((Control)LabelInwentaryzacja).Name = "LabelInwentaryzacja";
		((Control)LabelInwentaryzacja).Size = new System.Drawing.Size(76, 13);
		((Control)LabelInwentaryzacja).TabIndex = 0;
		((Label)LabelInwentaryzacja).TabStop = false;
		((Control)LabelInwentaryzacja).Text = "Inwentaryzacja";
		// 
		// EditVE_Inwenatr_Tak_Nie_P
		// 
		EditVE_Inwenatr_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Inwenatr_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Inwenatr_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Inwenatr_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Inwenatr_Tak_Nie_P).Location = new System.Drawing.Point(115, 182);
		EditVE_Inwenatr_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Inwenatr_Tak_Nie_P).Name = "EditVE_Inwenatr_Tak_Nie_P";
		((Control)EditVE_Inwenatr_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Inwenatr_Tak_Nie_P).TabIndex = 13;
		EditVE_Inwenatr_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Inwenatr_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Inwenatr_Tak_Nie_P_Enter);
		((Control)EditVE_Inwenatr_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Inwenatr_Tak_Nie_P_Validated);
		// 
		// LabelIlosc_kont_MPK
		// 
		LabelIlosc_kont_MPK.AllowBreak = true;
		((Control)LabelIlosc_kont_MPK).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelIlosc_kont_MPK).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelIlosc_kont_MPK).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelIlosc_kont_MPK).Location = new System.Drawing.Point(195, 182);
		((Control)LabelIlosc_kont_MPK).Name = "LabelIlosc_kont_MPK";
		((Control)LabelIlosc_kont_MPK).Size = new System.Drawing.Size(78, 13);
		((Control)LabelIlosc_kont_MPK).TabIndex = 0;
		((Label)LabelIlosc_kont_MPK).TabStop = false;
		((Control)LabelIlosc_kont_MPK).Text = "Ilość kont MPK";
		// 
		// EditVE_Ilosc_kont_MPK_Tak_Nie_P
		// 
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).Location = new System.Drawing.Point(305, 182);
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).Name = "EditVE_Ilosc_kont_MPK_Tak_Nie_P";
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).TabIndex = 26;
		EditVE_Ilosc_kont_MPK_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Ilosc_kont_MPK_Tak_Nie_P_Enter);
		((Control)EditVE_Ilosc_kont_MPK_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Ilosc_kont_MPK_Tak_Nie_P_Validated);
		// 
		// LabelCzesci_skladowe
		// 
		LabelCzesci_skladowe.AllowBreak = true;
		((Control)LabelCzesci_skladowe).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelCzesci_skladowe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelCzesci_skladowe).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelCzesci_skladowe).Location = new System.Drawing.Point(395, 182);
		((Control)LabelCzesci_skladowe).Name = "LabelCzesci_skladowe";
		((Control)LabelCzesci_skladowe).Size = new System.Drawing.Size(82, 13);
		((Control)LabelCzesci_skladowe).TabIndex = 0;
		((Label)LabelCzesci_skladowe).TabStop = false;
		((Control)LabelCzesci_skladowe).Text = "Części składowe";
		// 
		// EditVE_Czesci_skladowe_Tak_Nie_P
		// 
		EditVE_Czesci_skladowe_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Czesci_skladowe_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Czesci_skladowe_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Czesci_skladowe_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).Location = new System.Drawing.Point(510, 182);
		EditVE_Czesci_skladowe_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).Name = "EditVE_Czesci_skladowe_Tak_Nie_P";
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).TabIndex = 39;
		EditVE_Czesci_skladowe_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Czesci_skladowe_Tak_Nie_P_Enter);
		((Control)EditVE_Czesci_skladowe_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Czesci_skladowe_Tak_Nie_P_Validated);
		// 
		// LabelPowierzchnia
		// 
		LabelPowierzchnia.AllowBreak = true;
		((Control)LabelPowierzchnia).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelPowierzchnia).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelPowierzchnia).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelPowierzchnia).Location = new System.Drawing.Point(15, 208);
		((Control)LabelPowierzchnia).Name = "LabelPowierzchnia";
		((Control)LabelPowierzchnia).Size = new System.Drawing.Size(68, 13);
		((Control)LabelPowierzchnia).TabIndex = 0;
		((Label)LabelPowierzchnia).TabStop = false;
		((Control)LabelPowierzchnia).Text = "Powierzchnia";
		// 
		// EditVE_Powierchnia_Tak_Nie_P
		// 
		EditVE_Powierchnia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Powierchnia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Powierchnia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Powierchnia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Powierchnia_Tak_Nie_P).Location = new System.Drawing.Point(115, 208);
		EditVE_Powierchnia_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Powierchnia_Tak_Nie_P).Name = "EditVE_Powierchnia_Tak_Nie_P";
		((Control)EditVE_Powierchnia_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Powierchnia_Tak_Nie_P).TabIndex = 14;
		EditVE_Powierchnia_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Powierchnia_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Powierchnia_Tak_Nie_P_Enter);
		((Control)EditVE_Powierchnia_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Powierchnia_Tak_Nie_P_Validated);
		// 
		// LabelData_zakupu
		// 
		LabelData_zakupu.AllowBreak = true;
		((Control)LabelData_zakupu).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_zakupu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_zakupu).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_zakupu).Location = new System.Drawing.Point(195, 208);
		((Control)LabelData_zakupu).Name = "LabelData_zakupu";
		((Control)LabelData_zakupu).Size = new System.Drawing.Size(66, 13);
		((Control)LabelData_zakupu).TabIndex = 0;
		((Label)LabelData_zakupu).TabStop = false;
		((Control)LabelData_zakupu).Text = "Data zakupu";
		// 
		// EditVE_Data_zakupu_Tak_Nie_P
		// 
		EditVE_Data_zakupu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_zakupu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_zakupu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_zakupu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_zakupu_Tak_Nie_P).Location = new System.Drawing.Point(305, 208);
		EditVE_Data_zakupu_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_zakupu_Tak_Nie_P).Name = "EditVE_Data_zakupu_Tak_Nie_P";
		((Control)EditVE_Data_zakupu_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_zakupu_Tak_Nie_P).TabIndex = 27;
		EditVE_Data_zakupu_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_zakupu_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_zakupu_Tak_Nie_P_Enter);
		((Control)EditVE_Data_zakupu_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_zakupu_Tak_Nie_P_Validated);
		// 
		// LabelOpis_czesci_sklad_
		// 
		LabelOpis_czesci_sklad_.AllowBreak = true;
		((Control)LabelOpis_czesci_sklad_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOpis_czesci_sklad_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOpis_czesci_sklad_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOpis_czesci_sklad_).Location = new System.Drawing.Point(395, 208);
		((Control)LabelOpis_czesci_sklad_).Name = "LabelOpis_czesci_sklad_";
		((Control)LabelOpis_czesci_sklad_).Size = new System.Drawing.Size(88, 13);
		((Control)LabelOpis_czesci_sklad_).TabIndex = 0;
		((Label)LabelOpis_czesci_sklad_).TabStop = false;
		((Control)LabelOpis_czesci_sklad_).Text = "Opis części skład.";
		// 
		// EditVE_Opis_cz_sklad_Tak_Nie_P
		// 
		EditVE_Opis_cz_sklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Opis_cz_sklad_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Opis_cz_sklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Opis_cz_sklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).Location = new System.Drawing.Point(510, 208);
		EditVE_Opis_cz_sklad_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).Name = "EditVE_Opis_cz_sklad_Tak_Nie_P";
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).TabIndex = 40;
		EditVE_Opis_cz_sklad_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Opis_cz_sklad_Tak_Nie_P_Enter);
		((Control)EditVE_Opis_cz_sklad_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Opis_cz_sklad_Tak_Nie_P_Validated);
		// 
		// LabelKubatura
		// 
		LabelKubatura.AllowBreak = true;
		((Control)LabelKubatura).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelKubatura).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelKubatura).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelKubatura).Location = new System.Drawing.Point(15, 234);
		((Control)LabelKubatura).Name = "LabelKubatura";
		((Control)LabelKubatura).Size = new System.Drawing.Size(48, 13);
		((Control)LabelKubatura).TabIndex = 0;
		((Label)LabelKubatura).TabStop = false;
		((Control)LabelKubatura).Text = "Kubatura";
		// 
		// EditVE_Kubatura_Tak_Nie_P
		// 
		EditVE_Kubatura_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Kubatura_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Kubatura_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Kubatura_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Kubatura_Tak_Nie_P).Location = new System.Drawing.Point(115, 234);
		EditVE_Kubatura_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Kubatura_Tak_Nie_P).Name = "EditVE_Kubatura_Tak_Nie_P";
		((Control)EditVE_Kubatura_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Kubatura_Tak_Nie_P).TabIndex = 15;
		EditVE_Kubatura_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Kubatura_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Kubatura_Tak_Nie_P_Enter);
		((Control)EditVE_Kubatura_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Kubatura_Tak_Nie_P_Validated);
		// 
		// LabelData_przychodu
		// 
		LabelData_przychodu.AllowBreak = true;
		((Control)LabelData_przychodu).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_przychodu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_przychodu).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_przychodu).Location = new System.Drawing.Point(195, 234);
		((Control)LabelData_przychodu).Name = "LabelData_przychodu";
		((Control)LabelData_przychodu).Size = new System.Drawing.Size(80, 13);
		((Control)LabelData_przychodu).TabIndex = 0;
		((Label)LabelData_przychodu).TabStop = false;
		((Control)LabelData_przychodu).Text = "Data przychodu";
		// 
		// EditVE_Data_przychodu_Tak_Nie_P
		// 
		EditVE_Data_przychodu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_przychodu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_przychodu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_przychodu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_przychodu_Tak_Nie_P).Location = new System.Drawing.Point(305, 234);
		EditVE_Data_przychodu_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_przychodu_Tak_Nie_P).Name = "EditVE_Data_przychodu_Tak_Nie_P";
		((Control)EditVE_Data_przychodu_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_przychodu_Tak_Nie_P).TabIndex = 28;
		EditVE_Data_przychodu_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_przychodu_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_przychodu_Tak_Nie_P_Enter);
		((Control)EditVE_Data_przychodu_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_przychodu_Tak_Nie_P_Validated);
		// 
		// LabelDaty_czesci_sklad_
		// 
		LabelDaty_czesci_sklad_.AllowBreak = true;
		((Control)LabelDaty_czesci_sklad_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDaty_czesci_sklad_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDaty_czesci_sklad_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDaty_czesci_sklad_).Location = new System.Drawing.Point(395, 234);
		((Control)LabelDaty_czesci_sklad_).Name = "LabelDaty_czesci_sklad_";
		((Control)LabelDaty_czesci_sklad_).Size = new System.Drawing.Size(89, 13);
		((Control)LabelDaty_czesci_sklad_).TabIndex = 0;
		((Label)LabelDaty_czesci_sklad_).TabStop = false;
		((Control)LabelDaty_czesci_sklad_).Text = "Daty części skład.";
		// 
		// EditVE_Daty_cz_sklad_Tak_Nie_P
		// 
		EditVE_Daty_cz_sklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Daty_cz_sklad_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Daty_cz_sklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Daty_cz_sklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).Location = new System.Drawing.Point(510, 234);
		EditVE_Daty_cz_sklad_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).Name = "EditVE_Daty_cz_sklad_Tak_Nie_P";
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).TabIndex = 41;
		EditVE_Daty_cz_sklad_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Daty_cz_sklad_Tak_Nie_P_Enter);
		((Control)EditVE_Daty_cz_sklad_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Daty_cz_sklad_Tak_Nie_P_Validated);
		// 
		// LabelPojemnosc
		// 
		LabelPojemnosc.AllowBreak = true;
		((Control)LabelPojemnosc).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelPojemnosc).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelPojemnosc).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelPojemnosc).Location = new System.Drawing.Point(15, 260);
		((Control)LabelPojemnosc).Name = "LabelPojemnosc";
		((Control)LabelPojemnosc).Size = new System.Drawing.Size(58, 13);
		((Control)LabelPojemnosc).TabIndex = 0;
		((Label)LabelPojemnosc).TabStop = false;
		((Control)LabelPojemnosc).Text = "Pojemność";
		// 
		// EditVE_Pojemnosc_Tak_Nie_P
		// 
		EditVE_Pojemnosc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Pojemnosc_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Pojemnosc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Pojemnosc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Pojemnosc_Tak_Nie_P).Location = new System.Drawing.Point(115, 260);
		EditVE_Pojemnosc_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Pojemnosc_Tak_Nie_P).Name = "EditVE_Pojemnosc_Tak_Nie_P";
		((Control)EditVE_Pojemnosc_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Pojemnosc_Tak_Nie_P).TabIndex = 16;
		EditVE_Pojemnosc_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Pojemnosc_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Pojemnosc_Tak_Nie_P_Enter);
		((Control)EditVE_Pojemnosc_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Pojemnosc_Tak_Nie_P_Validated);
		// 
		// LabelData_rozchodu
		// 
		LabelData_rozchodu.AllowBreak = true;
		((Control)LabelData_rozchodu).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_rozchodu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_rozchodu).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_rozchodu).Location = new System.Drawing.Point(195, 260);
		((Control)LabelData_rozchodu).Name = "LabelData_rozchodu";
		((Control)LabelData_rozchodu).Size = new System.Drawing.Size(75, 13);
		((Control)LabelData_rozchodu).TabIndex = 0;
		((Label)LabelData_rozchodu).TabStop = false;
		((Control)LabelData_rozchodu).Text = "Data rozchodu";
		// 
		// EditVE_Data_rozchodu_Tak_Nie_P
		// 
		EditVE_Data_rozchodu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_rozchodu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_rozchodu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_rozchodu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).Location = new System.Drawing.Point(305, 260);
		EditVE_Data_rozchodu_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).Name = "EditVE_Data_rozchodu_Tak_Nie_P";
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).TabIndex = 29;
		EditVE_Data_rozchodu_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_rozchodu_Tak_Nie_P_Enter);
		((Control)EditVE_Data_rozchodu_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_rozchodu_Tak_Nie_P_Validated);
		// 
		// LabelDokumenty_archiwalne
		// 
		LabelDokumenty_archiwalne.AllowBreak = true;
		((Control)LabelDokumenty_archiwalne).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDokumenty_archiwalne).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDokumenty_archiwalne).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDokumenty_archiwalne).Location = new System.Drawing.Point(395, 260);
		((Control)LabelDokumenty_archiwalne).Name = "LabelDokumenty_archiwalne";
		((Control)LabelDokumenty_archiwalne).Size = new System.Drawing.Size(112, 13);
		((Control)LabelDokumenty_archiwalne).TabIndex = 0;
		((Label)LabelDokumenty_archiwalne).TabStop = false;
		((Control)LabelDokumenty_archiwalne).Text = "Dokumenty archiwalne";
		// 
		// EditVE_Dokumenty_arch_Tak_Nie_P
		// 
		EditVE_Dokumenty_arch_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Dokumenty_arch_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Dokumenty_arch_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Dokumenty_arch_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).Location = new System.Drawing.Point(510, 260);
		EditVE_Dokumenty_arch_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).Name = "EditVE_Dokumenty_arch_Tak_Nie_P";
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).TabIndex = 42;
		EditVE_Dokumenty_arch_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Dokumenty_arch_Tak_Nie_P_Enter);
		((Control)EditVE_Dokumenty_arch_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Dokumenty_arch_Tak_Nie_P_Validated);
		// 
		// LabelNazwa_zakladu
		// 
		LabelNazwa_zakladu.AllowBreak = true;
		((Control)LabelNazwa_zakladu).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelNazwa_zakladu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelNazwa_zakladu).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelNazwa_zakladu).Location = new System.Drawing.Point(15, 286);
		((Control)LabelNazwa_zakladu).Name = "LabelNazwa_zakladu";
		((Control)LabelNazwa_zakladu).Size = new System.Drawing.Size(79, 13);
		((Control)LabelNazwa_zakladu).TabIndex = 0;
		((Label)LabelNazwa_zakladu).TabStop = false;
		((Control)LabelNazwa_zakladu).Text = "Nazwa zakładu";
		// 
		// EditVE_Nazwa_zakladu_Tak_Nie_P
		// 
		EditVE_Nazwa_zakladu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Nazwa_zakladu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Nazwa_zakladu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Nazwa_zakladu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).Location = new System.Drawing.Point(115, 286);
		EditVE_Nazwa_zakladu_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).Name = "EditVE_Nazwa_zakladu_Tak_Nie_P";
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).TabIndex = 17;
		EditVE_Nazwa_zakladu_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Nazwa_zakladu_Tak_Nie_P_Enter);
		((Control)EditVE_Nazwa_zakladu_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Nazwa_zakladu_Tak_Nie_P_Validated);
		// 
		// LabelData_przyj_do_ekpl_
		// 
		LabelData_przyj_do_ekpl_.AllowBreak = true;
		((Control)LabelData_przyj_do_ekpl_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_przyj_do_ekpl_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_przyj_do_ekpl_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_przyj_do_ekpl_).Location = new System.Drawing.Point(195, 286);
		((Control)LabelData_przyj_do_ekpl_).Name = "LabelData_przyj_do_ekpl_";
		((Control)LabelData_przyj_do_ekpl_).Size = new System.Drawing.Size(92, 13);
		((Control)LabelData_przyj_do_ekpl_).TabIndex = 0;
		((Label)LabelData_przyj_do_ekpl_).TabStop = false;
		((Control)LabelData_przyj_do_ekpl_).Text = "Data przyj.do ekpl.";
		// 
		// EditVE_Data_przyj_do_ekp_Tak_Nie_P
		// 
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).Location = new System.Drawing.Point(305, 286);
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).Name = "EditVE_Data_przyj_do_ekp_Tak_Nie_P";
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).TabIndex = 30;
		EditVE_Data_przyj_do_ekp_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_przyj_do_ekp_Tak_Nie_P_Enter);
		((Control)EditVE_Data_przyj_do_ekp_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_przyj_do_ekp_Tak_Nie_P_Validated);
		// 
		// LabelDokumenty_roku_ub_
		// 
		LabelDokumenty_roku_ub_.AllowBreak = true;
		((Control)LabelDokumenty_roku_ub_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDokumenty_roku_ub_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDokumenty_roku_ub_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDokumenty_roku_ub_).Location = new System.Drawing.Point(395, 286);
		((Control)LabelDokumenty_roku_ub_).Name = "LabelDokumenty_roku_ub_";
		((Control)LabelDokumenty_roku_ub_).Size = new System.Drawing.Size(101, 13);
		((Control)LabelDokumenty_roku_ub_).TabIndex = 0;
		((Label)LabelDokumenty_roku_ub_).TabStop = false;
		((Control)LabelDokumenty_roku_ub_).Text = "Dokumenty roku ub.";
		// 
		// EditVE_Dokum_roku_ubiegl_Tak_Nie_P
		// 
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).Location = new System.Drawing.Point(510, 286);
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).Name = "EditVE_Dokum_roku_ubiegl_Tak_Nie_P";
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).TabIndex = 43;
		EditVE_Dokum_roku_ubiegl_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Dokum_roku_ubiegl_Tak_Nie_P_Enter);
		((Control)EditVE_Dokum_roku_ubiegl_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Dokum_roku_ubiegl_Tak_Nie_P_Validated);
		// 
		// LabelNazwa_stanowiska
		// 
		LabelNazwa_stanowiska.AllowBreak = true;
		((Control)LabelNazwa_stanowiska).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelNazwa_stanowiska).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelNazwa_stanowiska).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelNazwa_stanowiska).Location = new System.Drawing.Point(15, 312);
		((Control)LabelNazwa_stanowiska).Name = "LabelNazwa_stanowiska";
		((Control)LabelNazwa_stanowiska).Size = new System.Drawing.Size(94, 13);
		((Control)LabelNazwa_stanowiska).TabIndex = 0;
		((Label)LabelNazwa_stanowiska).TabStop = false;
		((Control)LabelNazwa_stanowiska).Text = "Nazwa stanowiska";
		// 
		// EditVE_Nazwa_stanowiska_Tak_Nie_P
		// 
		EditVE_Nazwa_stanowiska_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Nazwa_stanowiska_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Nazwa_stanowiska_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Nazwa_stanowiska_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).Location = new System.Drawing.Point(115, 312);
		EditVE_Nazwa_stanowiska_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).Name = "EditVE_Nazwa_stanowiska_Tak_Nie_P";
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).TabIndex = 18;
		EditVE_Nazwa_stanowiska_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Nazwa_stanowiska_Tak_Nie_P_Enter);
		((Control)EditVE_Nazwa_stanowiska_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Nazwa_stanowiska_Tak_Nie_P_Validated);
		// 
		// LabelData_inwentar_
		// 
		LabelData_inwentar_.AllowBreak = true;
		((Control)LabelData_inwentar_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_inwentar_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_inwentar_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_inwentar_).Location = new System.Drawing.Point(195, 312);
		((Control)LabelData_inwentar_).Name = "LabelData_inwentar_";
		((Control)LabelData_inwentar_).Size = new System.Drawing.Size(74, 13);
		((Control)LabelData_inwentar_).TabIndex = 0;
		((Label)LabelData_inwentar_).TabStop = false;
		((Control)LabelData_inwentar_).Text = "Data inwentar.";
		// 
		// EditVE_Data_inwent_Tak_Nie_P
		// 
		EditVE_Data_inwent_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_inwent_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_inwent_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_inwent_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_inwent_Tak_Nie_P).Location = new System.Drawing.Point(305, 312);
		EditVE_Data_inwent_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_inwent_Tak_Nie_P).Name = "EditVE_Data_inwent_Tak_Nie_P";
		((Control)EditVE_Data_inwent_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_inwent_Tak_Nie_P).TabIndex = 31;
		EditVE_Data_inwent_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_inwent_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_inwent_Tak_Nie_P_Enter);
		((Control)EditVE_Data_inwent_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_inwent_Tak_Nie_P_Validated);
		// 
		// LabelDokumenty_roku_biez_
		// 
		LabelDokumenty_roku_biez_.AllowBreak = true;
		((Control)LabelDokumenty_roku_biez_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDokumenty_roku_biez_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDokumenty_roku_biez_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDokumenty_roku_biez_).Location = new System.Drawing.Point(395, 312);
		((Control)LabelDokumenty_roku_biez_).Name = "LabelDokumenty_roku_biez_";
		((Control)LabelDokumenty_roku_biez_).Size = new System.Drawing.Size(109, 13);
		((Control)LabelDokumenty_roku_biez_).TabIndex = 0;
		((Label)LabelDokumenty_roku_biez_).TabStop = false;
		((Control)LabelDokumenty_roku_biez_).Text = "Dokumenty roku bież.";
		// 
		// EditVE_Dokum_roku_biez_Tak_Nie_P
		// 
		EditVE_Dokum_roku_biez_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Dokum_roku_biez_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Dokum_roku_biez_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Dokum_roku_biez_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Location = new System.Drawing.Point(510, 312);
		EditVE_Dokum_roku_biez_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Name = "EditVE_Dokum_roku_biez_Tak_Nie_P";
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).TabIndex = 44;
		EditVE_Dokum_roku_biez_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Dokum_roku_biez_Tak_Nie_P_Enter);
		((Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Dokum_roku_biez_Tak_Nie_P_Validated);
		// 
		// LabelNazwa_mater_odp_
		// 
		LabelNazwa_mater_odp_.AllowBreak = true;
		((Control)LabelNazwa_mater_odp_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelNazwa_mater_odp_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelNazwa_mater_odp_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelNazwa_mater_odp_).Location = new System.Drawing.Point(15, 338);
		((Control)LabelNazwa_mater_odp_).Name = "LabelNazwa_mater_odp_";
		((Control)LabelNazwa_mater_odp_).Size = new System.Drawing.Size(91, 13);
		((Control)LabelNazwa_mater_odp_).TabIndex = 0;
		((Label)LabelNazwa_mater_odp_).TabStop = false;
		((Control)LabelNazwa_mater_odp_).Text = "Nazwa mater.odp.";
		// 
		// EditVE_Nazwa_mater_odp_Tak_Nie_P
		// 
		EditVE_Nazwa_mater_odp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Nazwa_mater_odp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Nazwa_mater_odp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Nazwa_mater_odp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Location = new System.Drawing.Point(115, 338);
		EditVE_Nazwa_mater_odp_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Name = "EditVE_Nazwa_mater_odp_Tak_Nie_P";
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).TabIndex = 19;
		EditVE_Nazwa_mater_odp_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Nazwa_mater_odp_Tak_Nie_P_Enter);
		((Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Nazwa_mater_odp_Tak_Nie_P_Validated);
		// 
		// LabelData_przeceny
		// 
		LabelData_przeceny.AllowBreak = true;
		((Control)LabelData_przeceny).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelData_przeceny).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelData_przeceny).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelData_przeceny).Location = new System.Drawing.Point(195, 338);
		((Control)LabelData_przeceny).Name = "LabelData_przeceny";
		((Control)LabelData_przeceny).Size = new System.Drawing.Size(74, 13);
		((Control)LabelData_przeceny).TabIndex = 0;
		((Label)LabelData_przeceny).TabStop = false;
		((Control)LabelData_przeceny).Text = "Data przeceny";
		// 
		// EditVE_Data_przeceny_Tak_Nie_P
		// 
		EditVE_Data_przeceny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Data_przeceny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Data_przeceny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Data_przeceny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Data_przeceny_Tak_Nie_P).Location = new System.Drawing.Point(305, 338);
		EditVE_Data_przeceny_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Data_przeceny_Tak_Nie_P).Name = "EditVE_Data_przeceny_Tak_Nie_P";
		((Control)EditVE_Data_przeceny_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Data_przeceny_Tak_Nie_P).TabIndex = 32;
		EditVE_Data_przeceny_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Data_przeceny_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Data_przeceny_Tak_Nie_P_Enter);
		((Control)EditVE_Data_przeceny_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Data_przeceny_Tak_Nie_P_Validated);
		// 
		// LabelNotatnik
		// 
		LabelNotatnik.AllowBreak = true;
		((Control)LabelNotatnik).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelNotatnik).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelNotatnik).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelNotatnik).Location = new System.Drawing.Point(395, 338);
		((Control)LabelNotatnik).Name = "LabelNotatnik";
		((Control)LabelNotatnik).Size = new System.Drawing.Size(45, 13);
		((Control)LabelNotatnik).TabIndex = 0;
		((Label)LabelNotatnik).TabStop = false;
		((Control)LabelNotatnik).Text = "Notatnik";
		// 
		// EditVE_Notatnik_Tak_Nie_P
		// 
		EditVE_Notatnik_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Notatnik_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Notatnik_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Notatnik_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Notatnik_Tak_Nie_P).Location = new System.Drawing.Point(510, 338);
		EditVE_Notatnik_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Notatnik_Tak_Nie_P).Name = "EditVE_Notatnik_Tak_Nie_P";
		((Control)EditVE_Notatnik_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Notatnik_Tak_Nie_P).TabIndex = 45;
		EditVE_Notatnik_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Notatnik_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Notatnik_Tak_Nie_P_Enter);
		((Control)EditVE_Notatnik_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Notatnik_Tak_Nie_P_Validated);
		// 
		// LabelDostawca
		// 
		LabelDostawca.AllowBreak = true;
		((Control)LabelDostawca).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelDostawca).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelDostawca).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelDostawca).Location = new System.Drawing.Point(15, 364);
		((Control)LabelDostawca).Name = "LabelDostawca";
		((Control)LabelDostawca).Size = new System.Drawing.Size(52, 13);
		((Control)LabelDostawca).TabIndex = 0;
		((Label)LabelDostawca).TabStop = false;
		((Control)LabelDostawca).Text = "Dostawca";
		// 
		// EditVE_Dostawca_Tak_Nie_P
		// 
		EditVE_Dostawca_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Dostawca_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Dostawca_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Dostawca_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Dostawca_Tak_Nie_P).Location = new System.Drawing.Point(115, 364);
		EditVE_Dostawca_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Dostawca_Tak_Nie_P).Name = "EditVE_Dostawca_Tak_Nie_P";
		((Control)EditVE_Dostawca_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Dostawca_Tak_Nie_P).TabIndex = 20;
		EditVE_Dostawca_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Dostawca_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Dostawca_Tak_Nie_P_Enter);
		((Control)EditVE_Dostawca_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Dostawca_Tak_Nie_P_Validated);
		// 
		// LabelWartosci_u_umorz_
		// 
		LabelWartosci_u_umorz_.AllowBreak = true;
		((Control)LabelWartosci_u_umorz_).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelWartosci_u_umorz_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelWartosci_u_umorz_).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelWartosci_u_umorz_).Location = new System.Drawing.Point(195, 364);
		((Control)LabelWartosci_u_umorz_).Name = "LabelWartosci_u_umorz_";
		((Control)LabelWartosci_u_umorz_).Size = new System.Drawing.Size(90, 13);
		((Control)LabelWartosci_u_umorz_).TabIndex = 0;
		((Label)LabelWartosci_u_umorz_).TabStop = false;
		((Control)LabelWartosci_u_umorz_).Text = "Wartości u umorz.";
		// 
		// EditVE_Wartosci_i_umorze_Tak_Nie_P
		// 
		EditVE_Wartosci_i_umorze_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Wartosci_i_umorze_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Wartosci_i_umorze_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Wartosci_i_umorze_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Location = new System.Drawing.Point(305, 364);
		EditVE_Wartosci_i_umorze_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Name = "EditVE_Wartosci_i_umorze_Tak_Nie_P";
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).TabIndex = 33;
		EditVE_Wartosci_i_umorze_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Wartosci_i_umorze_Tak_Nie_P_Enter);
		((Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Wartosci_i_umorze_Tak_Nie_P_Validated);
		// 
		// LabelOpis_pojazdu
		// 
		LabelOpis_pojazdu.AllowBreak = true;
		((Control)LabelOpis_pojazdu).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOpis_pojazdu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOpis_pojazdu).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOpis_pojazdu).Location = new System.Drawing.Point(395, 364);
		((Control)LabelOpis_pojazdu).Name = "LabelOpis_pojazdu";
		((Control)LabelOpis_pojazdu).Size = new System.Drawing.Size(66, 13);
		((Control)LabelOpis_pojazdu).TabIndex = 0;
		((Label)LabelOpis_pojazdu).TabStop = false;
		((Control)LabelOpis_pojazdu).Text = "Opis pojazdu";
		// 
		// EditVE_Opis_pojazdu_Tak_Nie_P
		// 
		EditVE_Opis_pojazdu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Opis_pojazdu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Opis_pojazdu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Opis_pojazdu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).Location = new System.Drawing.Point(510, 364);
		EditVE_Opis_pojazdu_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).Name = "EditVE_Opis_pojazdu_Tak_Nie_P";
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).TabIndex = 46;
		EditVE_Opis_pojazdu_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Opis_pojazdu_Tak_Nie_P_Enter);
		((Control)EditVE_Opis_pojazdu_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Opis_pojazdu_Tak_Nie_P_Validated);
		// 
		// LabelRodzaj_majatku
		// 
		LabelRodzaj_majatku.AllowBreak = true;
		((Control)LabelRodzaj_majatku).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelRodzaj_majatku).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelRodzaj_majatku).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelRodzaj_majatku).Location = new System.Drawing.Point(15, 390);
		((Control)LabelRodzaj_majatku).Name = "LabelRodzaj_majatku";
		((Control)LabelRodzaj_majatku).Size = new System.Drawing.Size(78, 13);
		((Control)LabelRodzaj_majatku).TabIndex = 0;
		((Label)LabelRodzaj_majatku).TabStop = false;
		((Control)LabelRodzaj_majatku).Text = "Rodzaj majątku";
		// 
		// EditVE_Rodzaj_maj_Tak_Nie_P
		// 
		EditVE_Rodzaj_maj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Rodzaj_maj_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Rodzaj_maj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Rodzaj_maj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).Location = new System.Drawing.Point(115, 390);
		EditVE_Rodzaj_maj_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).Name = "EditVE_Rodzaj_maj_Tak_Nie_P";
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).TabIndex = 21;
		EditVE_Rodzaj_maj_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Rodzaj_maj_Tak_Nie_P_Enter);
		((Control)EditVE_Rodzaj_maj_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Rodzaj_maj_Tak_Nie_P_Validated);
		// 
		// LabelOdpisy_fakt_ogolne
		// 
		LabelOdpisy_fakt_ogolne.AllowBreak = true;
		((Control)LabelOdpisy_fakt_ogolne).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOdpisy_fakt_ogolne).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOdpisy_fakt_ogolne).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOdpisy_fakt_ogolne).Location = new System.Drawing.Point(195, 390);
		((Control)LabelOdpisy_fakt_ogolne).Name = "LabelOdpisy_fakt_ogolne";
		((Control)LabelOdpisy_fakt_ogolne).Size = new System.Drawing.Size(92, 13);
		((Control)LabelOdpisy_fakt_ogolne).TabIndex = 0;
		((Label)LabelOdpisy_fakt_ogolne).TabStop = false;
		((Control)LabelOdpisy_fakt_ogolne).Text = "Odpisy fakt.ogólne";
		// 
		// EditVE_Odpisy_fak_ogolne_Tak_Nie_P
		// 
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Location = new System.Drawing.Point(305, 390);
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Name = "EditVE_Odpisy_fak_ogolne_Tak_Nie_P";
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).TabIndex = 34;
		EditVE_Odpisy_fak_ogolne_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Odpisy_fak_ogolne_Tak_Nie_P_Enter);
		((Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Odpisy_fak_ogolne_Tak_Nie_P_Validated);
		// 
		// LabelOpis_ubezpieczenia
		// 
		LabelOpis_ubezpieczenia.AllowBreak = true;
		((Control)LabelOpis_ubezpieczenia).BackColor = System.Drawing.SystemColors.ButtonFace;
		((Control)LabelOpis_ubezpieczenia).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)LabelOpis_ubezpieczenia).ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)LabelOpis_ubezpieczenia).Location = new System.Drawing.Point(395, 390);
		((Control)LabelOpis_ubezpieczenia).Name = "LabelOpis_ubezpieczenia";
		((Control)LabelOpis_ubezpieczenia).Size = new System.Drawing.Size(98, 13);
		((Control)LabelOpis_ubezpieczenia).TabIndex = 0;
		((Label)LabelOpis_ubezpieczenia).TabStop = false;
		((Control)LabelOpis_ubezpieczenia).Text = "Opis ubezpieczenia";
		// 
		// EditVE_Opis_ubezpiecz_Tak_Nie_P
		// 
		EditVE_Opis_ubezpiecz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Opis_ubezpiecz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Opis_ubezpiecz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		EditVE_Opis_ubezpiecz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Location = new System.Drawing.Point(510, 390);
		EditVE_Opis_ubezpiecz_Tak_Nie_P.Mask = "XXX";
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Name = "EditVE_Opis_ubezpiecz_Tak_Nie_P";
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Size = new System.Drawing.Size(30, 16);
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).TabIndex = 47;
		EditVE_Opis_ubezpiecz_Tak_Nie_P.TabStop = true;
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Enter += new System.EventHandler(EditVE_Opis_ubezpiecz_Tak_Nie_P_Enter);
		((Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Validated += new System.EventHandler(EditVE_Opis_ubezpiecz_Tak_Nie_P_Validated);
		// 
		// ButtonO_K_
		// 
		((Control)ButtonO_K_).BackColor = System.Drawing.SystemColors.Control;
		((Control)ButtonO_K_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
		((Control)ButtonO_K_).ForeColor = System.Drawing.SystemColors.ControlText;
		((Control)ButtonO_K_).Location = new System.Drawing.Point(490, 416);
		((Control)ButtonO_K_).Name = "ButtonO_K_";
		((Control)ButtonO_K_).Size = new System.Drawing.Size(96, 23);
		((Control)ButtonO_K_).TabIndex = 49;
		((Control)ButtonO_K_).Text = "O.K.";
		((Control)ButtonO_K_).Click += new System.EventHandler(ButtonO_K__Click);
		((Control)ButtonO_K_).Enter += new System.EventHandler(ButtonO_K__Enter);
		((Control)ButtonO_K_).Validated += new System.EventHandler(ButtonO_K__Validated);
		// 
		// recordFinalizeControl
		// 
		((Control)recordFinalizeControl).Location = new System.Drawing.Point(-500, -500);
		((Control)recordFinalizeControl).Name = "recordFinalizeControl";
		((Control)recordFinalizeControl).Size = new System.Drawing.Size(10, 20);
		((Control)recordFinalizeControl).TabIndex = 51;
		((Control)recordFinalizeControl).Enter += new System.EventHandler(recordFinalizeControl_Enter);
		// 
		// recordInitControl
		// 
		((Control)recordInitControl).Location = new System.Drawing.Point(-500, -500);
		((Control)recordInitControl).Name = "recordInitControl";
		((Control)recordInitControl).Size = new System.Drawing.Size(10, 20);
		((Control)recordInitControl).TabIndex = 0;
		// 
		// DopiszMod_
		// 
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		ClientSize = new System.Drawing.Size(608, 460);
		this.Controls.Add(ButtonO_K_);
		this.Controls.Add(EditVE_Opis_ubezpiecz_Tak_Nie_P);
		this.Controls.Add(LabelOpis_ubezpieczenia);
		this.Controls.Add(EditVE_Odpisy_fak_ogolne_Tak_Nie_P);
		this.Controls.Add(LabelOdpisy_fakt_ogolne);
		this.Controls.Add(EditVE_Rodzaj_maj_Tak_Nie_P);
		this.Controls.Add(LabelRodzaj_majatku);
		this.Controls.Add(EditVE_Opis_pojazdu_Tak_Nie_P);
		this.Controls.Add(LabelOpis_pojazdu);
		this.Controls.Add(EditVE_Wartosci_i_umorze_Tak_Nie_P);
		this.Controls.Add(LabelWartosci_u_umorz_);
		this.Controls.Add(EditVE_Dostawca_Tak_Nie_P);
		this.Controls.Add(LabelDostawca);
		this.Controls.Add(EditVE_Notatnik_Tak_Nie_P);
		this.Controls.Add(LabelNotatnik);
		this.Controls.Add(EditVE_Data_przeceny_Tak_Nie_P);
		this.Controls.Add(LabelData_przeceny);
		this.Controls.Add(EditVE_Nazwa_mater_odp_Tak_Nie_P);
		this.Controls.Add(LabelNazwa_mater_odp_);
		this.Controls.Add(EditVE_Dokum_roku_biez_Tak_Nie_P);
		this.Controls.Add(LabelDokumenty_roku_biez_);
		this.Controls.Add(EditVE_Data_inwent_Tak_Nie_P);
		this.Controls.Add(LabelData_inwentar_);
		this.Controls.Add(EditVE_Nazwa_stanowiska_Tak_Nie_P);
		this.Controls.Add(LabelNazwa_stanowiska);
		this.Controls.Add(EditVE_Dokum_roku_ubiegl_Tak_Nie_P);
		this.Controls.Add(LabelDokumenty_roku_ub_);
		this.Controls.Add(EditVE_Data_przyj_do_ekp_Tak_Nie_P);
		this.Controls.Add(LabelData_przyj_do_ekpl_);
		this.Controls.Add(EditVE_Nazwa_zakladu_Tak_Nie_P);
		this.Controls.Add(LabelNazwa_zakladu);
		this.Controls.Add(EditVE_Dokumenty_arch_Tak_Nie_P);
		this.Controls.Add(LabelDokumenty_archiwalne);
		this.Controls.Add(EditVE_Data_rozchodu_Tak_Nie_P);
		this.Controls.Add(LabelData_rozchodu);
		this.Controls.Add(EditVE_Pojemnosc_Tak_Nie_P);
		this.Controls.Add(LabelPojemnosc);
		this.Controls.Add(EditVE_Daty_cz_sklad_Tak_Nie_P);
		this.Controls.Add(LabelDaty_czesci_sklad_);
		this.Controls.Add(EditVE_Data_przychodu_Tak_Nie_P);
		this.Controls.Add(LabelData_przychodu);
		this.Controls.Add(EditVE_Kubatura_Tak_Nie_P);
		this.Controls.Add(LabelKubatura);
		this.Controls.Add(EditVE_Opis_cz_sklad_Tak_Nie_P);
		this.Controls.Add(LabelOpis_czesci_sklad_);
		this.Controls.Add(EditVE_Data_zakupu_Tak_Nie_P);
		this.Controls.Add(LabelData_zakupu);
		this.Controls.Add(EditVE_Powierchnia_Tak_Nie_P);
		this.Controls.Add(LabelPowierzchnia);
		this.Controls.Add(EditVE_Czesci_skladowe_Tak_Nie_P);
		this.Controls.Add(LabelCzesci_skladowe);
		this.Controls.Add(EditVE_Ilosc_kont_MPK_Tak_Nie_P);
		this.Controls.Add(LabelIlosc_kont_MPK);
		this.Controls.Add(EditVE_Inwenatr_Tak_Nie_P);
		this.Controls.Add(LabelInwentaryzacja);
		this.Controls.Add(EditVE_Dekretacja_kont_Tak_Nie_P);
		this.Controls.Add(LabelDekretacja_kont_MPK);
		this.Controls.Add(EditVE_Zezonowosc_Tak_Nie_P);
		this.Controls.Add(LabelSezonowosc);
		this.Controls.Add(EditVE_Wyposazenie_Tak_Nie_P);
		this.Controls.Add(LabelWyposazenie);
		this.Controls.Add(EditVE_Potencjalne_stawk_Tak_Nie_P);
		this.Controls.Add(LabelPotenc_stawki);
		this.Controls.Add(EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P);
		this.Controls.Add(LabelRodzaj_i_grupa_WNP);
		this.Controls.Add(EditVE_Konstr_Tak_Nie_P);
		this.Controls.Add(LabelKonstrukcja);
		this.Controls.Add(EditVE_Parametry_odpis_Tak_Nie_P);
		this.Controls.Add(LabelParametry_odpisow);
		this.Controls.Add(EditVE_Typ_Tak_Nie_P);
		this.Controls.Add(LabelTyp);
		this.Controls.Add(EditVE_Wymiar_Tak_Nie_P);
		this.Controls.Add(LabelWymiar);
		this.Controls.Add(EditVE_Odpisy_fakt_mies_Tak_Nie_P);
		this.Controls.Add(LabelOdpisy_fakt_mies_);
		this.Controls.Add(EditVE_Gosp_wykorz_Tak_Nie_P);
		this.Controls.Add(LabelGosp_wykorz_);
		this.Controls.Add(EditVE_Opis_Tak_Nie_P);
		this.Controls.Add(LabelOpis_kartoteki);
		this.Controls.Add(EditVE_Domyslny_Tak_Nie_P);
		this.Controls.Add(LabelDomyslna);
		this.Controls.Add(EditVE_Nazwa_Nazwa);
		this.Controls.Add(LabelNazwa);
		this.Controls.Add(EditVE_Opcja_Operator);
		this.Controls.Add(LabelSymbol);
		this.Controls.Add(EditEmpty_Name);
		this.Controls.Add(LabelOperator);
		this.Controls.Add(recordFinalizeControl);
		this.Controls.Add(recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(160, 70);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "DopiszMod_";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Edycja";
		this.Click += new System.EventHandler(DopiszMod__Click);
		this.Shown += new System.EventHandler(DopiszMod__Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
