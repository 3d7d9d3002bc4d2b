using System;
using KMPRuntime;
using KMPRuntime.Flow;

namespace ZenteNor.iBrows_150_211
{
  public partial class Browse_ParametryTableRow
  {
    public KMPRuntime.UI.TextEditor Edittableparamdod_Program;
    public KMPRuntime.UI.NumberEditor Edittableparamdod_RokS_Rok;
    public KMPRuntime.UI.TextEditor Edittableparamdod_Parametr;
    public KMPRuntime.UI.TextEditor Edittableparamdod_Typ;
    public KMPRuntime.UI.TextEditor Edittableparamdod_Logiczny_Tak_Nie_P;
    public KMPRuntime.UI.NumberEditor Edittableparamdod_Numeryczny_S_Kwota;
    public KMPRuntime.UI.TextEditor Edittableparamdod_Alfa_S_Opis;
    public KMPRuntime.UI.TextEditor Edittableparamdod_Opis_S_Opis;
    public KMPRuntime.UI.TextEditor Edittableparamdod_PICTUREa_S_Opis;
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;
    private System.Windows.Forms.Label borderLabel19;
    private System.Windows.Forms.Label borderLabel20;
    private System.Windows.Forms.Label borderLabel21;
    private System.Windows.Forms.Label borderLabel22;
    private System.Windows.Forms.Label borderLabel23;
    private System.Windows.Forms.Label borderLabel24;
    private System.Windows.Forms.Label borderLabel25;
    private System.Windows.Forms.Label borderLabel26;
    private System.Windows.Forms.Label borderLabel27;

