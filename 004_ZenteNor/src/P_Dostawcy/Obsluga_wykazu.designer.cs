using KMPRuntime.Lang;
using KMPRuntime.UI;
namespace ZenteNor.P_Dostawcy
{
  partial class Obsluga_wykazu
  {
    private System.ComponentModel.IContainer components = null;
    public WideLabel LabelKod;
    public WideLabel LabelNazwa;
    public WideLabel LabelMiasto;
    public WideLabel LabelUlica;
    public WideLabel LabelPoczta;
    public WideLabel LabelRegon;
    public NumberEditor EditEmpty_Name;
    public TextEditor EditEmpty_Name_1;
    public TextEditor EdittableAMSlDost_KodPoczt;
    public TextEditor EdittableAMSlDost_Miasto;
    public TextEditor EdittableAMSlDost_Ulica;
    public TextEditor EdittableAMSlDost_Poczta;
    public TextEditor EdittableAMSlDost_Regon1;
    public WideButton ButtonUsun;
    public WideButton ButtonDopisz;
    public WideButton ButtonModyfikuj;
    public WideButton ButtonDrukuj;
    public WideButton ButtonSzukaj;
    public WideButton ButtonKlucz;
    public WideButton ButtonPobierz;
    public CursorParkControl recordInitControl = default(CursorParkControl);
    public CursorParkControl recordFinalizeControl = default(CursorParkControl);
    private Obsluga_wykazuTable_3 TableObsluga_wykazu;
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.TableObsluga_wykazu = new ZenteNor.P_Dostawcy.Obsluga_wykazuTable_3();
      this.LabelKod = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      this.LabelNazwa = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
      this.LabelMiasto = new KMPRuntime.UI.WideLabel();
      this.EdittableAMSlDost_KodPoczt = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSlDost_Miasto = new KMPRuntime.UI.TextEditor();
      this.LabelUlica = new KMPRuntime.UI.WideLabel();
      this.EdittableAMSlDost_Ulica = new KMPRuntime.UI.TextEditor();
      this.LabelPoczta = new KMPRuntime.UI.WideLabel();
      this.EdittableAMSlDost_Poczta = new KMPRuntime.UI.TextEditor();
      this.LabelRegon = new KMPRuntime.UI.WideLabel();
      this.EdittableAMSlDost_Regon1 = new KMPRuntime.UI.TextEditor();
      this.ButtonUsun = new KMPRuntime.UI.WideButton();
      this.ButtonDopisz = new KMPRuntime.UI.WideButton();
      this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
      this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
      this.ButtonSzukaj = new KMPRuntime.UI.WideButton();
      this.ButtonKlucz = new KMPRuntime.UI.WideButton();
      this.ButtonPobierz = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // TableObsluga_wykazu
      // 
      this.TableObsluga_wykazu.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableObsluga_wykazu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableObsluga_wykazu.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TableObsluga_wykazu.Location = new System.Drawing.Point(15, 13);
      this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
      this.TableObsluga_wykazu.Size = new System.Drawing.Size(309, 325);
      // 
      // LabelKod
      // 
      this.LabelKod.AllowBreak = true;
      this.LabelKod.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelKod.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelKod.Location = new System.Drawing.Point(345, 52);
      this.LabelKod.Name = "LabelKod";
      this.LabelKod.Size = new System.Drawing.Size(24, 13);
      this.LabelKod.TabIndex = 0;
      this.LabelKod.TabStop = false;
      this.LabelKod.Text = "Kod";
      // 
      // EditEmpty_Name
      // 
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(395, 52);
      this.EditEmpty_Name.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(58, 16);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      // 
      // LabelNazwa
      // 
      this.LabelNazwa.AllowBreak = true;
      this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelNazwa.Location = new System.Drawing.Point(345, 78);
      this.LabelNazwa.Name = "LabelNazwa";
      this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
      this.LabelNazwa.TabIndex = 0;
      this.LabelNazwa.TabStop = false;
      this.LabelNazwa.Text = "Nazwa";
      // 
      // EditEmpty_Name_1
      // 
      this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditEmpty_Name_1.Enabled = false;
      this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name_1.Location = new System.Drawing.Point(395, 78);
      this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
      this.EditEmpty_Name_1.ReadOnly = true;
      this.EditEmpty_Name_1.Size = new System.Drawing.Size(205, 16);
      this.EditEmpty_Name_1.TabStop = false;
      this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
      this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
      // 
      // LabelMiasto
      // 
      this.LabelMiasto.AllowBreak = true;
      this.LabelMiasto.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelMiasto.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelMiasto.Location = new System.Drawing.Point(345, 130);
      this.LabelMiasto.Name = "LabelMiasto";
      this.LabelMiasto.Size = new System.Drawing.Size(36, 13);
      this.LabelMiasto.TabIndex = 0;
      this.LabelMiasto.TabStop = false;
      this.LabelMiasto.Text = "Miasto";
      // 
      // EdittableAMSlDost_KodPoczt
      // 
      this.EdittableAMSlDost_KodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDost_KodPoczt.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMSlDost_KodPoczt.Enabled = false;
      this.EdittableAMSlDost_KodPoczt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDost_KodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDost_KodPoczt.Location = new System.Drawing.Point(395, 130);
      this.EdittableAMSlDost_KodPoczt.Mask = "##-###";
      this.EdittableAMSlDost_KodPoczt.Name = "EdittableAMSlDost_KodPoczt";
      this.EdittableAMSlDost_KodPoczt.ReadOnly = true;
      this.EdittableAMSlDost_KodPoczt.Size = new System.Drawing.Size(51, 16);
      this.EdittableAMSlDost_KodPoczt.TabIndex = 4;
      this.EdittableAMSlDost_KodPoczt.TabStop = false;
      this.EdittableAMSlDost_KodPoczt.Enter += new System.EventHandler(this.EdittableAMSlDost_KodPoczt_Enter);
      this.EdittableAMSlDost_KodPoczt.Validated += new System.EventHandler(this.EdittableAMSlDost_KodPoczt_Validated);
      // 
      // EdittableAMSlDost_Miasto
      // 
      this.EdittableAMSlDost_Miasto.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDost_Miasto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMSlDost_Miasto.Enabled = false;
      this.EdittableAMSlDost_Miasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDost_Miasto.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDost_Miasto.Location = new System.Drawing.Point(455, 130);
      this.EdittableAMSlDost_Miasto.Mask = "UUUUUUUUUUUUUUUUUUUU";
      this.EdittableAMSlDost_Miasto.Name = "EdittableAMSlDost_Miasto";
      this.EdittableAMSlDost_Miasto.ReadOnly = true;
      this.EdittableAMSlDost_Miasto.Size = new System.Drawing.Size(149, 16);
      this.EdittableAMSlDost_Miasto.TabIndex = 5;
      this.EdittableAMSlDost_Miasto.TabStop = false;
      this.EdittableAMSlDost_Miasto.Enter += new System.EventHandler(this.EdittableAMSlDost_Miasto_Enter);
      this.EdittableAMSlDost_Miasto.Validated += new System.EventHandler(this.EdittableAMSlDost_Miasto_Validated);
      // 
      // LabelUlica
      // 
      this.LabelUlica.AllowBreak = true;
      this.LabelUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelUlica.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelUlica.Location = new System.Drawing.Point(345, 156);
      this.LabelUlica.Name = "LabelUlica";
      this.LabelUlica.Size = new System.Drawing.Size(29, 13);
      this.LabelUlica.TabIndex = 0;
      this.LabelUlica.TabStop = false;
      this.LabelUlica.Text = "Ulica";
      // 
      // EdittableAMSlDost_Ulica
      // 
      this.EdittableAMSlDost_Ulica.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDost_Ulica.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMSlDost_Ulica.Enabled = false;
      this.EdittableAMSlDost_Ulica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDost_Ulica.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDost_Ulica.Location = new System.Drawing.Point(395, 156);
      this.EdittableAMSlDost_Ulica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
      this.EdittableAMSlDost_Ulica.Name = "EdittableAMSlDost_Ulica";
      this.EdittableAMSlDost_Ulica.ReadOnly = true;
      this.EdittableAMSlDost_Ulica.Size = new System.Drawing.Size(210, 16);
      this.EdittableAMSlDost_Ulica.TabIndex = 6;
      this.EdittableAMSlDost_Ulica.TabStop = false;
      this.EdittableAMSlDost_Ulica.Enter += new System.EventHandler(this.EdittableAMSlDost_Ulica_Enter);
      this.EdittableAMSlDost_Ulica.Validated += new System.EventHandler(this.EdittableAMSlDost_Ulica_Validated);
      // 
      // LabelPoczta
      // 
      this.LabelPoczta.AllowBreak = true;
      this.LabelPoczta.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPoczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelPoczta.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPoczta.Location = new System.Drawing.Point(345, 182);
      this.LabelPoczta.Name = "LabelPoczta";
      this.LabelPoczta.Size = new System.Drawing.Size(38, 13);
      this.LabelPoczta.TabIndex = 0;
      this.LabelPoczta.TabStop = false;
      this.LabelPoczta.Text = "Poczta";
      // 
      // EdittableAMSlDost_Poczta
      // 
      this.EdittableAMSlDost_Poczta.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDost_Poczta.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMSlDost_Poczta.Enabled = false;
      this.EdittableAMSlDost_Poczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDost_Poczta.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDost_Poczta.Location = new System.Drawing.Point(395, 182);
      this.EdittableAMSlDost_Poczta.Mask = "UUUUUUUUUUUUUUUUUUUU";
      this.EdittableAMSlDost_Poczta.Name = "EdittableAMSlDost_Poczta";
      this.EdittableAMSlDost_Poczta.ReadOnly = true;
      this.EdittableAMSlDost_Poczta.Size = new System.Drawing.Size(149, 16);
      this.EdittableAMSlDost_Poczta.TabIndex = 7;
      this.EdittableAMSlDost_Poczta.TabStop = false;
      this.EdittableAMSlDost_Poczta.Enter += new System.EventHandler(this.EdittableAMSlDost_Poczta_Enter);
      this.EdittableAMSlDost_Poczta.Validated += new System.EventHandler(this.EdittableAMSlDost_Poczta_Validated);
      // 
      // LabelRegon
      // 
      this.LabelRegon.AllowBreak = true;
      this.LabelRegon.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRegon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelRegon.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRegon.Location = new System.Drawing.Point(345, 234);
      this.LabelRegon.Name = "LabelRegon";
      this.LabelRegon.Size = new System.Drawing.Size(38, 13);
      this.LabelRegon.TabIndex = 0;
      this.LabelRegon.TabStop = false;
      this.LabelRegon.Text = "Regon";
      // 
      // EdittableAMSlDost_Regon1
      // 
      this.EdittableAMSlDost_Regon1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDost_Regon1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableAMSlDost_Regon1.Enabled = false;
      this.EdittableAMSlDost_Regon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDost_Regon1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDost_Regon1.Location = new System.Drawing.Point(395, 234);
      this.EdittableAMSlDost_Regon1.Mask = "XXXXXXXXXXXXXXX";
      this.EdittableAMSlDost_Regon1.Name = "EdittableAMSlDost_Regon1";
      this.EdittableAMSlDost_Regon1.ReadOnly = true;
      this.EdittableAMSlDost_Regon1.Size = new System.Drawing.Size(114, 16);
      this.EdittableAMSlDost_Regon1.TabIndex = 8;
      this.EdittableAMSlDost_Regon1.TabStop = false;
      this.EdittableAMSlDost_Regon1.Enter += new System.EventHandler(this.EdittableAMSlDost_Regon1_Enter);
      this.EdittableAMSlDost_Regon1.Validated += new System.EventHandler(this.EdittableAMSlDost_Regon1_Validated);
      // 
      // ButtonUsun
      // 
      this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonUsun.Location = new System.Drawing.Point(12, 366);
      this.ButtonUsun.Name = "ButtonUsun";
      this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
      this.ButtonUsun.TabIndex = 0;
      this.ButtonUsun.TabStop = false;
      this.ButtonUsun.Text = "&Usuń";
      this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
      // 
      // ButtonDopisz
      // 
      this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDopisz.Location = new System.Drawing.Point(88, 366);
      this.ButtonDopisz.Name = "ButtonDopisz";
      this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
      this.ButtonDopisz.TabIndex = 0;
      this.ButtonDopisz.TabStop = false;
      this.ButtonDopisz.Text = "&Dopisz";
      this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
      // 
      // ButtonModyfikuj
      // 
      this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonModyfikuj.Location = new System.Drawing.Point(172, 366);
      this.ButtonModyfikuj.Name = "ButtonModyfikuj";
      this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
      this.ButtonModyfikuj.TabIndex = 0;
      this.ButtonModyfikuj.TabStop = false;
      this.ButtonModyfikuj.Text = "&Modyfikuj";
      this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
      // 
      // ButtonDrukuj
      // 
      this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDrukuj.Location = new System.Drawing.Point(262, 366);
      this.ButtonDrukuj.Name = "ButtonDrukuj";
      this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
      this.ButtonDrukuj.TabIndex = 0;
      this.ButtonDrukuj.TabStop = false;
      this.ButtonDrukuj.Text = "D&rukuj";
      this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
      // 
      // ButtonSzukaj
      // 
      this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonSzukaj.Location = new System.Drawing.Point(338, 366);
      this.ButtonSzukaj.Name = "ButtonSzukaj";
      this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
      this.ButtonSzukaj.TabIndex = 0;
      this.ButtonSzukaj.TabStop = false;
      this.ButtonSzukaj.Text = "&Szukaj";
      this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
      // 
      // ButtonKlucz
      // 
      this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonKlucz.Location = new System.Drawing.Point(418, 366);
      this.ButtonKlucz.Name = "ButtonKlucz";
      this.ButtonKlucz.Size = new System.Drawing.Size(55, 26);
      this.ButtonKlucz.TabIndex = 0;
      this.ButtonKlucz.TabStop = false;
      this.ButtonKlucz.Text = "&Klucz";
      this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
      // 
      // ButtonPobierz
      // 
      this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonPobierz.Location = new System.Drawing.Point(488, 366);
      this.ButtonPobierz.Name = "ButtonPobierz";
      this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
      this.ButtonPobierz.TabIndex = 0;
      this.ButtonPobierz.TabStop = false;
      this.ButtonPobierz.Text = "&Pobierz";
      this.ButtonPobierz.Visible = false;
      this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 19;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Obsluga_wykazu
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(616, 403);
      this.Controls.Add(this.ButtonPobierz);
      this.Controls.Add(this.ButtonKlucz);
      this.Controls.Add(this.ButtonSzukaj);
      this.Controls.Add(this.ButtonDrukuj);
      this.Controls.Add(this.ButtonModyfikuj);
      this.Controls.Add(this.ButtonDopisz);
      this.Controls.Add(this.ButtonUsun);
      this.Controls.Add(this.EdittableAMSlDost_Regon1);
      this.Controls.Add(this.LabelRegon);
      this.Controls.Add(this.EdittableAMSlDost_Poczta);
      this.Controls.Add(this.LabelPoczta);
      this.Controls.Add(this.EdittableAMSlDost_Ulica);
      this.Controls.Add(this.LabelUlica);
      this.Controls.Add(this.EdittableAMSlDost_Miasto);
      this.Controls.Add(this.EdittableAMSlDost_KodPoczt);
      this.Controls.Add(this.LabelMiasto);
      this.Controls.Add(this.EditEmpty_Name_1);
      this.Controls.Add(this.LabelNazwa);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.LabelKod);
      this.Controls.Add(this.TableObsluga_wykazu);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 13);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Obsluga_wykazu";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Słownik dostawców";
      this.Activated += new System.EventHandler(this.Obsluga_wykazu_Activated);
      this.Click += new System.EventHandler(this.Obsluga_wykazu_Click);
      this.Shown += new System.EventHandler(this.Obsluga_wykazu_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
