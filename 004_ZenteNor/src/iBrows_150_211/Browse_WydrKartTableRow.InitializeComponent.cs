using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211 {
	public partial class Browse_WydrKartTableRow : System.Windows.Forms.UserControl {
	
		/// <summary>InitializeComponent</summary>
		private void InitializeComponent() {
			EdittableWydrKart_Operator_Operator = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_SymbolWydr_Operator = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Nazwa_Nazwa = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OpisKart_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Wymiar_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Konstr_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Wyposaz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Powierzchnia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Kubatura_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Pojemnosc_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Dostawca_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_RodzMaj_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_GospWyk_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Typ_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Sezonowosc_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataZakupu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataRozchodu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataInwent_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_ParametryOdp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_PotencStawki_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_CzSklad_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DokumentyArch_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_Notatnik_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableWydrKart_OpisUbezp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			//
			//EdittableWydrKart_Operator_Operator
			//
EdittableWydrKart_Operator_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Operator_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Operator_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Operator_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Operator_Operator.Location = new System.Drawing.Point(5, 3);
			EdittableWydrKart_Operator_Operator.Mask = "UUUUUUUUUU";
			EdittableWydrKart_Operator_Operator.Name = "EdittableWydrKart_Operator_Operator";
			EdittableWydrKart_Operator_Operator.ReadOnly = true;
			EdittableWydrKart_Operator_Operator.Size = new System.Drawing.Size(85, 13);
			EdittableWydrKart_Operator_Operator.TabIndex = 1;
			EdittableWydrKart_Operator_Operator.TabStop = true;
			EdittableWydrKart_Operator_Operator.Enter += new System.EventHandler(this.EdittableWydrKart_Operator_Operator_Enter);
			EdittableWydrKart_Operator_Operator.Validated += new System.EventHandler(this.EdittableWydrKart_Operator_Operator_Validated);
//
			//EdittableWydrKart_SymbolWydr_Operator
			//
EdittableWydrKart_SymbolWydr_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_SymbolWydr_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_SymbolWydr_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_SymbolWydr_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_SymbolWydr_Operator.Location = new System.Drawing.Point(100, 3);
			EdittableWydrKart_SymbolWydr_Operator.Mask = "UUUUUUUUUU";
			EdittableWydrKart_SymbolWydr_Operator.Name = "EdittableWydrKart_SymbolWydr_Operator";
			EdittableWydrKart_SymbolWydr_Operator.ReadOnly = true;
			EdittableWydrKart_SymbolWydr_Operator.Size = new System.Drawing.Size(85, 13);
			EdittableWydrKart_SymbolWydr_Operator.TabIndex = 2;
			EdittableWydrKart_SymbolWydr_Operator.TabStop = true;
			EdittableWydrKart_SymbolWydr_Operator.Enter += new System.EventHandler(this.EdittableWydrKart_SymbolWydr_Operator_Enter);
			EdittableWydrKart_SymbolWydr_Operator.Validated += new System.EventHandler(this.EdittableWydrKart_SymbolWydr_Operator_Validated);
//
			//EdittableWydrKart_Nazwa_Nazwa
			//
EdittableWydrKart_Nazwa_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Nazwa_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Nazwa_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Nazwa_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Nazwa_Nazwa.Location = new System.Drawing.Point(195, 3);
			EdittableWydrKart_Nazwa_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableWydrKart_Nazwa_Nazwa.Name = "EdittableWydrKart_Nazwa_Nazwa";
			EdittableWydrKart_Nazwa_Nazwa.ReadOnly = true;
			EdittableWydrKart_Nazwa_Nazwa.Size = new System.Drawing.Size(215, 13);
			EdittableWydrKart_Nazwa_Nazwa.TabIndex = 3;
			EdittableWydrKart_Nazwa_Nazwa.TabStop = true;
			EdittableWydrKart_Nazwa_Nazwa.Enter += new System.EventHandler(this.EdittableWydrKart_Nazwa_Nazwa_Enter);
			EdittableWydrKart_Nazwa_Nazwa.Validated += new System.EventHandler(this.EdittableWydrKart_Nazwa_Nazwa_Validated);
//
			//EdittableWydrKart_CzyDomyslny_Tak_Nie_P
			//
EdittableWydrKart_CzyDomyslny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Location = new System.Drawing.Point(420, 3);
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Name = "EdittableWydrKart_CzyDomyslny_Tak_Nie_P";
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.TabIndex = 4;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P_Enter);
			EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OpisKart_Tak_Nie_P
			//
EdittableWydrKart_OpisKart_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OpisKart_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OpisKart_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OpisKart_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OpisKart_Tak_Nie_P.Location = new System.Drawing.Point(498, 3);
			EdittableWydrKart_OpisKart_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OpisKart_Tak_Nie_P.Name = "EdittableWydrKart_OpisKart_Tak_Nie_P";
			EdittableWydrKart_OpisKart_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OpisKart_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OpisKart_Tak_Nie_P.TabIndex = 5;
			EdittableWydrKart_OpisKart_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OpisKart_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OpisKart_Tak_Nie_P_Enter);
			EdittableWydrKart_OpisKart_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OpisKart_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Wymiar_Tak_Nie_P
			//
EdittableWydrKart_Wymiar_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Wymiar_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Wymiar_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Wymiar_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Wymiar_Tak_Nie_P.Location = new System.Drawing.Point(552, 3);
			EdittableWydrKart_Wymiar_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Wymiar_Tak_Nie_P.Name = "EdittableWydrKart_Wymiar_Tak_Nie_P";
			EdittableWydrKart_Wymiar_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Wymiar_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Wymiar_Tak_Nie_P.TabIndex = 6;
			EdittableWydrKart_Wymiar_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Wymiar_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Wymiar_Tak_Nie_P_Enter);
			EdittableWydrKart_Wymiar_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Wymiar_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Konstr_Tak_Nie_P
			//