    private void InitializeComponent()
    {
      Edittableparamdod_Program = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_RokS_Rok = new KMPRuntime.UI.NumberEditor();
      Edittableparamdod_Parametr = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_Typ = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_Logiczny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_Numeryczny_S_Kwota = new KMPRuntime.UI.NumberEditor();
      Edittableparamdod_Alfa_S_Opis = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_Opis_S_Opis = new KMPRuntime.UI.TextEditor();
      Edittableparamdod_PICTUREa_S_Opis = new KMPRuntime.UI.TextEditor();
      SuspendLayout();
      //
      //Edittableparamdod_Program
      //
      Edittableparamdod_Program.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Program.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Program.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Program.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Program.Location = new System.Drawing.Point(5, 3);
      Edittableparamdod_Program.Mask = "XXXXXXXXXX";
      Edittableparamdod_Program.Name = "Edittableparamdod_Program";
      Edittableparamdod_Program.ReadOnly = true;
      Edittableparamdod_Program.Size = new System.Drawing.Size(75, 13);
      Edittableparamdod_Program.TabIndex = 1;
      Edittableparamdod_Program.TabStop = true;
      Edittableparamdod_Program.Enter += new System.EventHandler(Edittableparamdod_Program_Enter);
      Edittableparamdod_Program.Validated += new System.EventHandler(Edittableparamdod_Program_Validated);
      //
      //Edittableparamdod_RokS_Rok
      //
      Edittableparamdod_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_RokS_Rok.Location = new System.Drawing.Point(90, 3);
      Edittableparamdod_RokS_Rok.Maximum = new decimal(new int[] {
        9999,
        0,
        0,
        0
      });
      Edittableparamdod_RokS_Rok.Minimum = new decimal(new int[] {
        0,
        0,
        0,
        0
      });
      Edittableparamdod_RokS_Rok.Name = "Edittableparamdod_RokS_Rok";
      Edittableparamdod_RokS_Rok.ReadOnly = true;
      Edittableparamdod_RokS_Rok.Size = new System.Drawing.Size(32, 13);
      Edittableparamdod_RokS_Rok.TabIndex = 2;
      Edittableparamdod_RokS_Rok.TabStop = true;
      Edittableparamdod_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Edittableparamdod_RokS_Rok.Enter += new System.EventHandler(Edittableparamdod_RokS_Rok_Enter);
      Edittableparamdod_RokS_Rok.Validated += new System.EventHandler(Edittableparamdod_RokS_Rok_Validated);
      //
      //Edittableparamdod_Parametr
      //
      Edittableparamdod_Parametr.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Parametr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Parametr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Parametr.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Parametr.Location = new System.Drawing.Point(132, 3);
      Edittableparamdod_Parametr.Mask = "XXXXXXXXXX";
      Edittableparamdod_Parametr.Name = "Edittableparamdod_Parametr";
      Edittableparamdod_Parametr.ReadOnly = true;
      Edittableparamdod_Parametr.Size = new System.Drawing.Size(75, 13);
      Edittableparamdod_Parametr.TabIndex = 3;
      Edittableparamdod_Parametr.TabStop = true;
      Edittableparamdod_Parametr.Enter += new System.EventHandler(Edittableparamdod_Parametr_Enter);
      Edittableparamdod_Parametr.Validated += new System.EventHandler(Edittableparamdod_Parametr_Validated);
      //
      //Edittableparamdod_Typ
      //
      Edittableparamdod_Typ.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Typ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Typ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Typ.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Typ.Location = new System.Drawing.Point(218, 3);
      Edittableparamdod_Typ.Mask = "U";
      Edittableparamdod_Typ.Name = "Edittableparamdod_Typ";
      Edittableparamdod_Typ.ReadOnly = true;
      Edittableparamdod_Typ.Size = new System.Drawing.Size(12, 13);
      Edittableparamdod_Typ.TabIndex = 4;
      Edittableparamdod_Typ.TabStop = true;
      Edittableparamdod_Typ.Enter += new System.EventHandler(Edittableparamdod_Typ_Enter);
      Edittableparamdod_Typ.Validated += new System.EventHandler(Edittableparamdod_Typ_Validated);
      //
      //Edittableparamdod_Logiczny_Tak_Nie_P
      //
      Edittableparamdod_Logiczny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Logiczny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Logiczny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Logiczny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Logiczny_Tak_Nie_P.Location = new System.Drawing.Point(250, 3);
      Edittableparamdod_Logiczny_Tak_Nie_P.Mask = "X";
      Edittableparamdod_Logiczny_Tak_Nie_P.Name = "Edittableparamdod_Logiczny_Tak_Nie_P";
      Edittableparamdod_Logiczny_Tak_Nie_P.ReadOnly = true;
      Edittableparamdod_Logiczny_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
      Edittableparamdod_Logiczny_Tak_Nie_P.TabIndex = 5;
      Edittableparamdod_Logiczny_Tak_Nie_P.TabStop = true;
      Edittableparamdod_Logiczny_Tak_Nie_P.Enter += new System.EventHandler(Edittableparamdod_Logiczny_Tak_Nie_P_Enter);
      Edittableparamdod_Logiczny_Tak_Nie_P.Validated += new System.EventHandler(Edittableparamdod_Logiczny_Tak_Nie_P_Validated);
      //
      //Edittableparamdod_Numeryczny_S_Kwota
      //
      Edittableparamdod_Numeryczny_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Numeryczny_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Numeryczny_S_Kwota.DecimalPlaces = 2;
      Edittableparamdod_Numeryczny_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Numeryczny_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Numeryczny_S_Kwota.Location = new System.Drawing.Point(308, 3);
      Edittableparamdod_Numeryczny_S_Kwota.Maximum = new decimal(new int[] {
        1215752191,
        23,
        0,
        131072
      });
      Edittableparamdod_Numeryczny_S_Kwota.Minimum = new decimal(new int[] {
        1215752191,
        23,
        0,
        -2147352576
      });
      Edittableparamdod_Numeryczny_S_Kwota.Name = "Edittableparamdod_Numeryczny_S_Kwota";
      Edittableparamdod_Numeryczny_S_Kwota.ReadOnly = true;
      Edittableparamdod_Numeryczny_S_Kwota.Size = new System.Drawing.Size(94, 13);
      Edittableparamdod_Numeryczny_S_Kwota.TabIndex = 6;
      Edittableparamdod_Numeryczny_S_Kwota.TabStop = true;
      Edittableparamdod_Numeryczny_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Edittableparamdod_Numeryczny_S_Kwota.ThousandsSeparator = true;
      Edittableparamdod_Numeryczny_S_Kwota.Enter += new System.EventHandler(Edittableparamdod_Numeryczny_S_Kwota_Enter);
      Edittableparamdod_Numeryczny_S_Kwota.Validated += new System.EventHandler(Edittableparamdod_Numeryczny_S_Kwota_Validated);
      //
      //Edittableparamdod_Alfa_S_Opis
      //
      Edittableparamdod_Alfa_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Alfa_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Alfa_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Alfa_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Alfa_S_Opis.Location = new System.Drawing.Point(411, 3);
      Edittableparamdod_Alfa_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      Edittableparamdod_Alfa_S_Opis.Name = "Edittableparamdod_Alfa_S_Opis";
      Edittableparamdod_Alfa_S_Opis.ReadOnly = true;
      Edittableparamdod_Alfa_S_Opis.Size = new System.Drawing.Size(425, 13);
      Edittableparamdod_Alfa_S_Opis.TabIndex = 7;
      Edittableparamdod_Alfa_S_Opis.TabStop = true;
      Edittableparamdod_Alfa_S_Opis.Enter += new System.EventHandler(Edittableparamdod_Alfa_S_Opis_Enter);
      Edittableparamdod_Alfa_S_Opis.Validated += new System.EventHandler(Edittableparamdod_Alfa_S_Opis_Validated);
      //
      //Edittableparamdod_Opis_S_Opis
      //
      Edittableparamdod_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_Opis_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_Opis_S_Opis.Location = new System.Drawing.Point(846, 3);
      Edittableparamdod_Opis_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      Edittableparamdod_Opis_S_Opis.Name = "Edittableparamdod_Opis_S_Opis";
      Edittableparamdod_Opis_S_Opis.ReadOnly = true;
      Edittableparamdod_Opis_S_Opis.Size = new System.Drawing.Size(425, 13);
      Edittableparamdod_Opis_S_Opis.TabIndex = 8;
      Edittableparamdod_Opis_S_Opis.TabStop = true;
      Edittableparamdod_Opis_S_Opis.Enter += new System.EventHandler(Edittableparamdod_Opis_S_Opis_Enter);
      Edittableparamdod_Opis_S_Opis.Validated += new System.EventHandler(Edittableparamdod_Opis_S_Opis_Validated);
      //
      //Edittableparamdod_PICTUREa_S_Opis
      //
      Edittableparamdod_PICTUREa_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      Edittableparamdod_PICTUREa_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      Edittableparamdod_PICTUREa_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      Edittableparamdod_PICTUREa_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      Edittableparamdod_PICTUREa_S_Opis.Location = new System.Drawing.Point(1281, 3);
      Edittableparamdod_PICTUREa_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      Edittableparamdod_PICTUREa_S_Opis.Name = "Edittableparamdod_PICTUREa_S_Opis";
      Edittableparamdod_PICTUREa_S_Opis.ReadOnly = true;
      Edittableparamdod_PICTUREa_S_Opis.Size = new System.Drawing.Size(425, 13);
      Edittableparamdod_PICTUREa_S_Opis.TabIndex = 9;
      Edittableparamdod_PICTUREa_S_Opis.TabStop = true;
      Edittableparamdod_PICTUREa_S_Opis.Enter += new System.EventHandler(Edittableparamdod_PICTUREa_S_Opis_Enter);
      Edittableparamdod_PICTUREa_S_Opis.Validated += new System.EventHandler(Edittableparamdod_PICTUREa_S_Opis_Validated);
      //
      //borderLabelTop
      //
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(1732, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelTop);

      //
      //borderLabelBottom
      //
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
      this.borderLabelBottom.Size = new System.Drawing.Size(1732, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelBottom);

      //
      //borderLabel19
      //
      this.borderLabel19 = new System.Windows.Forms.Label();
      this.borderLabel19.Name = "borderLabel19";
      this.borderLabel19.AutoSize = false;
      this.borderLabel19.Text = "";
      this.borderLabel19.Location = new System.Drawing.Point(0, 0);
      this.borderLabel19.Size = new System.Drawing.Size(2, 20);
      this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel19);

