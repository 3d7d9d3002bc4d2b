using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.Definicja_konwersji {
  public partial class Pobierz_konta_z_TXT {
    private void InitializeComponent() {
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form = new KMPRuntime.UI.WideLabel();
      this.EditvPath = new KMPRuntime.UI.TextEditor();
      this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
      this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form
      // 
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.AllowBreak = true;
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.Location = new System.Drawing.Point(25, 13);
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.Name = "LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form";
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.Size = new System.Drawing.Size(300, 13);
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.TabIndex = 0;
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.TabStop = false;
      this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form.Text = "Poaj ścieżkę dostępu i nazwę pliku z danymi w formacie TXT";
      // 
      // EditvPath
      // 
      this.EditvPath.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditvPath.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EditvPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EditvPath.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditvPath.Location = new System.Drawing.Point(60, 39);
      this.EditvPath.Mask = format_vPath;
      this.EditvPath.Name = "EditvPath";
      this.EditvPath.Size = new System.Drawing.Size(620, 16);
      this.EditvPath.TabIndex = 1;
      this.EditvPath.TabStop = true;
      this.EditvPath.Enter += new System.EventHandler(this.EditvPath_Enter);
      this.EditvPath.Validated += new System.EventHandler(this.EditvPath_Validated);
      // 
      // ButtonO_K_
      // 
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(450, 78);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 0;
      this.ButtonO_K_.TabStop = false;
      this.ButtonO_K_.Text = "O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      // 
      // ButtonAnuluj
      // 
      this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonAnuluj.Location = new System.Drawing.Point(585, 78);
      this.ButtonAnuluj.Name = "ButtonAnuluj";
      this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
      this.ButtonAnuluj.TabIndex = 0;
      this.ButtonAnuluj.TabStop = false;
      this.ButtonAnuluj.Text = "Anuluj";
      this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 5;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Pobierz_konta_z_TXT
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(699, 115);
      this.Controls.Add(this.ButtonAnuluj);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.EditvPath);
      this.Controls.Add(this.LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(71, 68);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Pobierz_konta_z_TXT";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Pobierz konta z TXT";
      this.Click += new System.EventHandler(this.Pobierz_konta_z_TXT_Click);
      this.Shown += new System.EventHandler(this.Pobierz_konta_z_TXT_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    private System.ComponentModel.IContainer components;
    public KMPRuntime.UI.WideLabel LabelPoaj_sciezke_dostepu_i_nazwe_pliku_z_danymi_w_form;
    public KMPRuntime.UI.TextEditor EditvPath;
    public KMPRuntime.UI.WideButton ButtonO_K_;
    public KMPRuntime.UI.WideButton ButtonAnuluj;
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
  }
}