EdittableWydrKart_Konstr_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Konstr_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Konstr_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Konstr_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Konstr_Tak_Nie_P.Location = new System.Drawing.Point(602, 3);
			EdittableWydrKart_Konstr_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Konstr_Tak_Nie_P.Name = "EdittableWydrKart_Konstr_Tak_Nie_P";
			EdittableWydrKart_Konstr_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Konstr_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Konstr_Tak_Nie_P.TabIndex = 7;
			EdittableWydrKart_Konstr_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Konstr_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Konstr_Tak_Nie_P_Enter);
			EdittableWydrKart_Konstr_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Konstr_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Wyposaz_Tak_Nie_P
			//
EdittableWydrKart_Wyposaz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Wyposaz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Location = new System.Drawing.Point(650, 3);
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Name = "EdittableWydrKart_Wyposaz_Tak_Nie_P";
			EdittableWydrKart_Wyposaz_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Wyposaz_Tak_Nie_P.TabIndex = 8;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Wyposaz_Tak_Nie_P_Enter);
			EdittableWydrKart_Wyposaz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Wyposaz_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Inwentaryzacja_Tak_Nie_P
			//
EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Location = new System.Drawing.Point(709, 3);
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Name = "EdittableWydrKart_Inwentaryzacja_Tak_Nie_P";
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.TabIndex = 9;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P_Enter);
			EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Powierzchnia_Tak_Nie_P
			//
EdittableWydrKart_Powierzchnia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Location = new System.Drawing.Point(795, 3);
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Name = "EdittableWydrKart_Powierzchnia_Tak_Nie_P";
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.TabIndex = 10;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Powierzchnia_Tak_Nie_P_Enter);
			EdittableWydrKart_Powierzchnia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Powierzchnia_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Kubatura_Tak_Nie_P
			//
EdittableWydrKart_Kubatura_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Kubatura_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Kubatura_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Kubatura_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Kubatura_Tak_Nie_P.Location = new System.Drawing.Point(872, 3);
			EdittableWydrKart_Kubatura_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Kubatura_Tak_Nie_P.Name = "EdittableWydrKart_Kubatura_Tak_Nie_P";
			EdittableWydrKart_Kubatura_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Kubatura_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Kubatura_Tak_Nie_P.TabIndex = 11;
			EdittableWydrKart_Kubatura_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Kubatura_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Kubatura_Tak_Nie_P_Enter);
			EdittableWydrKart_Kubatura_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Kubatura_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Pojemnosc_Tak_Nie_P
			//
EdittableWydrKart_Pojemnosc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Location = new System.Drawing.Point(930, 3);
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Name = "EdittableWydrKart_Pojemnosc_Tak_Nie_P";
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.TabIndex = 12;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Pojemnosc_Tak_Nie_P_Enter);
			EdittableWydrKart_Pojemnosc_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Pojemnosc_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_NazwaZakladu_Tak_Nie_P
			//
EdittableWydrKart_NazwaZakladu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Location = new System.Drawing.Point(998, 3);
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Name = "EdittableWydrKart_NazwaZakladu_Tak_Nie_P";
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.TabIndex = 13;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P_Enter);
			EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_NazwaStankosz_Tak_Nie_P
			//
EdittableWydrKart_NazwaStankosz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Location = new System.Drawing.Point(1085, 3);
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Name = "EdittableWydrKart_NazwaStankosz_Tak_Nie_P";
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.TabIndex = 14;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P_Enter);
			EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_NazwaMatOdp_Tak_Nie_P
			//
EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Location = new System.Drawing.Point(1178, 3);
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Name = "EdittableWydrKart_NazwaMatOdp_Tak_Nie_P";
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.TabIndex = 15;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P_Enter);
			EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Dostawca_Tak_Nie_P
			//
