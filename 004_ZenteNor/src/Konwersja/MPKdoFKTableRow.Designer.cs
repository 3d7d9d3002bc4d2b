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
    public partial class MPKdoFKTableRow
    {
        public TextEditor EditvJest1_Tak_Nie_P;
        
        
        public NumberEditor EdittableMPK_do_FK_RokS_Rok;
        
        public TextEditor EdittableMPK_do_FK_MPK;
        

        Label borderLabelTop;
        Label borderLabelBottom;
        Label borderLabel11;
        Label borderLabel12;
        Label borderLabel13;

        void InitializeComponent()
        {
            this.EditvJest1_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableMPK_do_FK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableMPK_do_FK_MPK = new KMPRuntime.UI.TextEditor();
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
            // EdittableMPK_do_FK_RokS_Rok
            // 
            this.EdittableMPK_do_FK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_RokS_Rok.Location = new System.Drawing.Point(51, 3);
            this.EdittableMPK_do_FK_RokS_Rok.Maximum = new decimal(new int[] {
					9999,
					0,
					0,
					0});
            this.EdittableMPK_do_FK_RokS_Rok.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
            this.EdittableMPK_do_FK_RokS_Rok.Name = "EdittableMPK_do_FK_RokS_Rok";
            this.EdittableMPK_do_FK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableMPK_do_FK_RokS_Rok.TabIndex = 2;
            this.EdittableMPK_do_FK_RokS_Rok.TabStop = true;
            this.EdittableMPK_do_FK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableMPK_do_FK_RokS_Rok.Enter += new EventHandler(EdittableMPK_do_FK_RokS_Rok_Enter);
            this.EdittableMPK_do_FK_RokS_Rok.Validated += new EventHandler(EdittableMPK_do_FK_RokS_Rok_Validated);
            // 
            // EdittableMPK_do_FK_MPK
            // 
            this.EdittableMPK_do_FK_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableMPK_do_FK_MPK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableMPK_do_FK_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableMPK_do_FK_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableMPK_do_FK_MPK.Location = new System.Drawing.Point(94, 3);
            this.EdittableMPK_do_FK_MPK.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableMPK_do_FK_MPK.Name = "EdittableMPK_do_FK_MPK";
            this.EdittableMPK_do_FK_MPK.Size = new System.Drawing.Size(215, 13);
            this.EdittableMPK_do_FK_MPK.TabIndex = 3;
            this.EdittableMPK_do_FK_MPK.TabStop = true;
            this.EdittableMPK_do_FK_MPK.Enter += new EventHandler(EdittableMPK_do_FK_MPK_Enter);
            this.EdittableMPK_do_FK_MPK.Validated += new EventHandler(EdittableMPK_do_FK_MPK_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new Point(0,-1);
            this.borderLabelTop.Size = new Size(327, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;

            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new Point(0, 19);
            this.borderLabelBottom.Size = new Size(327, 2);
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
            this.borderLabel13.Location = new System.Drawing.Point(89,0);
            this.borderLabel13.Size = new System.Drawing.Size(2,20);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabelTop);
            this.Controls.Add(this.borderLabelBottom);
            this.Controls.Add(this.borderLabel11);
            this.Controls.Add(this.borderLabel12);
            this.Controls.Add(this.borderLabel13);
            this.Controls.Add(this.EditvJest1_Tak_Nie_P);
            this.Controls.Add(this.EdittableMPK_do_FK_RokS_Rok);
            this.Controls.Add(this.EdittableMPK_do_FK_MPK);
            // 
            // me
            //
            this.Size = new System.Drawing.Size(327, 20);
            this.Enter += new EventHandler(MPKdoFKTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
