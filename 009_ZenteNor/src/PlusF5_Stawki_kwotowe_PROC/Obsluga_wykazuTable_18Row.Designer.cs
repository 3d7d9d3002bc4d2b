namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
	partial class Obsluga_wykazuTable_18Row
	{
		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
		public KMPRuntime.UI.NumberEditor EdittableROBStawkiWar_AmBil_Cena;
		public KMPRuntime.UI.NumberEditor EdittableROBStawkiWar_AmPod_Cena;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_3;
		
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;

		//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\UserItems.cs ============================
		//===================== User Code End =====================

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// NAME: EditEmpty_Name_1
			this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(4, 3);
			this.EditEmpty_Name_1.Mask = "XXXX";
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(32, 13);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			// NAME: EditEmpty_Name_2
			this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
			this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_2.Enabled = false;
			this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_2.Location = new System.Drawing.Point(59, 3);
			this.EditEmpty_Name_2.Mask = "XXX";
			this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
			this.EditEmpty_Name_2.ReadOnly = true;
			this.EditEmpty_Name_2.Size = new System.Drawing.Size(26, 13);
			this.EditEmpty_Name_2.TabStop = false;
			this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
			this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
			// NAME: EdittableROBStawkiWar_AmBil_Cena
			this.EdittableROBStawkiWar_AmBil_Cena = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBStawkiWar_AmBil_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBStawkiWar_AmBil_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBStawkiWar_AmBil_Cena.DecimalPlaces = 2;
			this.EdittableROBStawkiWar_AmBil_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROBStawkiWar_AmBil_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBStawkiWar_AmBil_Cena.Location = new System.Drawing.Point(109, 3);
			this.EdittableROBStawkiWar_AmBil_Cena.Maximum = new decimal(new int[] {
																					  1215752191,
																					  23,
																					  0,
																					  131072});
			this.EdittableROBStawkiWar_AmBil_Cena.Minimum = new decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.EdittableROBStawkiWar_AmBil_Cena.Name = "EdittableROBStawkiWar_AmBil_Cena";
			this.EdittableROBStawkiWar_AmBil_Cena.ReadOnly = true;
			this.EdittableROBStawkiWar_AmBil_Cena.Size = new System.Drawing.Size(108, 16);
			this.EdittableROBStawkiWar_AmBil_Cena.TabIndex = 2;
			this.EdittableROBStawkiWar_AmBil_Cena.TabStop = true;
			this.EdittableROBStawkiWar_AmBil_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROBStawkiWar_AmBil_Cena.ThousandsSeparator = true;
			this.EdittableROBStawkiWar_AmBil_Cena.Enter += new System.EventHandler(this.EdittableROBStawkiWar_AmBil_Cena_Enter);
			this.EdittableROBStawkiWar_AmBil_Cena.Validated += new System.EventHandler(this.EdittableROBStawkiWar_AmBil_Cena_Validated);
			// NAME: EdittableROBStawkiWar_AmPod_Cena
			this.EdittableROBStawkiWar_AmPod_Cena = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBStawkiWar_AmPod_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBStawkiWar_AmPod_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBStawkiWar_AmPod_Cena.DecimalPlaces = 2;
			this.EdittableROBStawkiWar_AmPod_Cena.Enabled = false;
			this.EdittableROBStawkiWar_AmPod_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROBStawkiWar_AmPod_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBStawkiWar_AmPod_Cena.Location = new System.Drawing.Point(224, 3);
			this.EdittableROBStawkiWar_AmPod_Cena.Maximum = new decimal(new int[] {
																					  1215752191,
																					  23,
																					  0,
																					  131072});
			this.EdittableROBStawkiWar_AmPod_Cena.Minimum = new decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.EdittableROBStawkiWar_AmPod_Cena.Name = "EdittableROBStawkiWar_AmPod_Cena";
			this.EdittableROBStawkiWar_AmPod_Cena.ReadOnly = true;
			this.EdittableROBStawkiWar_AmPod_Cena.Size = new System.Drawing.Size(108, 16);
			this.EdittableROBStawkiWar_AmPod_Cena.TabIndex = 3;
			this.EdittableROBStawkiWar_AmPod_Cena.TabStop = false;
			this.EdittableROBStawkiWar_AmPod_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROBStawkiWar_AmPod_Cena.ThousandsSeparator = true;
			this.EdittableROBStawkiWar_AmPod_Cena.Enter += new System.EventHandler(this.EdittableROBStawkiWar_AmPod_Cena_Enter);
			this.EdittableROBStawkiWar_AmPod_Cena.Validated += new System.EventHandler(this.EdittableROBStawkiWar_AmPod_Cena_Validated);
			// NAME: EditEmpty_Name_3
			this.EditEmpty_Name_3 = new KMPRuntime.UI.NumberEditor();
			this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_3.DecimalPlaces = 2;
			this.EditEmpty_Name_3.Enabled = false;
			this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_3.Location = new System.Drawing.Point(339, 3);
			this.EditEmpty_Name_3.Maximum = new decimal(new int[] {
																					  1215752191,
																					  23,
																					  0,
																					  131072});
			this.EditEmpty_Name_3.Minimum = new decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
			this.EditEmpty_Name_3.ReadOnly = true;
			this.EditEmpty_Name_3.Size = new System.Drawing.Size(108, 16);
			this.EditEmpty_Name_3.TabStop = false;
			this.EditEmpty_Name_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name_3.ThousandsSeparator = true;
			this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
			this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
			// NAME: borderLabelTop
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(468, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			// NAME: borderLabelBottom
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			this.borderLabelBottom.Size = new System.Drawing.Size(468, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			// NAME: borderLabel24
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(0, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 23);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel24);
			// NAME: borderLabel25
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(55, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 23);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel25);
			// NAME: borderLabel26
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(105, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 23);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel26);
			// NAME: borderLabel27
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(220, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 23);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel27);
			// NAME: borderLabel28
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(335, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 23);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel28);
			// NAME: Obsluga_wykazuTable_18RowThis

			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.EditEmpty_Name_2);
			this.Controls.Add(this.EdittableROBStawkiWar_AmBil_Cena);
			this.Controls.Add(this.EdittableROBStawkiWar_AmPod_Cena);
			this.Controls.Add(this.EditEmpty_Name_3);
			this.Size = new System.Drawing.Size(468, 23);

			this.Enter += new System.EventHandler(this.Obsluga_wykazuTable_18Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion


		#region Class Members

		//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\MetodyObslugaWykazuRowClassMembers18.cs ============================
		//===================== User Code End =====================
		#endregion 
		
	}//End class
}//End namespace

//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\MetodyObslugaWykazuRowClassMembers18.cs ============================
//===================== User Code End =====================