EdittableWydrKart_Dostawca_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Dostawca_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Dostawca_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Dostawca_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Dostawca_Tak_Nie_P.Location = new System.Drawing.Point(1264, 3);
			EdittableWydrKart_Dostawca_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Dostawca_Tak_Nie_P.Name = "EdittableWydrKart_Dostawca_Tak_Nie_P";
			EdittableWydrKart_Dostawca_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Dostawca_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Dostawca_Tak_Nie_P.TabIndex = 16;
			EdittableWydrKart_Dostawca_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Dostawca_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Dostawca_Tak_Nie_P_Enter);
			EdittableWydrKart_Dostawca_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Dostawca_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_RodzMaj_Tak_Nie_P
			//
EdittableWydrKart_RodzMaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_RodzMaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Location = new System.Drawing.Point(1326, 3);
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Name = "EdittableWydrKart_RodzMaj_Tak_Nie_P";
			EdittableWydrKart_RodzMaj_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_RodzMaj_Tak_Nie_P.TabIndex = 17;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_RodzMaj_Tak_Nie_P_Enter);
			EdittableWydrKart_RodzMaj_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_RodzMaj_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_GospWyk_Tak_Nie_P
			//
EdittableWydrKart_GospWyk_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_GospWyk_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_GospWyk_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_GospWyk_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_GospWyk_Tak_Nie_P.Location = new System.Drawing.Point(1384, 3);
			EdittableWydrKart_GospWyk_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_GospWyk_Tak_Nie_P.Name = "EdittableWydrKart_GospWyk_Tak_Nie_P";
			EdittableWydrKart_GospWyk_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_GospWyk_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_GospWyk_Tak_Nie_P.TabIndex = 18;
			EdittableWydrKart_GospWyk_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_GospWyk_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_GospWyk_Tak_Nie_P_Enter);
			EdittableWydrKart_GospWyk_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_GospWyk_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Typ_Tak_Nie_P
			//
EdittableWydrKart_Typ_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Typ_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Typ_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Typ_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Typ_Tak_Nie_P.Location = new System.Drawing.Point(1446, 3);
			EdittableWydrKart_Typ_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Typ_Tak_Nie_P.Name = "EdittableWydrKart_Typ_Tak_Nie_P";
			EdittableWydrKart_Typ_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Typ_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Typ_Tak_Nie_P.TabIndex = 19;
			EdittableWydrKart_Typ_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Typ_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Typ_Tak_Nie_P_Enter);
			EdittableWydrKart_Typ_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Typ_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P
			//
EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Location = new System.Drawing.Point(1479, 3);
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Name = "EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P";
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.TabIndex = 20;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P_Enter);
			EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Sezonowosc_Tak_Nie_P
			//
EdittableWydrKart_Sezonowosc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Location = new System.Drawing.Point(1585, 3);
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Name = "EdittableWydrKart_Sezonowosc_Tak_Nie_P";
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.TabIndex = 21;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Sezonowosc_Tak_Nie_P_Enter);
			EdittableWydrKart_Sezonowosc_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Sezonowosc_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_IloscKontMPK_Tak_Nie_P
			//
EdittableWydrKart_IloscKontMPK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Location = new System.Drawing.Point(1661, 3);
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Name = "EdittableWydrKart_IloscKontMPK_Tak_Nie_P";
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.TabIndex = 22;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P_Enter);
			EdittableWydrKart_IloscKontMPK_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataZakupu_Tak_Nie_P
			//
EdittableWydrKart_DataZakupu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataZakupu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Location = new System.Drawing.Point(1744, 3);
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Name = "EdittableWydrKart_DataZakupu_Tak_Nie_P";
			EdittableWydrKart_DataZakupu_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataZakupu_Tak_Nie_P.TabIndex = 23;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataZakupu_Tak_Nie_P_Enter);
			EdittableWydrKart_DataZakupu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataZakupu_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataPrzychodu_Tak_Nie_P
			//
EdittableWydrKart_DataPrzychodu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Location = new System.Drawing.Point(1819, 3);
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Name = "EdittableWydrKart_DataPrzychodu_Tak_Nie_P";
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.TabIndex = 24;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P_Enter);
			EdittableWydrKart_DataPrzychodu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataRozchodu_Tak_Nie_P
			//
EdittableWydrKart_DataRozchodu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Location = new System.Drawing.Point(1906, 3);
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Name = "EdittableWydrKart_DataRozchodu_Tak_Nie_P";
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.TabIndex = 25;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataRozchodu_Tak_Nie_P_Enter);
			EdittableWydrKart_DataRozchodu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataRozchodu_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P
			//
EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Location = new System.Drawing.Point(1994, 3);
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Name = "EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P";
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.TabIndex = 26;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P_Enter);
			EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataInwent_Tak_Nie_P
			//
