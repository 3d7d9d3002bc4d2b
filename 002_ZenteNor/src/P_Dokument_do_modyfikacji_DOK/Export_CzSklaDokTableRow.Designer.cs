using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using ZenteNor;
namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	public partial class Export_CzSklaDokTableRow
	{
		#region Kod generowany przez Projektanta formularzy
		
		public NumberEditor EdittableCzSklaDok_RokS_Rok;
		
		public TextEditor EdittableCzSklaDok_GrNum;
		
		public NumberEditor EdittableCzSklaDok_NrDok_NR_dokumentu;
		
		public NumberEditor EdittableCzSklaDok_NrCzSkl_NrCzSkl;
		
		public NumberEditor EdittableCzSklaDok_KRST_KRST;
		
		public TextEditor EdittableCzSklaDok_NrInw_S_Indeks;
		
		public TextEditor EdittableCzSklaDok_DSP_DSP;
		
		public TextEditor EdittableCzSklaDok_SyDok_SY_dokumentu_Z;
		
		public TextEditor EdittableCzSklaDok_Nazwa_NZ_asortymentu;
		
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
		
	
		void InitializeComponent()
		{
			EdittableCzSklaDok_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklaDok_GrNum = new KMPRuntime.UI.TextEditor();
			EdittableCzSklaDok_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklaDok_NrCzSkl_NrCzSkl = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklaDok_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklaDok_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableCzSklaDok_DSP_DSP = new KMPRuntime.UI.TextEditor();
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittableCzSklaDok_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			//EdittableCzSklaDok_RokS_Rok
			// 
			this.EdittableCzSklaDok_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_RokS_Rok.Location = new System.Drawing.Point(4, 3);
			this.EdittableCzSklaDok_RokS_Rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.EdittableCzSklaDok_RokS_Rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.EdittableCzSklaDok_RokS_Rok.Name = "EdittableCzSklaDok_RokS_Rok";
			this.EdittableCzSklaDok_RokS_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableCzSklaDok_RokS_Rok.TabIndex = 1;
			this.EdittableCzSklaDok_RokS_Rok.TabStop = true;
			this.EdittableCzSklaDok_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableCzSklaDok_RokS_Rok.Enter +=  new System.EventHandler(EdittableCzSklaDok_RokS_Rok_Enter);
			this.EdittableCzSklaDok_RokS_Rok.Validated +=  new System.EventHandler(EdittableCzSklaDok_RokS_Rok_Validated);
			// 
			//EdittableCzSklaDok_GrNum
			// 
			this.EdittableCzSklaDok_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_GrNum.Location = new System.Drawing.Point(49, 3);
			this.EdittableCzSklaDok_GrNum.Mask = "UUU";
			this.EdittableCzSklaDok_GrNum.Name = "EdittableCzSklaDok_GrNum";
			this.EdittableCzSklaDok_GrNum.Size = new System.Drawing.Size(30, 16);
			this.EdittableCzSklaDok_GrNum.TabIndex = 2;
			this.EdittableCzSklaDok_GrNum.TabStop = true;
			this.EdittableCzSklaDok_GrNum.Enter +=  new System.EventHandler(EdittableCzSklaDok_GrNum_Enter);
			this.EdittableCzSklaDok_GrNum.Validated +=  new System.EventHandler(EdittableCzSklaDok_GrNum_Validated);
			// 
			//EdittableCzSklaDok_NrDok_NR_dokumentu
			// 
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Location = new System.Drawing.Point(94, 3);
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
									999999,
									0,
									0,
									0});
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Name = "EdittableCzSklaDok_NrDok_NR_dokumentu";
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Size = new System.Drawing.Size(51, 16);
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.TabIndex = 3;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Enter +=  new System.EventHandler(EdittableCzSklaDok_NrDok_NR_dokumentu_Enter);
			this.EdittableCzSklaDok_NrDok_NR_dokumentu.Validated +=  new System.EventHandler(EdittableCzSklaDok_NrDok_NR_dokumentu_Validated);
			// 
			//EdittableCzSklaDok_NrCzSkl_NrCzSkl
			// 
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Location = new System.Drawing.Point(152, 3);
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Maximum = new decimal(new int[] {
									999,
									0,
									0,
									0});
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Name = "EdittableCzSklaDok_NrCzSkl_NrCzSkl";
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Size = new System.Drawing.Size(30, 16);
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.TabIndex = 4;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.TabStop = true;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Enter +=  new System.EventHandler(EdittableCzSklaDok_NrCzSkl_NrCzSkl_Enter);
			this.EdittableCzSklaDok_NrCzSkl_NrCzSkl.Validated +=  new System.EventHandler(EdittableCzSklaDok_NrCzSkl_NrCzSkl_Validated);
			// 
			//EdittableCzSklaDok_KRST_KRST
			// 
			this.EdittableCzSklaDok_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_KRST_KRST.Location = new System.Drawing.Point(202, 3);
			this.EdittableCzSklaDok_KRST_KRST.Maximum = new decimal(new int[] {
									999,
									0,
									0,
									0});
			this.EdittableCzSklaDok_KRST_KRST.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.EdittableCzSklaDok_KRST_KRST.Name = "EdittableCzSklaDok_KRST_KRST";
			this.EdittableCzSklaDok_KRST_KRST.Size = new System.Drawing.Size(30, 16);
			this.EdittableCzSklaDok_KRST_KRST.TabIndex = 7;
			this.EdittableCzSklaDok_KRST_KRST.TabStop = true;
			this.EdittableCzSklaDok_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableCzSklaDok_KRST_KRST.Enter +=  new System.EventHandler(EdittableCzSklaDok_KRST_KRST_Enter);
			this.EdittableCzSklaDok_KRST_KRST.Validated +=  new System.EventHandler(EdittableCzSklaDok_KRST_KRST_Validated);
			// 
			//EdittableCzSklaDok_NrInw_S_Indeks
			// 
			this.EdittableCzSklaDok_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_NrInw_S_Indeks.Location = new System.Drawing.Point(244, 3);
			this.EdittableCzSklaDok_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableCzSklaDok_NrInw_S_Indeks.Name = "EdittableCzSklaDok_NrInw_S_Indeks";
			this.EdittableCzSklaDok_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
			this.EdittableCzSklaDok_NrInw_S_Indeks.TabIndex = 9;
			this.EdittableCzSklaDok_NrInw_S_Indeks.TabStop = true;
			this.EdittableCzSklaDok_NrInw_S_Indeks.Enter +=  new System.EventHandler(EdittableCzSklaDok_NrInw_S_Indeks_Enter);
			this.EdittableCzSklaDok_NrInw_S_Indeks.Validated +=  new System.EventHandler(EdittableCzSklaDok_NrInw_S_Indeks_Validated);
			// 
			//EdittableCzSklaDok_DSP_DSP
			// 
			this.EdittableCzSklaDok_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_DSP_DSP.Location = new System.Drawing.Point(330, 3);
			this.EdittableCzSklaDok_DSP_DSP.Mask = "UUUU";
			this.EdittableCzSklaDok_DSP_DSP.Name = "EdittableCzSklaDok_DSP_DSP";
			this.EdittableCzSklaDok_DSP_DSP.Size = new System.Drawing.Size(38, 16);
			this.EdittableCzSklaDok_DSP_DSP.TabIndex = 8;
			this.EdittableCzSklaDok_DSP_DSP.TabStop = true;
			this.EdittableCzSklaDok_DSP_DSP.Enter +=  new System.EventHandler(EdittableCzSklaDok_DSP_DSP_Enter);
			this.EdittableCzSklaDok_DSP_DSP.Validated +=  new System.EventHandler(EdittableCzSklaDok_DSP_DSP_Validated);
			// 
			//EdittableCzSklaDok_SyDok_SY_dokumentu_Z
			// 
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(375, 3);
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Name = "EdittableCzSklaDok_SyDok_SY_dokumentu_Z";
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(30, 16);
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.TabIndex = 10;
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Enter +=  new System.EventHandler(EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Validated +=  new System.EventHandler(EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Validated);
			// 
			//EdittableCzSklaDok_Nazwa_NZ_asortymentu
			// 
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(420, 3);
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Name = "EdittableCzSklaDok_Nazwa_NZ_asortymentu";
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(289, 16);
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.TabIndex = 11;
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Enter +=  new System.EventHandler(EdittableCzSklaDok_Nazwa_NZ_asortymentu_Enter);
			this.EdittableCzSklaDok_Nazwa_NZ_asortymentu.Validated +=  new System.EventHandler(EdittableCzSklaDok_Nazwa_NZ_asortymentu_Validated);
			// 
			//borderLabelTop
			// 

			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(730, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			//borderLabelBottom
			// 

			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			this.borderLabelBottom.Size = new System.Drawing.Size(730, 2);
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
			this.borderLabel19.Size = new System.Drawing.Size(2, 23);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			// 
			//borderLabel20
			// 

			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(45, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 23);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			// 
			//borderLabel21
			// 

			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(90, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 23);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			// 
			//borderLabel22
			// 

			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(149, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 23);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			// 
			//borderLabel23
			// 

			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(199, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 23);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			// 
			//borderLabel24
			// 

			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(240, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 23);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			// 
			//borderLabel25
			// 

			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(326, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 23);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			// 
			//borderLabel26
			// 

			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(371, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 23);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			// 
			//borderLabel27
			// 

			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(416, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 23);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			// 
			//Export_CzSklaDokTableRow
			// 
			this.Controls.Add(this.EdittableCzSklaDok_RokS_Rok);
			this.Controls.Add(this.EdittableCzSklaDok_GrNum);
			this.Controls.Add(this.EdittableCzSklaDok_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittableCzSklaDok_NrCzSkl_NrCzSkl);
			this.Controls.Add(this.EdittableCzSklaDok_KRST_KRST);
			this.Controls.Add(this.EdittableCzSklaDok_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableCzSklaDok_DSP_DSP);
			this.Controls.Add(this.EdittableCzSklaDok_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableCzSklaDok_Nazwa_NZ_asortymentu);
			this.Size = new System.Drawing.Size(730, 23);
			this.Enter +=  new System.EventHandler(Export_CzSklaDokTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
