/*
 * Builds the table's fixed layout: sixteen column captions across the top 18 pixels with 3D
 * separator strips between them, a DataPanel below that the constructor fills with row controls,
 * and a scroll bar docked right inside that panel. It also hooks the scroll bar and mouse wheel to
 * the handlers that move the selected row.
 */
namespace ZenteNor.iBrows_150_211 {
    partial class Browse_SezonoweTable {
        /// <summary>
        /// Column captions, left to right, in the same field order that RegisterFields and
        /// RegisterSearchableControls use.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelIloMies;
        public KMPRuntime.UI.WideLabel LabelM1;
        public KMPRuntime.UI.WideLabel LabelM2;
        public KMPRuntime.UI.WideLabel LabelM3;
        public KMPRuntime.UI.WideLabel LabelM4;
        public KMPRuntime.UI.WideLabel LabelM5;
        public KMPRuntime.UI.WideLabel LabelM6;
        public KMPRuntime.UI.WideLabel LabelM7;
        public KMPRuntime.UI.WideLabel LabelM8;
        public KMPRuntime.UI.WideLabel LabelM9;
        public KMPRuntime.UI.WideLabel LabelM10;
        public KMPRuntime.UI.WideLabel LabelM11;
        public KMPRuntime.UI.WideLabel LabelM12;

        /// <summary>
        /// Two-pixel separator strips, each placed just left of a caption; for example, the strip
        /// at x 229 precedes LabelM1 at x 234.
        /// </summary>
        private System.Windows.Forms.Label borderLabel33;
        private System.Windows.Forms.Label borderLabel34;
        private System.Windows.Forms.Label borderLabel35;
        private System.Windows.Forms.Label borderLabel36;
        private System.Windows.Forms.Label borderLabel37;
        private System.Windows.Forms.Label borderLabel38;
        private System.Windows.Forms.Label borderLabel39;
        private System.Windows.Forms.Label borderLabel40;
        private System.Windows.Forms.Label borderLabel41;
        private System.Windows.Forms.Label borderLabel42;
        private System.Windows.Forms.Label borderLabel43;
        private System.Windows.Forms.Label borderLabel44;
        private System.Windows.Forms.Label borderLabel45;
        private System.Windows.Forms.Label borderLabel46;
        private System.Windows.Forms.Label borderLabel47;
        private System.Windows.Forms.Label borderLabel48;

        /// <summary>
        /// DataScroll starts with a range of 0 to 1, and SetupRowsPosition and ChangeRow read and
        /// set its Value.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelM12 = new KMPRuntime.UI.WideLabel();
            this.LabelM11 = new KMPRuntime.UI.WideLabel();
            this.LabelM10 = new KMPRuntime.UI.WideLabel();
            this.LabelM9 = new KMPRuntime.UI.WideLabel();
            this.LabelM8 = new KMPRuntime.UI.WideLabel();
            this.LabelM7 = new KMPRuntime.UI.WideLabel();
            this.LabelM6 = new KMPRuntime.UI.WideLabel();
            this.LabelM5 = new KMPRuntime.UI.WideLabel();
            this.LabelM4 = new KMPRuntime.UI.WideLabel();
            this.LabelM3 = new KMPRuntime.UI.WideLabel();
            this.LabelM2 = new KMPRuntime.UI.WideLabel();
            this.LabelM1 = new KMPRuntime.UI.WideLabel();
            this.LabelIloMies = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();

            this.SuspendLayout();

            borderLabel33 = new System.Windows.Forms.Label();
            borderLabel33.Name = "borderLabel33";
            borderLabel33.AutoSize = false;
            borderLabel33.Text = "";
            borderLabel33.Location = new System.Drawing.Point(0, 0);
            borderLabel33.Size = new System.Drawing.Size(2, 18);
            borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel33 );