EdittableWydrKart_DataInwent_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataInwent_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataInwent_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataInwent_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataInwent_Tak_Nie_P.Location = new System.Drawing.Point(2094, 3);
			EdittableWydrKart_DataInwent_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataInwent_Tak_Nie_P.Name = "EdittableWydrKart_DataInwent_Tak_Nie_P";
			EdittableWydrKart_DataInwent_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataInwent_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataInwent_Tak_Nie_P.TabIndex = 27;
			EdittableWydrKart_DataInwent_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataInwent_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataInwent_Tak_Nie_P_Enter);
			EdittableWydrKart_DataInwent_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataInwent_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DataPrzeceny_Tak_Nie_P
			//
EdittableWydrKart_DataPrzeceny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Location = new System.Drawing.Point(2164, 3);
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Name = "EdittableWydrKart_DataPrzeceny_Tak_Nie_P";
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.TabIndex = 28;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P_Enter);
			EdittableWydrKart_DataPrzeceny_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P
			//
EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Location = new System.Drawing.Point(2246, 3);
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Name = "EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P";
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.TabIndex = 29;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P_Enter);
			EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P
			//
EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Location = new System.Drawing.Point(2356, 3);
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Name = "EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P";
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.TabIndex = 30;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P_Enter);
			EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P
			//
EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Location = new System.Drawing.Point(2459, 3);
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Name = "EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P";
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.TabIndex = 31;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P_Enter);
			EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_ParametryOdp_Tak_Nie_P
			//
EdittableWydrKart_ParametryOdp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Location = new System.Drawing.Point(2549, 3);
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Name = "EdittableWydrKart_ParametryOdp_Tak_Nie_P";
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.TabIndex = 32;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_ParametryOdp_Tak_Nie_P_Enter);
			EdittableWydrKart_ParametryOdp_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_ParametryOdp_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_PotencStawki_Tak_Nie_P
			//
EdittableWydrKart_PotencStawki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_PotencStawki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Location = new System.Drawing.Point(2631, 3);
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Name = "EdittableWydrKart_PotencStawki_Tak_Nie_P";
			EdittableWydrKart_PotencStawki_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_PotencStawki_Tak_Nie_P.TabIndex = 33;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_PotencStawki_Tak_Nie_P_Enter);
			EdittableWydrKart_PotencStawki_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_PotencStawki_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DekretKontMPK_Tak_Nie_P
			//
EdittableWydrKart_DekretKontMPK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Location = new System.Drawing.Point(2712, 3);
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Name = "EdittableWydrKart_DekretKontMPK_Tak_Nie_P";
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.TabIndex = 34;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P_Enter);
			EdittableWydrKart_DekretKontMPK_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_CzSklad_Tak_Nie_P
			//
EdittableWydrKart_CzSklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_CzSklad_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_CzSklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_CzSklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_CzSklad_Tak_Nie_P.Location = new System.Drawing.Point(2805, 3);
			EdittableWydrKart_CzSklad_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_CzSklad_Tak_Nie_P.Name = "EdittableWydrKart_CzSklad_Tak_Nie_P";
			EdittableWydrKart_CzSklad_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_CzSklad_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_CzSklad_Tak_Nie_P.TabIndex = 35;
			EdittableWydrKart_CzSklad_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_CzSklad_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_CzSklad_Tak_Nie_P_Enter);
			EdittableWydrKart_CzSklad_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_CzSklad_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OpisCzSklad_Tak_Nie_P
			//
EdittableWydrKart_OpisCzSklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Location = new System.Drawing.Point(2859, 3);
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Name = "EdittableWydrKart_OpisCzSklad_Tak_Nie_P";
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.TabIndex = 36;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P_Enter);
			EdittableWydrKart_OpisCzSklad_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DatyCzSklad_Tak_Nie_P
			//
EdittableWydrKart_DatyCzSklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Location = new System.Drawing.Point(2934, 3);
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Name = "EdittableWydrKart_DatyCzSklad_Tak_Nie_P";
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.TabIndex = 37;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P_Enter);
			EdittableWydrKart_DatyCzSklad_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DokumentyArch_Tak_Nie_P
			//
EdittableWydrKart_DokumentyArch_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Location = new System.Drawing.Point(3010, 3);
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Name = "EdittableWydrKart_DokumentyArch_Tak_Nie_P";
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.TabIndex = 38;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DokumentyArch_Tak_Nie_P_Enter);
			EdittableWydrKart_DokumentyArch_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DokumentyArch_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DokumRokuUb_Tak_Nie_P
			//
EdittableWydrKart_DokumRokuUb_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Location = new System.Drawing.Point(3101, 3);
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Name = "EdittableWydrKart_DokumRokuUb_Tak_Nie_P";
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.TabIndex = 39;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DokumRokuUb_Tak_Nie_P_Enter);
			EdittableWydrKart_DokumRokuUb_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DokumRokuUb_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_DokumRokuBiez_Tak_Nie_P
			//
EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Location = new System.Drawing.Point(3190, 3);
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Name = "EdittableWydrKart_DokumRokuBiez_Tak_Nie_P";
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.TabIndex = 40;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_DokumRokuBiez_Tak_Nie_P_Enter);
			EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_DokumRokuBiez_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_Notatnik_Tak_Nie_P
			//
EdittableWydrKart_Notatnik_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_Notatnik_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_Notatnik_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_Notatnik_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_Notatnik_Tak_Nie_P.Location = new System.Drawing.Point(3285, 3);
			EdittableWydrKart_Notatnik_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_Notatnik_Tak_Nie_P.Name = "EdittableWydrKart_Notatnik_Tak_Nie_P";
			EdittableWydrKart_Notatnik_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_Notatnik_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_Notatnik_Tak_Nie_P.TabIndex = 41;
			EdittableWydrKart_Notatnik_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_Notatnik_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_Notatnik_Tak_Nie_P_Enter);
			EdittableWydrKart_Notatnik_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_Notatnik_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OpisPojazdu_Tak_Nie_P
			//
EdittableWydrKart_OpisPojazdu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Location = new System.Drawing.Point(3340, 3);
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Name = "EdittableWydrKart_OpisPojazdu_Tak_Nie_P";
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.TabIndex = 42;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OpisPojazdu_Tak_Nie_P_Enter);
			EdittableWydrKart_OpisPojazdu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OpisPojazdu_Tak_Nie_P_Validated);
				//
			//EdittableWydrKart_OpisUbezp_Tak_Nie_P
			//
