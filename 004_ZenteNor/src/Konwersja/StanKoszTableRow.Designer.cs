namespace ZenteNor.Konwersja 
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    // 
    // Konwersja_Logic_Rozliczanie_kosztów
    //
    public partial class StanKoszTableRow
    {
        public TextEditor EditvJest1_Tak_Nie_P;
        
        public TextEditor EditvJest2_Tak_Nie_P;
        
        public NumberEditor EdittableAMStanKosz_Rok_Rok;
        
        public TextEditor EdittableAMStanKosz_KontoWyp;
        
        public TextEditor EdittableAMStanKosz_KontoUmorz;

        Label borderLabelTop;
        Label borderLabelBottom;
        Label borderLabel11;
        Label borderLabel12;
        Label borderLabel13;
        Label borderLabel14;
        Label borderLabel15;

        void InitializeComponent()
        {
            this.EditvJest1_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EditvJest2_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableAMStanKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMStanKosz_KontoWyp = new KMPRuntime.UI.TextEditor();
            this.EdittableAMStanKosz_KontoUmorz = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EditvJest1_Tak_Nie_P
            // 
            this.EditvJest1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvJest1_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditvJest1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvJest1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvJest1_Tak_Nie_P.Location = new System.Drawing.Point(5, 3);
            this.EditvJest1_Tak_Nie_P.Mask = "X";
            this.EditvJest1_Tak_Nie_P.Name = "EditvJest1_Tak_Nie_P";
            this.EditvJest1_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EditvJest1_Tak_Nie_P.TabIndex = 1;
            this.EditvJest1_Tak_Nie_P.TabStop = true;
            this.EditvJest1_Tak_Nie_P.Enter += new EventHandler(EditvJest1_Tak_Nie_P_Enter);
            this.EditvJest1_Tak_Nie_P.Validated += new EventHandler(EditvJest1_Tak_Nie_P_Validated);
            // 
            // EditvJest2_Tak_Nie_P
            // 
            this.EditvJest2_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvJest2_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditvJest2_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvJest2_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvJest2_Tak_Nie_P.Location = new System.Drawing.Point(51, 3);
            this.EditvJest2_Tak_Nie_P.Mask = "X";
            this.EditvJest2_Tak_Nie_P.Name = "EditvJest2_Tak_Nie_P";
            this.EditvJest2_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EditvJest2_Tak_Nie_P.TabIndex = 2;
            this.EditvJest2_Tak_Nie_P.TabStop = true;
            this.EditvJest2_Tak_Nie_P.Enter += new EventHandler(EditvJest2_Tak_Nie_P_Enter);
            this.EditvJest2_Tak_Nie_P.Validated += new EventHandler(EditvJest2_Tak_Nie_P_Validated);
            // 
            // EdittableAMStanKosz_Rok_Rok
            // 
            this.EdittableAMStanKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMStanKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMStanKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMStanKosz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMStanKosz_Rok_Rok.Location = new System.Drawing.Point(98, 3);
            this.EdittableAMStanKosz_Rok_Rok.Maximum = new decimal(new int[] {
					9999,
					0,
					0,
					0});
            this.EdittableAMStanKosz_Rok_Rok.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
            this.EdittableAMStanKosz_Rok_Rok.Name = "EdittableAMStanKosz_Rok_Rok";
            this.EdittableAMStanKosz_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMStanKosz_Rok_Rok.TabIndex = 4;
            this.EdittableAMStanKosz_Rok_Rok.TabStop = true;
            this.EdittableAMStanKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMStanKosz_Rok_Rok.Enter += new EventHandler(EdittableAMStanKosz_Rok_Rok_Enter);
            this.EdittableAMStanKosz_Rok_Rok.Validated += new EventHandler(EdittableAMStanKosz_Rok_Rok_Validated);
            // 
            // EdittableAMStanKosz_KontoWyp
            // 
            this.EdittableAMStanKosz_KontoWyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMStanKosz_KontoWyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMStanKosz_KontoWyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMStanKosz_KontoWyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMStanKosz_KontoWyp.Location = new System.Drawing.Point(140, 3);
            this.EdittableAMStanKosz_KontoWyp.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMStanKosz_KontoWyp.Name = "EdittableAMStanKosz_KontoWyp";
            this.EdittableAMStanKosz_KontoWyp.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMStanKosz_KontoWyp.TabIndex = 5;
            this.EdittableAMStanKosz_KontoWyp.TabStop = true;
            this.EdittableAMStanKosz_KontoWyp.Enter += new EventHandler(EdittableAMStanKosz_KontoWyp_Enter);
            this.EdittableAMStanKosz_KontoWyp.Validated += new EventHandler(EdittableAMStanKosz_KontoWyp_Validated);
            // 
            // EdittableAMStanKosz_KontoUmorz
            // 
            this.EdittableAMStanKosz_KontoUmorz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMStanKosz_KontoUmorz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMStanKosz_KontoUmorz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMStanKosz_KontoUmorz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMStanKosz_KontoUmorz.Location = new System.Drawing.Point(365, 3);
            this.EdittableAMStanKosz_KontoUmorz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMStanKosz_KontoUmorz.Name = "EdittableAMStanKosz_KontoUmorz";
            this.EdittableAMStanKosz_KontoUmorz.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMStanKosz_KontoUmorz.TabIndex = 6;
            this.EdittableAMStanKosz_KontoUmorz.TabStop = true;
            this.EdittableAMStanKosz_KontoUmorz.Enter += new EventHandler(EdittableAMStanKosz_KontoUmorz_Enter);
            this.EdittableAMStanKosz_KontoUmorz.Validated += new EventHandler(EdittableAMStanKosz_KontoUmorz_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new Point(0,-1);
            this.borderLabelTop.Size = new Size(602, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;

            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new Point(0, 19);
            this.borderLabelBottom.Size = new Size(602, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;

            // 
            // borderLabel11
            // 
            this.borderLabel11 = new Label();
            this.borderLabel11.Name="borderLabel11";
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.Text = "";
            this.borderLabel11.Location = new System.Drawing.Point(0,0);
            this.borderLabel11.Size = new System.Drawing.Size(2,20);
            this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // 
            // borderLabel12
            // 
            this.borderLabel12 = new Label();
            this.borderLabel12.Name="borderLabel12";
            this.borderLabel12.AutoSize = false;
            this.borderLabel12.Text = "";
            this.borderLabel12.Location = new System.Drawing.Point(46,0);
            this.borderLabel12.Size = new System.Drawing.Size(2,20);
            this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // 
            // borderLabel13
            // 
            this.borderLabel13 = new Label();
            this.borderLabel13.Name="borderLabel13";
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.Text = "";
            this.borderLabel13.Location = new System.Drawing.Point(92,0);
            this.borderLabel13.Size = new System.Drawing.Size(2,20);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // 
            // borderLabel14
            // 
            this.borderLabel14 = new Label();
            this.borderLabel14.Name="borderLabel14";
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.Text = "";
            this.borderLabel14.Location = new System.Drawing.Point(135,0);
            this.borderLabel14.Size = new System.Drawing.Size(2,20);
            this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // 
            // borderLabel15
            // 
            this.borderLabel15 = new Label();
            this.borderLabel15.Name="borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(360,0);
            this.borderLabel15.Size = new System.Drawing.Size(2,20);
            this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabelTop);
            this.Controls.Add(this.borderLabelBottom);
            this.Controls.Add(this.borderLabel11);
            this.Controls.Add(this.borderLabel12);
            this.Controls.Add(this.borderLabel13);
            this.Controls.Add(this.borderLabel14);
            this.Controls.Add(this.borderLabel15);
            this.Controls.Add(this.EditvJest1_Tak_Nie_P);
            this.Controls.Add(this.EditvJest2_Tak_Nie_P);
            this.Controls.Add(this.EdittableAMStanKosz_Rok_Rok);
            this.Controls.Add(this.EdittableAMStanKosz_KontoWyp);
            this.Controls.Add(this.EdittableAMStanKosz_KontoUmorz);
            // 
            // me
            //
            this.Size = new System.Drawing.Size(602, 20);
            this.Enter += new EventHandler(StanKoszTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
