using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.Const;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
	public partial class Edycja:System.Windows.Forms.Form
	{
		//variable declarations
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.NumberEditor Editv_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel LabelGrupa;
		public KMPRuntime.UI.TextEditor Editv_GrZakl_GrZakl;
		public KMPRuntime.UI.WideLabel LabelNr_wspolny;
		public KMPRuntime.UI.NumberEditor EditvSyZakNrWspolny_SY_zakladu_Z;
		public KMPRuntime.UI.TextEditor Editv_nazwa_nazwa_1;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelUlica;
		public KMPRuntime.UI.TextEditor Editv_adres_Ulica;
		public KMPRuntime.UI.TextEditor Editv_Kod_pocztowy_Kod_pocztowy;
		public KMPRuntime.UI.TextEditor Editv_Poczta_Poczta;
		public KMPRuntime.UI.WideLabel LabelPoczta;
		public KMPRuntime.UI.WideLabel LabelMiasto;
		public KMPRuntime.UI.TextEditor Editv_Miasto_Miasto;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		//form methods
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//component initialization
		/// <summary>
		/// 메서드 InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.Editv_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelGrupa = new KMPRuntime.UI.WideLabel();
			this.Editv_GrZakl_GrZakl = new KMPRuntime.UI.TextEditor();
			this.LabelNr_wspolny = new KMPRuntime.UI.WideLabel();
			this.EditvSyZakNrWspolny_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.Editv_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelUlica = new KMPRuntime.UI.WideLabel();
			this.Editv_adres_Ulica = new KMPRuntime.UI.TextEditor();
			this.Editv_Kod_pocztowy_Kod_pocztowy = new KMPRuntime.UI.TextEditor();
			this.Editv_Poczta_Poczta = new KMPRuntime.UI.TextEditor();
			this.LabelPoczta = new KMPRuntime.UI.WideLabel();
			this.LabelMiasto = new KMPRuntime.UI.WideLabel();
			this.Editv_Miasto_Miasto = new KMPRuntime.UI.TextEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSymbol
			// 
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(20, 13);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol";
			// 
			// Editv_SyZak_SY_zakladu_Z
			// 
			this.Editv_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyZak_SY_zakladu_Z.HasPadding = true;
			this.Editv_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(75, 13);
			this.Editv_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.Editv_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.Editv_SyZak_SY_zakladu_Z.Name = "Editv_SyZak_SY_zakladu_Z";
			this.Editv_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_SyZak_SY_zakladu_Z.TabIndex = 3;
			this.Editv_SyZak_SY_zakladu_Z.TabStop = true;
			this.Editv_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Enter);
			this.Editv_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Validated);
			// 
			// LabelGrupa
			// 
			this.LabelGrupa.AllowBreak = true;
			this.LabelGrupa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrupa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrupa.Location = new System.Drawing.Point(145, 13);
			this.LabelGrupa.Name = "LabelGrupa";
			this.LabelGrupa.Size = new System.Drawing.Size(32, 13);
			this.LabelGrupa.TabIndex = 0;
			this.LabelGrupa.TabStop = false;
			this.LabelGrupa.Text = "Grupa";
			// 
			// Editv_GrZakl_GrZakl
			// 
			this.Editv_GrZakl_GrZakl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_GrZakl_GrZakl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_GrZakl_GrZakl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_GrZakl_GrZakl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_GrZakl_GrZakl.Location = new System.Drawing.Point(185, 13);
			this.Editv_GrZakl_GrZakl.Mask = "UUUUUU";
			this.Editv_GrZakl_GrZakl.Name = "Editv_GrZakl_GrZakl";
			this.Editv_GrZakl_GrZakl.Size = new System.Drawing.Size(51, 16);
			this.Editv_GrZakl_GrZakl.TabIndex = 7;
			this.Editv_GrZakl_GrZakl.TabStop = true;
			this.Editv_GrZakl_GrZakl.Enter += new System.EventHandler(this.Editv_GrZakl_GrZakl_Enter);
			this.Editv_GrZakl_GrZakl.Validated += new System.EventHandler(this.Editv_GrZakl_GrZakl_Validated);
			// 
			// LabelNr_wspolny
			// 
			this.LabelNr_wspolny.AllowBreak = true;
			this.LabelNr_wspolny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_wspolny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNr_wspolny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_wspolny.Location = new System.Drawing.Point(265, 13);
			this.LabelNr_wspolny.Name = "LabelNr_wspolny";
			this.LabelNr_wspolny.Size = new System.Drawing.Size(58, 13);
			this.LabelNr_wspolny.TabIndex = 0;
			this.LabelNr_wspolny.TabStop = false;
			this.LabelNr_wspolny.Text = "Nr wspólny";
			// 
			// EditvSyZakNrWspolny_SY_zakladu_Z
			// 
			this.EditvSyZakNrWspolny_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditvSyZakNrWspolny_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.HasPadding = true;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Location = new System.Drawing.Point(334, 13);
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Name = "EditvSyZakNrWspolny_SY_zakladu_Z";
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EditvSyZakNrWspolny_SY_zakladu_Z.TabIndex = 10;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.TabStop = true;
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Enter += new System.EventHandler(this.EditvSyZakNrWspolny_SY_zakladu_Z_Enter);
			this.EditvSyZakNrWspolny_SY_zakladu_Z.Validated += new System.EventHandler(this.EditvSyZakNrWspolny_SY_zakladu_Z_Validated);
			// 
			// Editv_nazwa_nazwa_1
			// 
			this.Editv_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Editv_nazwa_nazwa_1.Location = new System.Drawing.Point(75, 39);
			this.Editv_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_nazwa_nazwa_1.Name = "Editv_nazwa_nazwa_1";
			this.Editv_nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
			this.Editv_nazwa_nazwa_1.TabIndex = 12;
			this.Editv_nazwa_nazwa_1.TabStop = true;
			this.Editv_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_nazwa_nazwa_1_Enter);
			this.Editv_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_nazwa_nazwa_1_Validated);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(21, 41);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(39, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// LabelUlica
			// 
			this.LabelUlica.AllowBreak = true;
			this.LabelUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUlica.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlica.Location = new System.Drawing.Point(20, 65);
			this.LabelUlica.Name = "LabelUlica";
			this.LabelUlica.Size = new System.Drawing.Size(39, 13);
			this.LabelUlica.TabIndex = 0;
			this.LabelUlica.TabStop = false;
			this.LabelUlica.Text = "Ulica";
			// 
			// Editv_adres_Ulica
			// 
			this.Editv_adres_Ulica.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_adres_Ulica.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_adres_Ulica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_adres_Ulica.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_adres_Ulica.Location = new System.Drawing.Point(75, 65);
			this.Editv_adres_Ulica.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_adres_Ulica.Name = "Editv_adres_Ulica";
			this.Editv_adres_Ulica.Size = new System.Drawing.Size(219, 16);
			this.Editv_adres_Ulica.TabIndex = 15;
			this.Editv_adres_Ulica.TabStop = true;
			this.Editv_adres_Ulica.Enter += new System.EventHandler(this.Editv_adres_Ulica_Enter);
			this.Editv_adres_Ulica.Validated += new System.EventHandler(this.Editv_adres_Ulica_Validated);
			// 
			// Editv_Kod_pocztowy_Kod_pocztowy
			// 
			this.Editv_Kod_pocztowy_Kod_pocztowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Kod_pocztowy_Kod_pocztowy.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Kod_pocztowy_Kod_pocztowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Kod_pocztowy_Kod_pocztowy.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Editv_Kod_pocztowy_Kod_pocztowy.Location = new System.Drawing.Point(75, 91);
			this.Editv_Kod_pocztowy_Kod_pocztowy.Mask = "##-###";
			this.Editv_Kod_pocztowy_Kod_pocztowy.Name = "Editv_Kod_pocztowy_Kod_pocztowy";
			this.Editv_Kod_pocztowy_Kod_pocztowy.Size = new System.Drawing.Size(51, 16);
			this.Editv_Kod_pocztowy_Kod_pocztowy.TabIndex = 17;
			this.Editv_Kod_pocztowy_Kod_pocztowy.TabStop = true;
			this.Editv_Kod_pocztowy_Kod_pocztowy.Enter += new System.EventHandler(this.Editv_Kod_pocztowy_Kod_pocztowy_Enter);
			this.Editv_Kod_pocztowy_Kod_pocztowy.Validated += new System.EventHandler(this.Editv_Kod_pocztowy_Kod_pocztowy_Validated);
			// 
			// Editv_Poczta_Poczta
			// 
			this.Editv_Poczta_Poczta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Poczta_Poczta.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Poczta_Poczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Poczta_Poczta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Poczta_Poczta.Location = new System.Drawing.Point(135, 91);
			this.Editv_Poczta_Poczta.Mask = "UUUUUUUUUUUUUUUUUUUU";
			this.Editv_Poczta_Poczta.Name = "Editv_Poczta_Poczta";
			this.Editv_Poczta_Poczta.Size = new System.Drawing.Size(149, 16);
			this.Editv_Poczta_Poczta.TabIndex = 18;
			this.Editv_Poczta_Poczta.TabStop = true;
			this.Editv_Poczta_Poczta.Enter += new System.EventHandler(this.Editv_Poczta_Poczta_Enter);
			this.Editv_Poczta_Poczta.Validated += new System.EventHandler(this.Editv_Poczta_Poczta_Validated);
			// 
			// LabelPoczta
			// 
			this.LabelPoczta.AllowBreak = true;
			this.LabelPoczta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPoczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPoczta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPoczta.Location = new System.Drawing.Point(20, 93);
			this.LabelPoczta.Name = "LabelPoczta";
			this.LabelPoczta.Size = new System.Drawing.Size(39, 13);
			this.LabelPoczta.TabIndex = 0;
			this.LabelPoczta.TabStop = false;
			this.LabelPoczta.Text = "Poczta";
			// 
			// LabelMiasto
			// 
			this.LabelMiasto.AllowBreak = true;
			this.LabelMiasto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiasto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiasto.Location = new System.Drawing.Point(22, 115);
			this.LabelMiasto.Name = "LabelMiasto";
			this.LabelMiasto.Size = new System.Drawing.Size(39, 13);
			this.LabelMiasto.TabIndex = 0;
			this.LabelMiasto.TabStop = false;
			this.LabelMiasto.Text = "Miasto";
			// 
			// Editv_Miasto_Miasto
			// 
			this.Editv_Miasto_Miasto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Miasto_Miasto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Miasto_Miasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Miasto_Miasto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Miasto_Miasto.Location = new System.Drawing.Point(75, 117);
			this.Editv_Miasto_Miasto.Mask = "UUUUUUUUUUUUUUUUUUUU";
			this.Editv_Miasto_Miasto.Name = "Editv_Miasto_Miasto";
			this.Editv_Miasto_Miasto.Size = new System.Drawing.Size(149, 16);
			this.Editv_Miasto_Miasto.TabIndex = 19;
			this.Editv_Miasto_Miasto.TabStop = true;
			this.Editv_Miasto_Miasto.Enter += new System.EventHandler(this.Editv_Miasto_Miasto_Enter);
			this.Editv_Miasto_Miasto.Validated += new System.EventHandler(this.Editv_Miasto_Miasto_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(195, 143);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 26;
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
			this.ButtonAnuluj.Location = new System.Drawing.Point(315, 143);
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
			this.recordFinalizeControl.TabIndex = 28;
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
			this.ClientSize = new System.Drawing.Size(430, 184);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv_Miasto_Miasto);
			this.Controls.Add(this.LabelMiasto);
			this.Controls.Add(this.LabelPoczta);
			this.Controls.Add(this.Editv_Poczta_Poczta);
			this.Controls.Add(this.Editv_Kod_pocztowy_Kod_pocztowy);
			this.Controls.Add(this.Editv_adres_Ulica);
			this.Controls.Add(this.LabelUlica);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.Editv_nazwa_nazwa_1);
			this.Controls.Add(this.EditvSyZakNrWspolny_SY_zakladu_Z);
			this.Controls.Add(this.LabelNr_wspolny);
			this.Controls.Add(this.Editv_GrZakl_GrZakl);
			this.Controls.Add(this.LabelGrupa);
			this.Controls.Add(this.Editv_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(108, 47);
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