            borderLabel34 = new System.Windows.Forms.Label();
            borderLabel34.Name = "borderLabel34";
            borderLabel34.AutoSize = false;
            borderLabel34.Text = "";
            borderLabel34.Location = new System.Drawing.Point(42, 0);
            borderLabel34.Size = new System.Drawing.Size(2, 18);
            borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel34 );

            borderLabel35 = new System.Windows.Forms.Label();
            borderLabel35.Name = "borderLabel35";
            borderLabel35.AutoSize = false;
            borderLabel35.Text = "";
            borderLabel35.Location = new System.Drawing.Point(86, 0);
            borderLabel35.Size = new System.Drawing.Size(2, 18);
            borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel35 );

            borderLabel36 = new System.Windows.Forms.Label();
            borderLabel36.Name = "borderLabel36";
            borderLabel36.AutoSize = false;
            borderLabel36.Text = "";
            borderLabel36.Location = new System.Drawing.Point(181, 0);
            borderLabel36.Size = new System.Drawing.Size(2, 18);
            borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel36 );

            borderLabel37 = new System.Windows.Forms.Label();
            borderLabel37.Name = "borderLabel37";
            borderLabel37.AutoSize = false;
            borderLabel37.Text = "";
            borderLabel37.Location = new System.Drawing.Point(229, 0);
            borderLabel37.Size = new System.Drawing.Size(2, 18);
            borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel37 );

            borderLabel38 = new System.Windows.Forms.Label();
            borderLabel38.Name = "borderLabel38";
            borderLabel38.AutoSize = false;
            borderLabel38.Text = "";
            borderLabel38.Location = new System.Drawing.Point(259, 0);
            borderLabel38.Size = new System.Drawing.Size(2, 18);
            borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel38 );

            borderLabel39 = new System.Windows.Forms.Label();
            borderLabel39.Name = "borderLabel39";
            borderLabel39.AutoSize = false;
            borderLabel39.Text = "";
            borderLabel39.Location = new System.Drawing.Point(289, 0);
            borderLabel39.Size = new System.Drawing.Size(2, 18);
            borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel39 );

            borderLabel40 = new System.Windows.Forms.Label();
            borderLabel40.Name = "borderLabel40";
            borderLabel40.AutoSize = false;
            borderLabel40.Text = "";
            borderLabel40.Location = new System.Drawing.Point(319, 0);
            borderLabel40.Size = new System.Drawing.Size(2, 18);
            borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel40 );

            borderLabel41 = new System.Windows.Forms.Label();
            borderLabel41.Name = "borderLabel41";
            borderLabel41.AutoSize = false;
            borderLabel41.Text = "";
            borderLabel41.Location = new System.Drawing.Point(349, 0);
            borderLabel41.Size = new System.Drawing.Size(2, 18);
            borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel41 );

            borderLabel42 = new System.Windows.Forms.Label();
            borderLabel42.Name = "borderLabel42";
            borderLabel42.AutoSize = false;
            borderLabel42.Text = "";
            borderLabel42.Location = new System.Drawing.Point(379, 0);
            borderLabel42.Size = new System.Drawing.Size(2, 18);
            borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel42 );

            borderLabel43 = new System.Windows.Forms.Label();
            borderLabel43.Name = "borderLabel43";
            borderLabel43.AutoSize = false;
            borderLabel43.Text = "";
            borderLabel43.Location = new System.Drawing.Point(409, 0);
            borderLabel43.Size = new System.Drawing.Size(2, 18);
            borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel43 );

            borderLabel44 = new System.Windows.Forms.Label();
            borderLabel44.Name = "borderLabel44";
            borderLabel44.AutoSize = false;
            borderLabel44.Text = "";
            borderLabel44.Location = new System.Drawing.Point(439, 0);
            borderLabel44.Size = new System.Drawing.Size(2, 18);
            borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel44 );

            borderLabel45 = new System.Windows.Forms.Label();
            borderLabel45.Name = "borderLabel45";
            borderLabel45.AutoSize = false;
            borderLabel45.Text = "";
            borderLabel45.Location = new System.Drawing.Point(469, 0);
            borderLabel45.Size = new System.Drawing.Size(2, 18);
            borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel45 );

            borderLabel46 = new System.Windows.Forms.Label();
            borderLabel46.Name = "borderLabel46";
            borderLabel46.AutoSize = false;
            borderLabel46.Text = "";
            borderLabel46.Location = new System.Drawing.Point(499, 0);
            borderLabel46.Size = new System.Drawing.Size(2, 18);
            borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel46 );

            borderLabel47 = new System.Windows.Forms.Label();
            borderLabel47.Name = "borderLabel47";
            borderLabel47.AutoSize = false;
            borderLabel47.Text = "";
            borderLabel47.Location = new System.Drawing.Point(535, 0);
            borderLabel47.Size = new System.Drawing.Size(2, 18);
            borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel47 );

            borderLabel48 = new System.Windows.Forms.Label();
            borderLabel48.Name = "borderLabel48";
            borderLabel48.AutoSize = false;
            borderLabel48.Text = "";
            borderLabel48.Location = new System.Drawing.Point(571, 0);
            borderLabel48.Size = new System.Drawing.Size(2, 18);
            borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add( borderLabel48 );

            this.LabelM12.AllowBreak = true;
            this.LabelM12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM12.Location = new System.Drawing.Point(576, 3);
            this.LabelM12.Name = "LabelM12";
            this.LabelM12.Size = new System.Drawing.Size(26, 13);
            this.LabelM12.TabIndex = 0;
            this.LabelM12.TabStop = false;
            this.LabelM12.Text = "M12";

            this.LabelM11.AllowBreak = true;
            this.LabelM11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM11.Location = new System.Drawing.Point(540, 3);
            this.LabelM11.Name = "LabelM11";
            this.LabelM11.Size = new System.Drawing.Size(26, 13);
            this.LabelM11.TabIndex = 0;
            this.LabelM11.TabStop = false;
            this.LabelM11.Text = "M11";

            this.LabelM10.AllowBreak = true;
            this.LabelM10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM10.Location = new System.Drawing.Point(504, 3);
            this.LabelM10.Name = "LabelM10";
            this.LabelM10.Size = new System.Drawing.Size(26, 13);
            this.LabelM10.TabIndex = 0;
            this.LabelM10.TabStop = false;
            this.LabelM10.Text = "M10";

            this.LabelM9.AllowBreak = true;
            this.LabelM9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM9.Location = new System.Drawing.Point(474, 3);
            this.LabelM9.Name = "LabelM9";
            this.LabelM9.Size = new System.Drawing.Size(20, 13);
            this.LabelM9.TabIndex = 0;
            this.LabelM9.TabStop = false;
            this.LabelM9.Text = "M9";

            this.LabelM8.AllowBreak = true;
            this.LabelM8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM8.Location = new System.Drawing.Point(444, 3);
            this.LabelM8.Name = "LabelM8";
            this.LabelM8.Size = new System.Drawing.Size(20, 13);
            this.LabelM8.TabIndex = 0;
            this.LabelM8.TabStop = false;
            this.LabelM8.Text = "M8";

            this.LabelM7.AllowBreak = true;
            this.LabelM7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM7.Location = new System.Drawing.Point(414, 3);
            this.LabelM7.Name = "LabelM7";
            this.LabelM7.Size = new System.Drawing.Size(20, 13);
            this.LabelM7.TabIndex = 0;
            this.LabelM7.TabStop = false;
            this.LabelM7.Text = "M7";

            this.LabelM6.AllowBreak = true;
            this.LabelM6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM6.Location = new System.Drawing.Point(384, 3);
            this.LabelM6.Name = "LabelM6";
            this.LabelM6.Size = new System.Drawing.Size(20, 13);
            this.LabelM6.TabIndex = 0;
            this.LabelM6.TabStop = false;
            this.LabelM6.Text = "M6";

            this.LabelM5.AllowBreak = true;
            this.LabelM5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM5.Location = new System.Drawing.Point(354, 3);
            this.LabelM5.Name = "LabelM5";
            this.LabelM5.Size = new System.Drawing.Size(20, 13);
            this.LabelM5.TabIndex = 0;
            this.LabelM5.TabStop = false;
            this.LabelM5.Text = "M5";

            this.LabelM4.AllowBreak = true;
            this.LabelM4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM4.Location = new System.Drawing.Point(324, 3);
            this.LabelM4.Name = "LabelM4";
            this.LabelM4.Size = new System.Drawing.Size(20, 13);
            this.LabelM4.TabIndex = 0;
            this.LabelM4.TabStop = false;
            this.LabelM4.Text = "M4";

            this.LabelM3.AllowBreak = true;
            this.LabelM3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM3.Location = new System.Drawing.Point(294, 3);
            this.LabelM3.Name = "LabelM3";
            this.LabelM3.Size = new System.Drawing.Size(20, 13);
            this.LabelM3.TabIndex = 0;
            this.LabelM3.TabStop = false;
            this.LabelM3.Text = "M3";

            this.LabelM2.AllowBreak = true;
            this.LabelM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM2.Location = new System.Drawing.Point(264, 3);
            this.LabelM2.Name = "LabelM2";
            this.LabelM2.Size = new System.Drawing.Size(20, 13);
            this.LabelM2.TabIndex = 0;
            this.LabelM2.TabStop = false;
            this.LabelM2.Text = "M2";

            this.LabelM1.AllowBreak = true;
            this.LabelM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM1.Location = new System.Drawing.Point(234, 3);
            this.LabelM1.Name = "LabelM1";
            this.LabelM1.Size = new System.Drawing.Size(20, 13);
            this.LabelM1.TabIndex = 0;
            this.LabelM1.TabStop = false;
            this.LabelM1.Text = "M1";

            this.LabelIloMies.AllowBreak = true;
            this.LabelIloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIloMies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIloMies.Location = new System.Drawing.Point(186, 3);
            this.LabelIloMies.Name = "LabelIloMies";
            this.LabelIloMies.Size = new System.Drawing.Size(38, 13);
            this.LabelIloMies.TabIndex = 0;
            this.LabelIloMies.TabStop = false;
            this.LabelIloMies.Text = "IloMies";

            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(91, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";

            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(48, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";

            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";

            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(625, 272);

            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelIloMies);
            this.Controls.Add(this.LabelM1);
            this.Controls.Add(this.LabelM2);
            this.Controls.Add(this.LabelM3);
            this.Controls.Add(this.LabelM4);
            this.Controls.Add(this.LabelM5);
            this.Controls.Add(this.LabelM6);
            this.Controls.Add(this.LabelM7);
            this.Controls.Add(this.LabelM8);
            this.Controls.Add(this.LabelM9);
            this.Controls.Add(this.LabelM10);
            this.Controls.Add(this.LabelM11);
            this.Controls.Add(this.LabelM12);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);

            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(629, 294);

            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SezonoweTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