EdittableWydrKart_OpisUbezp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Location = new System.Drawing.Point(3414, 3);
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Mask = "X";
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Name = "EdittableWydrKart_OpisUbezp_Tak_Nie_P";
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.ReadOnly = true;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.TabIndex = 43;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.TabStop = true;
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableWydrKart_OpisUbezp_Tak_Nie_P_Enter);
			EdittableWydrKart_OpisUbezp_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableWydrKart_OpisUbezp_Tak_Nie_P_Validated);
				//
			// borderLabelTop
			//
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new Point(0, -1);
			borderLabelTop.Size = new Size(3498, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			// 
			// borderLabelBottom
			// 
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new Point(0, 19);
			borderLabelBottom.Size = new Size(3498, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
// 
			// borderLabel87
			// 
			borderLabel87 = new System.Windows.Forms.Label();
			borderLabel87.Name = "borderLabel87";
			borderLabel87.AutoSize = false;
			borderLabel87.Text = "";
			borderLabel87.Location = new Point(0, 0);
			borderLabel87.Size = new Size(2, 20);
			borderLabel87.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel87);
				// 
			// borderLabel88
			// 
			borderLabel88 = new System.Windows.Forms.Label();
			borderLabel88.Name = "borderLabel88";
			borderLabel88.AutoSize = false;
			borderLabel88.Text = "";
			borderLabel88.Location = new Point(95, 0);
			borderLabel88.Size = new Size(2, 20);
			borderLabel88.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel88);
				// 
			// borderLabel89
			// 
			borderLabel89 = new System.Windows.Forms.Label();
			borderLabel89.Name = "borderLabel89";
			borderLabel89.AutoSize = false;
			borderLabel89.Text = "";
			borderLabel89.Location = new Point(190, 0);
			borderLabel89.Size = new Size(2, 20);
			borderLabel89.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel89);
				// 
			// borderLabel90
			// 
			borderLabel90 = new System.Windows.Forms.Label();
			borderLabel90.Name = "borderLabel90";
			borderLabel90.AutoSize = false;
			borderLabel90.Text = "";
			borderLabel90.Location = new Point(415, 0);
			borderLabel90.Size = new Size(2, 20);
			borderLabel90.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel90);
				// 
			// borderLabel91
			// 
			borderLabel91 = new System.Windows.Forms.Label();
			borderLabel91.Name = "borderLabel91";
			borderLabel91.AutoSize = false;
			borderLabel91.Text = "";
			borderLabel91.Location = new Point(492, 0);
			borderLabel91.Size = new Size(2, 20);
			borderLabel91.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel91);
				// 
			// borderLabel92
			// 
			borderLabel92 = new System.Windows.Forms.Label();
			borderLabel92.Name = "borderLabel92";
			borderLabel92.AutoSize = false;
			borderLabel92.Text = "";
			borderLabel92.Location = new Point(548, 0);
			borderLabel92.Size = new Size(2, 20);
			borderLabel92.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel92);
				// 
			// borderLabel93
			// 
			borderLabel93 = new System.Windows.Forms.Label();
			borderLabel93.Name = "borderLabel93";
			borderLabel93.AutoSize = false;
			borderLabel93.Text = "";
			borderLabel93.Location = new Point(598, 0);
			borderLabel93.Size = new Size(2, 20);
			borderLabel93.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel93);
				// 
			// borderLabel94
			// 
			borderLabel94 = new System.Windows.Forms.Label();
			borderLabel94.Name = "borderLabel94";
			borderLabel94.AutoSize = false;
			borderLabel94.Text = "";
			borderLabel94.Location = new Point(645, 0);
			borderLabel94.Size = new Size(2, 20);
			borderLabel94.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel94);
				// 
			// borderLabel95
			// 
			borderLabel95 = new System.Windows.Forms.Label();
			borderLabel95.Name = "borderLabel95";
			borderLabel95.AutoSize = false;
			borderLabel95.Text = "";
			borderLabel95.Location = new Point(704, 0);
			borderLabel95.Size = new Size(2, 20);
			borderLabel95.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel95);
				// 
			// borderLabel96
			// 
			borderLabel96 = new System.Windows.Forms.Label();
			borderLabel96.Name = "borderLabel96";
			borderLabel96.AutoSize = false;
			borderLabel96.Text = "";
			borderLabel96.Location = new Point(790, 0);
			borderLabel96.Size = new Size(2, 20);
			borderLabel96.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel96);
				// 
			// borderLabel97
			// 
			borderLabel97 = new System.Windows.Forms.Label();
			borderLabel97.Name = "borderLabel97";
			borderLabel97.AutoSize = false;
			borderLabel97.Text = "";
			borderLabel97.Location = new Point(868, 0);
			borderLabel97.Size = new Size(2, 20);
			borderLabel97.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel97);
				// 
			// borderLabel98
			// 
			borderLabel98 = new System.Windows.Forms.Label();
			borderLabel98.Name = "borderLabel98";
			borderLabel98.AutoSize = false;
			borderLabel98.Text = "";
			borderLabel98.Location = new Point(925, 0);
			borderLabel98.Size = new Size(2, 20);
			borderLabel98.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel98);
				// 
			// borderLabel99
			// 
			borderLabel99 = new System.Windows.Forms.Label();
			borderLabel99.Name = "borderLabel99";
			borderLabel99.AutoSize = false;
			borderLabel99.Text = "";
			borderLabel99.Location = new Point(992, 0);
			borderLabel99.Size = new Size(2, 20);
			borderLabel99.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel99);
				// 
			// borderLabel100
			// 
			borderLabel100 = new System.Windows.Forms.Label();
			borderLabel100.Name = "borderLabel100";
			borderLabel100.AutoSize = false;
			borderLabel100.Text = "";
			borderLabel100.Location = new Point(1080, 0);
			borderLabel100.Size = new Size(2, 20);
			borderLabel100.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel100);
				// 
			// borderLabel101
			// 
			borderLabel101 = new System.Windows.Forms.Label();
			borderLabel101.Name = "borderLabel101";
			borderLabel101.AutoSize = false;
			borderLabel101.Text = "";
			borderLabel101.Location = new Point(1172, 0);
			borderLabel101.Size = new Size(2, 20);
			borderLabel101.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel101);
				// 
			// borderLabel102
			// 
			borderLabel102 = new System.Windows.Forms.Label();
			borderLabel102.Name = "borderLabel102";
			borderLabel102.AutoSize = false;
			borderLabel102.Text = "";
			borderLabel102.Location = new Point(1259, 0);
			borderLabel102.Size = new Size(2, 20);
			borderLabel102.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel102);
				// 
			// borderLabel103
			// 
			borderLabel103 = new System.Windows.Forms.Label();
			borderLabel103.Name = "borderLabel103";
			borderLabel103.AutoSize = false;
			borderLabel103.Text = "";
			borderLabel103.Location = new Point(1321, 0);
			borderLabel103.Size = new Size(2, 20);
			borderLabel103.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel103);
				// 
			// borderLabel104
			// 
			borderLabel104 = new System.Windows.Forms.Label();
			borderLabel104.Name = "borderLabel104";
			borderLabel104.AutoSize = false;
			borderLabel104.Text = "";
			borderLabel104.Location = new Point(1379, 0);
			borderLabel104.Size = new Size(2, 20);
			borderLabel104.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel104);
				// 
			// borderLabel105
			// 
			borderLabel105 = new System.Windows.Forms.Label();
			borderLabel105.Name = "borderLabel105";
			borderLabel105.AutoSize = false;
			borderLabel105.Text = "";
			borderLabel105.Location = new Point(1441, 0);
			borderLabel105.Size = new Size(2, 20);
			borderLabel105.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel105);
				// 
			// borderLabel106
			// 
			borderLabel106 = new System.Windows.Forms.Label();
			borderLabel106.Name = "borderLabel106";
			borderLabel106.AutoSize = false;
			borderLabel106.Text = "";
			borderLabel106.Location = new Point(1474, 0);
			borderLabel106.Size = new Size(2, 20);
			borderLabel106.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel106);
				// 
			// borderLabel107
			// 
			borderLabel107 = new System.Windows.Forms.Label();
			borderLabel107.Name = "borderLabel107";
			borderLabel107.AutoSize = false;
			borderLabel107.Text = "";
			borderLabel107.Location = new Point(1580, 0);
			borderLabel107.Size = new Size(2, 20);
			borderLabel107.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel107);
				// 
			// borderLabel108
			// 
			borderLabel108 = new System.Windows.Forms.Label();
			borderLabel108.Name = "borderLabel108";
			borderLabel108.AutoSize = false;
			borderLabel108.Text = "";
			borderLabel108.Location = new Point(1656, 0);
			borderLabel108.Size = new Size(2, 20);
			borderLabel108.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel108);
				// 
			// borderLabel109
			// 
			borderLabel109 = new System.Windows.Forms.Label();
			borderLabel109.Name = "borderLabel109";
			borderLabel109.AutoSize = false;
			borderLabel109.Text = "";
			borderLabel109.Location = new Point(1739, 0);
			borderLabel109.Size = new Size(2, 20);
			borderLabel109.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel109);
				// 
			// borderLabel110
			// 
			borderLabel110 = new System.Windows.Forms.Label();
			borderLabel110.Name = "borderLabel110";
			borderLabel110.AutoSize = false;
			borderLabel110.Text = "";
			borderLabel110.Location = new Point(1814, 0);
			borderLabel110.Size = new Size(2, 20);
			borderLabel110.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel110);
				// 
			// borderLabel111
			// 
			borderLabel111 = new System.Windows.Forms.Label();
			borderLabel111.Name = "borderLabel111";
			borderLabel111.AutoSize = false;
			borderLabel111.Text = "";
			borderLabel111.Location = new Point(1901, 0);
			borderLabel111.Size = new Size(2, 20);
			borderLabel111.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel111);
				// 
			// borderLabel112
			// 
			borderLabel112 = new System.Windows.Forms.Label();
			borderLabel112.Name = "borderLabel112";
			borderLabel112.AutoSize = false;
			borderLabel112.Text = "";
			borderLabel112.Location = new Point(1989, 0);
			borderLabel112.Size = new Size(2, 20);
			borderLabel112.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel112);
				// 
			// borderLabel113
			// 
			borderLabel113 = new System.Windows.Forms.Label();
			borderLabel113.Name = "borderLabel113";
			borderLabel113.AutoSize = false;
			borderLabel113.Text = "";
			borderLabel113.Location = new Point(2089, 0);
			borderLabel113.Size = new Size(2, 20);
			borderLabel113.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel113);
				// 
			// borderLabel114
			// 
			borderLabel114 = new System.Windows.Forms.Label();
			borderLabel114.Name = "borderLabel114";
			borderLabel114.AutoSize = false;
			borderLabel114.Text = "";
			borderLabel114.Location = new Point(2159, 0);
			borderLabel114.Size = new Size(2, 20);
			borderLabel114.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel114);
				// 
			// borderLabel115
			// 
			borderLabel115 = new System.Windows.Forms.Label();
			borderLabel115.Name = "borderLabel115";
			borderLabel115.AutoSize = false;
			borderLabel115.Text = "";
			borderLabel115.Location = new Point(2241, 0);
			borderLabel115.Size = new Size(2, 20);
			borderLabel115.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel115);
				// 
			// borderLabel116
			// 
			borderLabel116 = new System.Windows.Forms.Label();
			borderLabel116.Name = "borderLabel116";
			borderLabel116.AutoSize = false;
			borderLabel116.Text = "";
			borderLabel116.Location = new Point(2351, 0);
			borderLabel116.Size = new Size(2, 20);
			borderLabel116.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel116);
				// 
			// borderLabel117
			// 
			borderLabel117 = new System.Windows.Forms.Label();
			borderLabel117.Name = "borderLabel117";
			borderLabel117.AutoSize = false;
			borderLabel117.Text = "";
			borderLabel117.Location = new Point(2454, 0);
			borderLabel117.Size = new Size(2, 20);
			borderLabel117.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel117);
				// 
			// borderLabel118
			// 
			borderLabel118 = new System.Windows.Forms.Label();
			borderLabel118.Name = "borderLabel118";
			borderLabel118.AutoSize = false;
			borderLabel118.Text = "";
			borderLabel118.Location = new Point(2544, 0);
			borderLabel118.Size = new Size(2, 20);
			borderLabel118.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel118);
				// 
			// borderLabel119
			// 
			borderLabel119 = new System.Windows.Forms.Label();
			borderLabel119.Name = "borderLabel119";
			borderLabel119.AutoSize = false;
			borderLabel119.Text = "";
			borderLabel119.Location = new Point(2626, 0);
			borderLabel119.Size = new Size(2, 20);
			borderLabel119.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel119);
				// 
			// borderLabel120
			// 
			borderLabel120 = new System.Windows.Forms.Label();
			borderLabel120.Name = "borderLabel120";
			borderLabel120.AutoSize = false;
			borderLabel120.Text = "";
			borderLabel120.Location = new Point(2708, 0);
			borderLabel120.Size = new Size(2, 20);
			borderLabel120.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel120);
				// 
			// borderLabel121
			// 
			borderLabel121 = new System.Windows.Forms.Label();
			borderLabel121.Name = "borderLabel121";
			borderLabel121.AutoSize = false;
			borderLabel121.Text = "";
			borderLabel121.Location = new Point(2800, 0);
			borderLabel121.Size = new Size(2, 20);
			borderLabel121.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel121);
			// 
			// borderLabel122
			// 
			borderLabel122 = new System.Windows.Forms.Label();
			borderLabel122.Name = "borderLabel122";
			borderLabel122.AutoSize = false;
			borderLabel122.Text = "";
			borderLabel122.Location = new Point(2854, 0);
			borderLabel122.Size = new Size(2, 20);
			borderLabel122.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel122);
				// 
			// borderLabel123
			// 
			borderLabel123 = new System.Windows.Forms.Label();
			borderLabel123.Name = "borderLabel123";
			borderLabel123.AutoSize = false;
			borderLabel123.Text = "";
			borderLabel123.Location = new Point(2929, 0);
			borderLabel123.Size = new Size(2, 20);
			borderLabel123.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel123);
				// 
			// borderLabel124
			// 
			borderLabel124 = new System.Windows.Forms.Label();
			borderLabel124.Name = "borderLabel124";
			borderLabel124.AutoSize = false;
			borderLabel124.Text = "";
			borderLabel124.Location = new Point(3005, 0);
			borderLabel124.Size = new Size(2, 20);
			borderLabel124.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel124);
				// 
			// borderLabel125
			// 
			borderLabel125 = new System.Windows.Forms.Label();
			borderLabel125.Name = "borderLabel125";
			borderLabel125.AutoSize = false;
			borderLabel125.Text = "";
			borderLabel125.Location = new Point(3096, 0);
			borderLabel125.Size = new Size(2, 20);
			borderLabel125.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel125);
				// 
			// borderLabel126
			// 
			borderLabel126 = new System.Windows.Forms.Label();
			borderLabel126.Name = "borderLabel126";
			borderLabel126.AutoSize = false;
			borderLabel126.Text = "";
			borderLabel126.Location = new Point(3185, 0);
			borderLabel126.Size = new Size(2, 20);
			borderLabel126.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel126);
				// 
			// borderLabel127
			// 
			borderLabel127 = new System.Windows.Forms.Label();
			borderLabel127.Name = "borderLabel127";
			borderLabel127.AutoSize = false;
			borderLabel127.Text = "";
			borderLabel127.Location = new Point(3280, 0);
			borderLabel127.Size = new Size(2, 20);
			borderLabel127.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel127);
				// 
			// borderLabel128
			// 
			borderLabel128 = new System.Windows.Forms.Label();
			borderLabel128.Name = "borderLabel128";
			borderLabel128.AutoSize = false;
			borderLabel128.Text = "";
			borderLabel128.Location = new Point(3335, 0);
			borderLabel128.Size = new Size(2, 20);
			borderLabel128.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel128);
				// 
			// borderLabel129
			// 
			borderLabel129 = new System.Windows.Forms.Label();
			borderLabel129.Name = "borderLabel129";
			borderLabel129.AutoSize = false;
			borderLabel129.Text = "";
			borderLabel129.Location = new Point(3409, 0);
			borderLabel129.Size = new Size(2, 20);
			borderLabel129.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel129);
				//
			//Browse_WydrKartTableRow
			//
			this.Controls.Add(this.EdittableWydrKart_Operator_Operator);
			this.Controls.Add(this.EdittableWydrKart_SymbolWydr_Operator);
			this.Controls.Add(this.EdittableWydrKart_Nazwa_Nazwa);
			this.Controls.Add(this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OpisKart_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Wymiar_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Konstr_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Wyposaz_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Powierzchnia_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Kubatura_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Pojemnosc_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Dostawca_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_RodzMaj_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_GospWyk_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Typ_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Sezonowosc_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_IloscKontMPK_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataZakupu_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataPrzychodu_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataRozchodu_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataInwent_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DataPrzeceny_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_ParametryOdp_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_PotencStawki_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DekretKontMPK_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_CzSklad_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OpisCzSklad_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DatyCzSklad_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DokumentyArch_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DokumRokuUb_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_DokumRokuBiez_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_Notatnik_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OpisPojazdu_Tak_Nie_P);
			this.Controls.Add(this.EdittableWydrKart_OpisUbezp_Tak_Nie_P);
			this.Size = new System.Drawing.Size(3498, 20);
			this.Enter += new System.EventHandler(this.Browse_WydrKartTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
