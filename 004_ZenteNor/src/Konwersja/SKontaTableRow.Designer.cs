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
    public partial class SKontaTableRow
    {
        public TextEditor EditvJest_Tak_Nie_P;
        
        
        public NumberEditor EdittableSKont_Rok_Rok;
        
        public TextEditor EdittableSKont_Konto;
        

        Label borderLabelTop;
        Label borderLabelBottom;
        Label borderLabel11;
        Label borderLabel12;
        Label borderLabel13;

        void InitializeComponent()
        {
            this.EditvJest_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableSKont_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableSKont_Konto = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EditvJest_Tak_Nie_P
            // 
            this.EditvJest_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvJest_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditvJest_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvJest_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvJest_Tak_Nie_P.Location = new System.Drawing.Point(5, 3);
            this.EditvJest_Tak_Nie_P.Mask = "X";
            this.EditvJest_Tak_Nie_P.Name = "EditvJest_Tak_Nie_P";
            this.EditvJest_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EditvJest_Tak_Nie_P.TabIndex = 1;
            this.EditvJest_Tak_Nie_P.TabStop = true;
            this.EditvJest_Tak_Nie_P.Enter += new EventHandler(EditvJest_Tak_Nie_P_Enter);
            this.EditvJest_Tak_Nie_P.Validated += new EventHandler(EditvJest_Tak_Nie_P_Validated);
            // 
            // EdittableSKont_Rok_Rok
            // 
            this.EdittableSKont_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Rok_Rok.Location = new System.Drawing.Point(45, 3);
            this.EdittableSKont_Rok_Rok.Maximum = new decimal(new int[] {
					9999,
					0,
					0,
					0});
            this.EdittableSKont_Rok_Rok.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
            this.EdittableSKont_Rok_Rok.Name = "EdittableSKont_Rok_Rok";
            this.EdittableSKont_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableSKont_Rok_Rok.TabIndex = 2;
            this.EdittableSKont_Rok_Rok.TabStop = true;
            this.EdittableSKont_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Rok_Rok.Enter += new EventHandler(EdittableSKont_Rok_Rok_Enter);
            this.EdittableSKont_Rok_Rok.Validated += new EventHandler(EdittableSKont_Rok_Rok_Validated);
            // 
            // EdittableSKont_Konto
            // 
            this.EdittableSKont_Konto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Konto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Konto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Konto.Location = new System.Drawing.Point(88, 3);
            this.EdittableSKont_Konto.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_Konto.Name = "EdittableSKont_Konto";
            this.EdittableSKont_Konto.Size = new System.Drawing.Size(215, 13);
            this.EdittableSKont_Konto.TabIndex = 3;
            this.EdittableSKont_Konto.TabStop = true;
            this.EdittableSKont_Konto.Enter += new EventHandler(EdittableSKont_Konto_Enter);
            this.EdittableSKont_Konto.Validated += new EventHandler(EdittableSKont_Konto_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new Point(0,-1);
            this.borderLabelTop.Size = new Size(321, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;

            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new Point(0, 19);
            this.borderLabelBottom.Size = new Size(321, 2);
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
            this.borderLabel12.Location = new System.Drawing.Point(40,0);
            this.borderLabel12.Size = new System.Drawing.Size(2,20);
            this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // 
            // borderLabel13
            // 
            this.borderLabel13 = new Label();
            this.borderLabel13.Name="borderLabel13";
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.Text = "";
            this.borderLabel13.Location = new System.Drawing.Point(82,0);
            this.borderLabel13.Size = new System.Drawing.Size(2,20);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabelTop);
            this.Controls.Add(this.borderLabelBottom);
            this.Controls.Add(this.borderLabel11);
            this.Controls.Add(this.borderLabel12);
            this.Controls.Add(this.borderLabel13);
            this.Controls.Add(this.EditvJest_Tak_Nie_P);
            this.Controls.Add(this.EdittableSKont_Rok_Rok);
            this.Controls.Add(this.EdittableSKont_Konto);
            // 
            // me
            //
            this.Size = new System.Drawing.Size(321, 20);
            this.Enter += new EventHandler(SKontaTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