      //
      //borderLabel20
      //
      this.borderLabel20 = new System.Windows.Forms.Label();
      this.borderLabel20.Name = "borderLabel20";
      this.borderLabel20.AutoSize = false;
      this.borderLabel20.Text = "";
      this.borderLabel20.Location = new System.Drawing.Point(85, 0);
      this.borderLabel20.Size = new System.Drawing.Size(2, 20);
      this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel20);

      //
      //borderLabel21
      //
      this.borderLabel21 = new System.Windows.Forms.Label();
      this.borderLabel21.Name = "borderLabel21";
      this.borderLabel21.AutoSize = false;
      this.borderLabel21.Text = "";
      this.borderLabel21.Location = new System.Drawing.Point(128, 0);
      this.borderLabel21.Size = new System.Drawing.Size(2, 20);
      this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel21);

      //
      //borderLabel22
      //
      this.borderLabel22 = new System.Windows.Forms.Label();
      this.borderLabel22.Name = "borderLabel22";
      this.borderLabel22.AutoSize = false;
      this.borderLabel22.Text = "";
      this.borderLabel22.Location = new System.Drawing.Point(212, 0);
      this.borderLabel22.Size = new System.Drawing.Size(2, 20);
      this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel22);

      //
      //borderLabel23
      //
      this.borderLabel23 = new System.Windows.Forms.Label();
      this.borderLabel23.Name = "borderLabel23";
      this.borderLabel23.AutoSize = false;
      this.borderLabel23.Text = "";
      this.borderLabel23.Location = new System.Drawing.Point(245, 0);
      this.borderLabel23.Size = new System.Drawing.Size(2, 20);
      this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel23);

      //
      //borderLabel24
      //
      this.borderLabel24 = new System.Windows.Forms.Label();
      this.borderLabel24.Name = "borderLabel24";
      this.borderLabel24.AutoSize = false;
      this.borderLabel24.Text = "";
      this.borderLabel24.Location = new System.Drawing.Point(302, 0);
      this.borderLabel24.Size = new System.Drawing.Size(2, 20);
      this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel24);

      //
      //borderLabel25
      //
      this.borderLabel25 = new System.Windows.Forms.Label();
      this.borderLabel25.Name = "borderLabel25";
      this.borderLabel25.AutoSize = false;
      this.borderLabel25.Text = "";
      this.borderLabel25.Location = new System.Drawing.Point(406, 0);
      this.borderLabel25.Size = new System.Drawing.Size(2, 20);
      this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel25);

      //
      //borderLabel26
      //
      this.borderLabel26 = new System.Windows.Forms.Label();
      this.borderLabel26.Name = "borderLabel26";
      this.borderLabel26.AutoSize = false;
      this.borderLabel26.Text = "";
      this.borderLabel26.Location = new System.Drawing.Point(841, 0);
      this.borderLabel26.Size = new System.Drawing.Size(2, 20);
      this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel26);

      //
      //borderLabel27
      //
      this.borderLabel27 = new System.Windows.Forms.Label();
      this.borderLabel27.Name = "borderLabel27";
      this.borderLabel27.AutoSize = false;
      this.borderLabel27.Text = "";
      this.borderLabel27.Location = new System.Drawing.Point(1276, 0);
      this.borderLabel27.Size = new System.Drawing.Size(2, 20);
      this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel27);
      Controls.Add(Edittableparamdod_Program);
      Controls.Add(Edittableparamdod_RokS_Rok);
      Controls.Add(Edittableparamdod_Parametr);
      Controls.Add(Edittableparamdod_Typ);
      Controls.Add(Edittableparamdod_Logiczny_Tak_Nie_P);
      Controls.Add(Edittableparamdod_Numeryczny_S_Kwota);
      Controls.Add(Edittableparamdod_Alfa_S_Opis);
      Controls.Add(Edittableparamdod_Opis_S_Opis);
      Controls.Add(Edittableparamdod_PICTUREa_S_Opis);
      Size = new System.Drawing.Size(1732, 20);
      Enter += new System.EventHandler(Browse_ParametryTableRow_Enter);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
