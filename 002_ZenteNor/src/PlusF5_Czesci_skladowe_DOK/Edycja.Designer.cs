#pragma warning disable 108
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using RalsaDex;


#endregion

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
    public partial class Edycja : System.Windows.Forms.Form {

        private void InitializeComponent() {

            this.LabelNr_kol_ = new KMPRuntime.UI.WideLabel();
            this.Editv_NrKolCzSklad_NrCzSkl = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.LabelIlosc = new KMPRuntime.UI.WideLabel();
            this.Editv_ilosc = new KMPRuntime.UI.NumberEditor();
            this.LabelCena = new KMPRuntime.UI.WideLabel();
            this.Editv_cena_Cena = new KMPRuntime.UI.NumberEditor();
            this.LabelWartosc_brutto = new KMPRuntime.UI.WideLabel();
            this.Editv_wartosc_Cena = new KMPRuntime.UI.NumberEditor();
            this.LabelUmorzenie_dotychczasowe = new KMPRuntime.UI.WideLabel();
            this.Editv_umorzenie_Cena = new KMPRuntime.UI.NumberEditor();
            this.LabelRokMiesiac_produkcji = new KMPRuntime.UI.WideLabel();
            this.Editv_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.Editv_M_c_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelDostawca = new KMPRuntime.UI.WideLabel();
            this.Editv_dostawca_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.LabelNr_fabryczny = new KMPRuntime.UI.WideLabel();
            this.Editv_nr_fabr_NrFabr = new KMPRuntime.UI.TextEditor();
            this.LabelOpis = new KMPRuntime.UI.WideLabel();
            this.Editv_opis_1_S_Opis = new KMPRuntime.UI.TextEditor();
            this.Editv_opis_2_S_Opis = new KMPRuntime.UI.TextEditor();
            this.LabelData_zakupu = new KMPRuntime.UI.WideLabel();
            this.Editv_DzZak_Data = new KMPRuntime.UI.DateEditor();
            this.LabelData_przychodu = new KMPRuntime.UI.WideLabel();
            this.Editv_DzPrzych_Data = new KMPRuntime.UI.DateEditor();
            this.LabelData_przyj_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.Editv_DzEkspl_Data = new KMPRuntime.UI.DateEditor();
            this.LabelData_rozchodu = new KMPRuntime.UI.WideLabel();
            this.Editv_Dz_Rozch_Data = new KMPRuntime.UI.DateEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelNr_kol_
            // 
            this.LabelNr_kol_.AllowBreak = true;
            this.LabelNr_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNr_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_kol_.Location = new System.Drawing.Point(15, 13);
            this.LabelNr_kol_.Name = "LabelNr_kol_";
            this.LabelNr_kol_.Size = new System.Drawing.Size(45, 16);
            this.LabelNr_kol_.TabIndex = 0;
            this.LabelNr_kol_.TabStop = false;
            this.LabelNr_kol_.Text = "Nr kol.";
            // 
            // Editv_NrKolCzSklad_NrCzSkl
            // 
            this.Editv_NrKolCzSklad_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_NrKolCzSklad_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_NrKolCzSklad_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_NrKolCzSklad_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_NrKolCzSklad_NrCzSkl.Location = new System.Drawing.Point(185, 13);
            this.Editv_NrKolCzSklad_NrCzSkl.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Editv_NrKolCzSklad_NrCzSkl.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_NrKolCzSklad_NrCzSkl.Name = "Editv_NrKolCzSklad_NrCzSkl";
            this.Editv_NrKolCzSklad_NrCzSkl.Size = new System.Drawing.Size(35, 20);
            this.Editv_NrKolCzSklad_NrCzSkl.TabIndex = 7;
            this.Editv_NrKolCzSklad_NrCzSkl.TabStop = true;
            this.Editv_NrKolCzSklad_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_NrKolCzSklad_NrCzSkl.Enter += new System.EventHandler(this.Editv_NrKolCzSklad_NrCzSkl_Enter);
            this.Editv_NrKolCzSklad_NrCzSkl.Validated += new System.EventHandler(this.Editv_NrKolCzSklad_NrCzSkl_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(220, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "*";
            // 
            // LabelIlosc
            // 
            this.LabelIlosc.AllowBreak = true;
            this.LabelIlosc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIlosc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlosc.Location = new System.Drawing.Point(15, 39);
            this.LabelIlosc.Name = "LabelIlosc";
            this.LabelIlosc.Size = new System.Drawing.Size(35, 16);
            this.LabelIlosc.TabIndex = 0;
            this.LabelIlosc.TabStop = false;
            this.LabelIlosc.Text = "Ilość";
            // 
            // Editv_ilosc
            // 
            this.Editv_ilosc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_ilosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_ilosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_ilosc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_ilosc.Location = new System.Drawing.Point(185, 39);
            this.Editv_ilosc.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Editv_ilosc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_ilosc.Name = "Editv_ilosc";
            this.Editv_ilosc.Size = new System.Drawing.Size(51, 20);
            this.Editv_ilosc.TabIndex = 74;
            this.Editv_ilosc.TabStop = true;
            this.Editv_ilosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_ilosc.Enter += new System.EventHandler(this.Editv_ilosc_Enter);
            this.Editv_ilosc.Validated += new System.EventHandler(this.Editv_ilosc_Validated);
            // 
            // LabelCena
            // 
            this.LabelCena.AllowBreak = true;
            this.LabelCena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCena.Location = new System.Drawing.Point(15, 65);
            this.LabelCena.Name = "LabelCena";
            this.LabelCena.Size = new System.Drawing.Size(39, 16);
            this.LabelCena.TabIndex = 0;
            this.LabelCena.TabStop = false;
            this.LabelCena.Text = "Cena";
            // 
            // Editv_cena_Cena
            // 
            this.Editv_cena_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_cena_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_cena_Cena.DecimalPlaces = 2;
            this.Editv_cena_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_cena_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_cena_Cena.Location = new System.Drawing.Point(185, 65);
            this.Editv_cena_Cena.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.Editv_cena_Cena.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_cena_Cena.Name = "Editv_cena_Cena";
            this.Editv_cena_Cena.Size = new System.Drawing.Size(122, 20);
            this.Editv_cena_Cena.TabIndex = 81;
            this.Editv_cena_Cena.TabStop = true;
            this.Editv_cena_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_cena_Cena.ThousandsSeparator = true;
            this.Editv_cena_Cena.Enter += new System.EventHandler(this.Editv_cena_Cena_Enter);
            this.Editv_cena_Cena.Validated += new System.EventHandler(this.Editv_cena_Cena_Validated);
            // 
            // LabelWartosc_brutto
            // 
            this.LabelWartosc_brutto.AllowBreak = true;
            this.LabelWartosc_brutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWartosc_brutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWartosc_brutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWartosc_brutto.Location = new System.Drawing.Point(15, 91);
            this.LabelWartosc_brutto.Name = "LabelWartosc_brutto";
            this.LabelWartosc_brutto.Size = new System.Drawing.Size(92, 16);
            this.LabelWartosc_brutto.TabIndex = 0;
            this.LabelWartosc_brutto.TabStop = false;
            this.LabelWartosc_brutto.Text = "Wartość brutto";
            // 
            // Editv_wartosc_Cena
            // 
            this.Editv_wartosc_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_wartosc_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_wartosc_Cena.DecimalPlaces = 2;
            this.Editv_wartosc_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_wartosc_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_wartosc_Cena.Location = new System.Drawing.Point(185, 91);
            this.Editv_wartosc_Cena.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.Editv_wartosc_Cena.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_wartosc_Cena.Name = "Editv_wartosc_Cena";
            this.Editv_wartosc_Cena.Size = new System.Drawing.Size(122, 20);
            this.Editv_wartosc_Cena.TabIndex = 84;
            this.Editv_wartosc_Cena.TabStop = true;
            this.Editv_wartosc_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_wartosc_Cena.ThousandsSeparator = true;
            this.Editv_wartosc_Cena.Enter += new System.EventHandler(this.Editv_wartosc_Cena_Enter);
            this.Editv_wartosc_Cena.Validated += new System.EventHandler(this.Editv_wartosc_Cena_Validated);
            // 
            // LabelUmorzenie_dotychczasowe
            // 
            this.LabelUmorzenie_dotychczasowe.AllowBreak = true;
            this.LabelUmorzenie_dotychczasowe.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmorzenie_dotychczasowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmorzenie_dotychczasowe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmorzenie_dotychczasowe.Location = new System.Drawing.Point(15, 117);
            this.LabelUmorzenie_dotychczasowe.Name = "LabelUmorzenie_dotychczasowe";
            this.LabelUmorzenie_dotychczasowe.Size = new System.Drawing.Size(168, 16);
            this.LabelUmorzenie_dotychczasowe.TabIndex = 0;
            this.LabelUmorzenie_dotychczasowe.TabStop = false;
            this.LabelUmorzenie_dotychczasowe.Text = "Umorzenie dotychczasowe";
            // 
            // Editv_umorzenie_Cena
            // 
            this.Editv_umorzenie_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_umorzenie_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_umorzenie_Cena.DecimalPlaces = 2;
            this.Editv_umorzenie_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_umorzenie_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_umorzenie_Cena.Location = new System.Drawing.Point(185, 117);
            this.Editv_umorzenie_Cena.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.Editv_umorzenie_Cena.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_umorzenie_Cena.Name = "Editv_umorzenie_Cena";
            this.Editv_umorzenie_Cena.Size = new System.Drawing.Size(122, 20);
            this.Editv_umorzenie_Cena.TabIndex = 96;
            this.Editv_umorzenie_Cena.TabStop = true;
            this.Editv_umorzenie_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_umorzenie_Cena.ThousandsSeparator = true;
            this.Editv_umorzenie_Cena.Enter += new System.EventHandler(this.Editv_umorzenie_Cena_Enter);
            this.Editv_umorzenie_Cena.Validated += new System.EventHandler(this.Editv_umorzenie_Cena_Validated);
            // 
            // LabelRokMiesiac_produkcji
            // 
            this.LabelRokMiesiac_produkcji.AllowBreak = true;
            this.LabelRokMiesiac_produkcji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokMiesiac_produkcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokMiesiac_produkcji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokMiesiac_produkcji.Location = new System.Drawing.Point(15, 143);
            this.LabelRokMiesiac_produkcji.Name = "LabelRokMiesiac_produkcji";
            this.LabelRokMiesiac_produkcji.Size = new System.Drawing.Size(142, 16);
            this.LabelRokMiesiac_produkcji.TabIndex = 0;
            this.LabelRokMiesiac_produkcji.TabStop = false;
            this.LabelRokMiesiac_produkcji.Text = "Rok/Miesiąc produkcji";
            // 
            // Editv_Rok_Rok
            // 
            this.Editv_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Rok_Rok.Location = new System.Drawing.Point(185, 143);
            this.Editv_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Editv_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_Rok_Rok.Name = "Editv_Rok_Rok";
            this.Editv_Rok_Rok.Size = new System.Drawing.Size(42, 20);
            this.Editv_Rok_Rok.TabIndex = 105;
            this.Editv_Rok_Rok.TabStop = true;
            this.Editv_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_Rok_Rok.Enter += new System.EventHandler(this.Editv_Rok_Rok_Enter);
            this.Editv_Rok_Rok.Validated += new System.EventHandler(this.Editv_Rok_Rok_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(225, 143);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = "/";
            // 
            // Editv_M_c_Miesiac
            // 
            this.Editv_M_c_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_M_c_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_M_c_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_M_c_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_M_c_Miesiac.Location = new System.Drawing.Point(235, 143);
            this.Editv_M_c_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Editv_M_c_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_M_c_Miesiac.Name = "Editv_M_c_Miesiac";
            this.Editv_M_c_Miesiac.Size = new System.Drawing.Size(28, 20);
            this.Editv_M_c_Miesiac.TabIndex = 106;
            this.Editv_M_c_Miesiac.TabStop = true;
            this.Editv_M_c_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_M_c_Miesiac.Enter += new System.EventHandler(this.Editv_M_c_Miesiac_Enter);
            this.Editv_M_c_Miesiac.Validated += new System.EventHandler(this.Editv_M_c_Miesiac_Validated);
            // 
            // LabelDostawca
            // 
            this.LabelDostawca.AllowBreak = true;
            this.LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDostawca.Location = new System.Drawing.Point(15, 169);
            this.LabelDostawca.Name = "LabelDostawca";
            this.LabelDostawca.Size = new System.Drawing.Size(68, 16);
            this.LabelDostawca.TabIndex = 0;
            this.LabelDostawca.TabStop = false;
            this.LabelDostawca.Text = "Dostawca";
            // 
            // Editv_dostawca_Konto_anal_
            // 
            this.Editv_dostawca_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_dostawca_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_dostawca_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_dostawca_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_dostawca_Konto_anal_.HasPadding = true;
            this.Editv_dostawca_Konto_anal_.Location = new System.Drawing.Point(185, 169);
            this.Editv_dostawca_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Editv_dostawca_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_dostawca_Konto_anal_.Name = "Editv_dostawca_Konto_anal_";
            this.Editv_dostawca_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.Editv_dostawca_Konto_anal_.TabIndex = 110;
            this.Editv_dostawca_Konto_anal_.TabStop = true;
            this.Editv_dostawca_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_dostawca_Konto_anal_.Enter += new System.EventHandler(this.Editv_dostawca_Konto_anal__Enter);
            this.Editv_dostawca_Konto_anal_.Validated += new System.EventHandler(this.Editv_dostawca_Konto_anal__Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(15, 195);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(48, 16);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // Editv_nazwa_NZ_asortymentu
            // 
            this.Editv_nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_NZ_asortymentu.Location = new System.Drawing.Point(185, 195);
            this.Editv_nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.Editv_nazwa_NZ_asortymentu.Name = "Editv_nazwa_NZ_asortymentu";
            this.Editv_nazwa_NZ_asortymentu.Size = new System.Drawing.Size(331, 20);
            this.Editv_nazwa_NZ_asortymentu.TabIndex = 119;
            this.Editv_nazwa_NZ_asortymentu.TabStop = true;
            this.Editv_nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.Editv_nazwa_NZ_asortymentu_Enter);
            this.Editv_nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.Editv_nazwa_NZ_asortymentu_Validated);
            // 
            // LabelNr_fabryczny
            // 
            this.LabelNr_fabryczny.AllowBreak = true;
            this.LabelNr_fabryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_fabryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNr_fabryczny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_fabryczny.Location = new System.Drawing.Point(15, 221);
            this.LabelNr_fabryczny.Name = "LabelNr_fabryczny";
            this.LabelNr_fabryczny.Size = new System.Drawing.Size(81, 16);
            this.LabelNr_fabryczny.TabIndex = 0;
            this.LabelNr_fabryczny.TabStop = false;
            this.LabelNr_fabryczny.Text = "Nr fabryczny";
            // 
            // Editv_nr_fabr_NrFabr
            // 
            this.Editv_nr_fabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nr_fabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nr_fabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_nr_fabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nr_fabr_NrFabr.Location = new System.Drawing.Point(185, 221);
            this.Editv_nr_fabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.Editv_nr_fabr_NrFabr.Name = "Editv_nr_fabr_NrFabr";
            this.Editv_nr_fabr_NrFabr.Size = new System.Drawing.Size(171, 20);
            this.Editv_nr_fabr_NrFabr.TabIndex = 120;
            this.Editv_nr_fabr_NrFabr.TabStop = true;
            this.Editv_nr_fabr_NrFabr.Enter += new System.EventHandler(this.Editv_nr_fabr_NrFabr_Enter);
            this.Editv_nr_fabr_NrFabr.Validated += new System.EventHandler(this.Editv_nr_fabr_NrFabr_Validated);
            // 
            // LabelOpis
            // 
            this.LabelOpis.AllowBreak = true;
            this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis.Location = new System.Drawing.Point(15, 247);
            this.LabelOpis.Name = "LabelOpis";
            this.LabelOpis.Size = new System.Drawing.Size(35, 16);
            this.LabelOpis.TabIndex = 0;
            this.LabelOpis.TabStop = false;
            this.LabelOpis.Text = "Opis";
            // 
            // Editv_opis_1_S_Opis
            // 
            this.Editv_opis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_opis_1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_opis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_opis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_opis_1_S_Opis.Location = new System.Drawing.Point(185, 247);
            this.Editv_opis_1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_opis_1_S_Opis.Name = "Editv_opis_1_S_Opis";
            this.Editv_opis_1_S_Opis.Size = new System.Drawing.Size(491, 20);
            this.Editv_opis_1_S_Opis.TabIndex = 121;
            this.Editv_opis_1_S_Opis.TabStop = true;
            this.Editv_opis_1_S_Opis.Enter += new System.EventHandler(this.Editv_opis_1_S_Opis_Enter);
            this.Editv_opis_1_S_Opis.Validated += new System.EventHandler(this.Editv_opis_1_S_Opis_Validated);
            // 
            // Editv_opis_2_S_Opis
            // 
            this.Editv_opis_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_opis_2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_opis_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_opis_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_opis_2_S_Opis.Location = new System.Drawing.Point(185, 265);
            this.Editv_opis_2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_opis_2_S_Opis.Name = "Editv_opis_2_S_Opis";
            this.Editv_opis_2_S_Opis.Size = new System.Drawing.Size(491, 20);
            this.Editv_opis_2_S_Opis.TabIndex = 122;
            this.Editv_opis_2_S_Opis.TabStop = true;
            this.Editv_opis_2_S_Opis.Enter += new System.EventHandler(this.Editv_opis_2_S_Opis_Enter);
            this.Editv_opis_2_S_Opis.Validated += new System.EventHandler(this.Editv_opis_2_S_Opis_Validated);
            // 
            // LabelData_zakupu
            // 
            this.LabelData_zakupu.AllowBreak = true;
            this.LabelData_zakupu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_zakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelData_zakupu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_zakupu.Location = new System.Drawing.Point(15, 286);
            this.LabelData_zakupu.Name = "LabelData_zakupu";
            this.LabelData_zakupu.Size = new System.Drawing.Size(82, 16);
            this.LabelData_zakupu.TabIndex = 0;
            this.LabelData_zakupu.TabStop = false;
            this.LabelData_zakupu.Text = "Data zakupu";
            // 
            // Editv_DzZak_Data
            // 
            this.Editv_DzZak_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_DzZak_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_DzZak_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_DzZak_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_DzZak_Data.Location = new System.Drawing.Point(185, 286);
            this.Editv_DzZak_Data.Name = "Editv_DzZak_Data";
            this.Editv_DzZak_Data.Size = new System.Drawing.Size(91, 20);
            this.Editv_DzZak_Data.TabIndex = 124;
            this.Editv_DzZak_Data.TabStop = true;
            this.Editv_DzZak_Data.Enter += new System.EventHandler(this.Editv_DzZak_Data_Enter);
            this.Editv_DzZak_Data.Validated += new System.EventHandler(this.Editv_DzZak_Data_Validated);
            // 
            // LabelData_przychodu
            // 
            this.LabelData_przychodu.AllowBreak = true;
            this.LabelData_przychodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_przychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelData_przychodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_przychodu.Location = new System.Drawing.Point(15, 312);
            this.LabelData_przychodu.Name = "LabelData_przychodu";
            this.LabelData_przychodu.Size = new System.Drawing.Size(101, 16);
            this.LabelData_przychodu.TabIndex = 0;
            this.LabelData_przychodu.TabStop = false;
            this.LabelData_przychodu.Text = "Data przychodu";
            // 
            // Editv_DzPrzych_Data
            // 
            this.Editv_DzPrzych_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_DzPrzych_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_DzPrzych_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_DzPrzych_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_DzPrzych_Data.Location = new System.Drawing.Point(185, 312);
            this.Editv_DzPrzych_Data.Name = "Editv_DzPrzych_Data";
            this.Editv_DzPrzych_Data.Size = new System.Drawing.Size(91, 20);
            this.Editv_DzPrzych_Data.TabIndex = 127;
            this.Editv_DzPrzych_Data.TabStop = true;
            this.Editv_DzPrzych_Data.Enter += new System.EventHandler(this.Editv_DzPrzych_Data_Enter);
            this.Editv_DzPrzych_Data.Validated += new System.EventHandler(this.Editv_DzPrzych_Data_Validated);
            // 
            // LabelData_przyj_do_ekspl_
            // 
            this.LabelData_przyj_do_ekspl_.AllowBreak = true;
            this.LabelData_przyj_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_przyj_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelData_przyj_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_przyj_do_ekspl_.Location = new System.Drawing.Point(15, 338);
            this.LabelData_przyj_do_ekspl_.Name = "LabelData_przyj_do_ekspl_";
            this.LabelData_przyj_do_ekspl_.Size = new System.Drawing.Size(125, 16);
            this.LabelData_przyj_do_ekspl_.TabIndex = 0;
            this.LabelData_przyj_do_ekspl_.TabStop = false;
            this.LabelData_przyj_do_ekspl_.Text = "Data przyj.do ekspl.";
            // 
            // Editv_DzEkspl_Data
            // 
            this.Editv_DzEkspl_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_DzEkspl_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_DzEkspl_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_DzEkspl_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_DzEkspl_Data.Location = new System.Drawing.Point(185, 338);
            this.Editv_DzEkspl_Data.Name = "Editv_DzEkspl_Data";
            this.Editv_DzEkspl_Data.Size = new System.Drawing.Size(91, 20);
            this.Editv_DzEkspl_Data.TabIndex = 130;
            this.Editv_DzEkspl_Data.TabStop = true;
            this.Editv_DzEkspl_Data.Enter += new System.EventHandler(this.Editv_DzEkspl_Data_Enter);
            this.Editv_DzEkspl_Data.Validated += new System.EventHandler(this.Editv_DzEkspl_Data_Validated);
            // 
            // LabelData_rozchodu
            // 
            this.LabelData_rozchodu.AllowBreak = true;
            this.LabelData_rozchodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_rozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelData_rozchodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_rozchodu.Location = new System.Drawing.Point(15, 364);
            this.LabelData_rozchodu.Name = "LabelData_rozchodu";
            this.LabelData_rozchodu.Size = new System.Drawing.Size(94, 16);
            this.LabelData_rozchodu.TabIndex = 0;
            this.LabelData_rozchodu.TabStop = false;
            this.LabelData_rozchodu.Text = "Data rozchodu";
            // 
            // Editv_Dz_Rozch_Data
            // 
            this.Editv_Dz_Rozch_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Dz_Rozch_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_Dz_Rozch_Data.Enabled = false;
            this.Editv_Dz_Rozch_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_Dz_Rozch_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Dz_Rozch_Data.Location = new System.Drawing.Point(185, 364);
            this.Editv_Dz_Rozch_Data.Name = "Editv_Dz_Rozch_Data";
            this.Editv_Dz_Rozch_Data.Size = new System.Drawing.Size(91, 20);
            this.Editv_Dz_Rozch_Data.TabIndex = 133;
            this.Editv_Dz_Rozch_Data.TabStop = false;
            this.Editv_Dz_Rozch_Data.Enter += new System.EventHandler(this.Editv_Dz_Rozch_Data_Enter);
            this.Editv_Dz_Rozch_Data.Validated += new System.EventHandler(this.Editv_Dz_Rozch_Data_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(355, 364);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(54, 28);
            this.ButtonO_K_.TabIndex = 141;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(470, 364);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(59, 28);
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
            this.recordFinalizeControl.TabIndex = 144;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Edycja
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(725, 401);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_Dz_Rozch_Data);
            this.Controls.Add(this.LabelData_rozchodu);
            this.Controls.Add(this.Editv_DzEkspl_Data);
            this.Controls.Add(this.LabelData_przyj_do_ekspl_);
            this.Controls.Add(this.Editv_DzPrzych_Data);
            this.Controls.Add(this.LabelData_przychodu);
            this.Controls.Add(this.Editv_DzZak_Data);
            this.Controls.Add(this.LabelData_zakupu);
            this.Controls.Add(this.Editv_opis_2_S_Opis);
            this.Controls.Add(this.Editv_opis_1_S_Opis);
            this.Controls.Add(this.LabelOpis);
            this.Controls.Add(this.Editv_nr_fabr_NrFabr);
            this.Controls.Add(this.LabelNr_fabryczny);
            this.Controls.Add(this.Editv_nazwa_NZ_asortymentu);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_dostawca_Konto_anal_);
            this.Controls.Add(this.LabelDostawca);
            this.Controls.Add(this.Editv_M_c_Miesiac);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.Editv_Rok_Rok);
            this.Controls.Add(this.LabelRokMiesiac_produkcji);
            this.Controls.Add(this.Editv_umorzenie_Cena);
            this.Controls.Add(this.LabelUmorzenie_dotychczasowe);
            this.Controls.Add(this.Editv_wartosc_Cena);
            this.Controls.Add(this.LabelWartosc_brutto);
            this.Controls.Add(this.Editv_cena_Cena);
            this.Controls.Add(this.LabelCena);
            this.Controls.Add(this.Editv_ilosc);
            this.Controls.Add(this.LabelIlosc);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.Editv_NrKolCzSklad_NrCzSkl);
            this.Controls.Add(this.LabelNr_kol_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(122, 34);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Edycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.Edycja_Click);
            this.Shown += new System.EventHandler(this.Edycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
