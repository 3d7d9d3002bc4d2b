// The grid of the kinds list Obsluga_wykazu (in no file): written as iBrows_150_211's Browse_RodzWNPTable is, over its columns that the list binds (symbol, name, months, minimal months).
#pragma warning disable 108
namespace ZenteNor.PlusSRodzWNP {
public partial class Obsluga_wykazuTable_10Row : System.Windows.Forms.UserControl {

	private void InitializeComponent()
	{
		EdittableAMRodzWNP_SyRodzWNP = new KMPRuntime.UI.TextEditor();
		EdittableAMRodzWNP_NaRodzWNP = new KMPRuntime.UI.TextEditor();
		EdittableAMRodzWNP_IloMies = new KMPRuntime.UI.NumberEditor();
		EdittableAMRodzWNP_MinIloMies = new KMPRuntime.UI.NumberEditor();
		this.SuspendLayout();
		// 
		// EdittableAMRodzWNP_SyRodzWNP
		// 
		this.EdittableAMRodzWNP_SyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_SyRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableAMRodzWNP_SyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMRodzWNP_SyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_SyRodzWNP.Location = new System.Drawing.Point(5, 3);
		this.EdittableAMRodzWNP_SyRodzWNP.Mask = "UUUUUU";
		this.EdittableAMRodzWNP_SyRodzWNP.Name = "EdittableAMRodzWNP_SyRodzWNP";
		this.EdittableAMRodzWNP_SyRodzWNP.ReadOnly = true;
		this.EdittableAMRodzWNP_SyRodzWNP.Size = new System.Drawing.Size(52, 13);
		this.EdittableAMRodzWNP_SyRodzWNP.TabIndex = 2;
		this.EdittableAMRodzWNP_SyRodzWNP.TabStop = true;
		this.EdittableAMRodzWNP_SyRodzWNP.Enter += new System.EventHandler(EdittableAMRodzWNP_SyRodzWNP_Enter);
		this.EdittableAMRodzWNP_SyRodzWNP.Validated += new System.EventHandler(EdittableAMRodzWNP_SyRodzWNP_Validated);
		// 
		// EdittableAMRodzWNP_NaRodzWNP
		// 
		this.EdittableAMRodzWNP_NaRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_NaRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableAMRodzWNP_NaRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMRodzWNP_NaRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_NaRodzWNP.Location = new System.Drawing.Point(65, 3);
		this.EdittableAMRodzWNP_NaRodzWNP.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EdittableAMRodzWNP_NaRodzWNP.Name = "EdittableAMRodzWNP_NaRodzWNP";
		this.EdittableAMRodzWNP_NaRodzWNP.ReadOnly = true;
		this.EdittableAMRodzWNP_NaRodzWNP.Size = new System.Drawing.Size(216, 13);
		this.EdittableAMRodzWNP_NaRodzWNP.TabIndex = 3;
		this.EdittableAMRodzWNP_NaRodzWNP.TabStop = true;
		this.EdittableAMRodzWNP_NaRodzWNP.Enter += new System.EventHandler(EdittableAMRodzWNP_NaRodzWNP_Enter);
		this.EdittableAMRodzWNP_NaRodzWNP.Validated += new System.EventHandler(EdittableAMRodzWNP_NaRodzWNP_Validated);
		// 
		// EdittableAMRodzWNP_IloMies
		// 
		this.EdittableAMRodzWNP_IloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_IloMies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableAMRodzWNP_IloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMRodzWNP_IloMies.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_IloMies.Location = new System.Drawing.Point(291, 3);
		this.EdittableAMRodzWNP_IloMies.Maximum = new decimal(new int[] {999, 0, 0, 0});
		this.EdittableAMRodzWNP_IloMies.Minimum = new decimal(new int[] {0, 0, 0, 0});
		this.EdittableAMRodzWNP_IloMies.Name = "EdittableAMRodzWNP_IloMies";
		this.EdittableAMRodzWNP_IloMies.ReadOnly = true;
		this.EdittableAMRodzWNP_IloMies.Size = new System.Drawing.Size(26, 13);
		this.EdittableAMRodzWNP_IloMies.TabIndex = 5;
		this.EdittableAMRodzWNP_IloMies.TabStop = true;
		this.EdittableAMRodzWNP_IloMies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableAMRodzWNP_IloMies.Enter += new System.EventHandler(EdittableAMRodzWNP_IloMies_Enter);
		this.EdittableAMRodzWNP_IloMies.Validated += new System.EventHandler(EdittableAMRodzWNP_IloMies_Validated);
		// 
		// EdittableAMRodzWNP_MinIloMies
		// 
		this.EdittableAMRodzWNP_MinIloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMRodzWNP_MinIloMies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableAMRodzWNP_MinIloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMRodzWNP_MinIloMies.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMRodzWNP_MinIloMies.Location = new System.Drawing.Point(327, 3);
		this.EdittableAMRodzWNP_MinIloMies.Maximum = new decimal(new int[] {999, 0, 0, 0});
		this.EdittableAMRodzWNP_MinIloMies.Minimum = new decimal(new int[] {0, 0, 0, 0});
		this.EdittableAMRodzWNP_MinIloMies.Name = "EdittableAMRodzWNP_MinIloMies";
		this.EdittableAMRodzWNP_MinIloMies.ReadOnly = true;
		this.EdittableAMRodzWNP_MinIloMies.Size = new System.Drawing.Size(26, 13);
		this.EdittableAMRodzWNP_MinIloMies.TabIndex = 6;
		this.EdittableAMRodzWNP_MinIloMies.TabStop = true;
		this.EdittableAMRodzWNP_MinIloMies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableAMRodzWNP_MinIloMies.Enter += new System.EventHandler(EdittableAMRodzWNP_MinIloMies_Enter);
		this.EdittableAMRodzWNP_MinIloMies.Validated += new System.EventHandler(EdittableAMRodzWNP_MinIloMies_Validated);
		// 
		// borderLabelTop
		// 
		this.borderLabelTop = new System.Windows.Forms.Label();
		this.borderLabelTop.Name = "borderLabelTop";
		this.borderLabelTop.Text = "";
		this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
		this.borderLabelTop.Size = new System.Drawing.Size(362, 2);
		this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelTop);
		// 
		// borderLabelBottom
		// 
		this.borderLabelBottom = new System.Windows.Forms.Label();
		this.borderLabelBottom.Name = "borderLabelBottom";
		this.borderLabelBottom.Text = "";
		this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
		this.borderLabelBottom.Size = new System.Drawing.Size(362, 2);
		this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelBottom);
		// 
		// borderLabel15
		// 
		this.borderLabel15 = new System.Windows.Forms.Label();
		this.borderLabel15.Name = "borderLabel15";
		this.borderLabel15.AutoSize = false;
		this.borderLabel15.Text = "";
		this.borderLabel15.Location = new System.Drawing.Point(0, 0);
		this.borderLabel15.Size = new System.Drawing.Size(2, 20);
		this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel15);
		// 
		// borderLabel16
		// 
		this.borderLabel16 = new System.Windows.Forms.Label();
		this.borderLabel16.Name = "borderLabel16";
		this.borderLabel16.AutoSize = false;
		this.borderLabel16.Text = "";
		this.borderLabel16.Location = new System.Drawing.Point(60, 0);
		this.borderLabel16.Size = new System.Drawing.Size(2, 20);
		this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel16);
		// 
		// borderLabel17
		// 
		this.borderLabel17 = new System.Windows.Forms.Label();
		this.borderLabel17.Name = "borderLabel17";
		this.borderLabel17.AutoSize = false;
		this.borderLabel17.Text = "";
		this.borderLabel17.Location = new System.Drawing.Point(286, 0);
		this.borderLabel17.Size = new System.Drawing.Size(2, 20);
		this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel17);
		// 
		// borderLabel18
		// 
		this.borderLabel18 = new System.Windows.Forms.Label();
		this.borderLabel18.Name = "borderLabel18";
		this.borderLabel18.AutoSize = false;
		this.borderLabel18.Text = "";
		this.borderLabel18.Location = new System.Drawing.Point(322, 0);
		this.borderLabel18.Size = new System.Drawing.Size(2, 20);
		this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel18);
		// 
		// borderLabel19
		// 
		this.borderLabel19 = new System.Windows.Forms.Label();
		this.borderLabel19.Name = "borderLabel19";
		this.borderLabel19.AutoSize = false;
		this.borderLabel19.Text = "";
		this.borderLabel19.Location = new System.Drawing.Point(358, 0);
		this.borderLabel19.Size = new System.Drawing.Size(2, 20);
		this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel19);
		// 
		// Obsluga_wykazuTable_10Row
		// 
		this.Controls.Add(this.EdittableAMRodzWNP_SyRodzWNP);
		this.Controls.Add(this.EdittableAMRodzWNP_NaRodzWNP);
		this.Controls.Add(this.EdittableAMRodzWNP_IloMies);
		this.Controls.Add(this.EdittableAMRodzWNP_MinIloMies);
		this.Size = new System.Drawing.Size(362, 20);
		this.Enter += new System.EventHandler(Obsluga_wykazuTable_10Row_Enter);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	public KMPRuntime.UI.TextEditor EdittableAMRodzWNP_SyRodzWNP;
	public KMPRuntime.UI.TextEditor EdittableAMRodzWNP_NaRodzWNP;
	public KMPRuntime.UI.NumberEditor EdittableAMRodzWNP_IloMies;
	public KMPRuntime.UI.NumberEditor EdittableAMRodzWNP_MinIloMies;

	private System.Windows.Forms.Label borderLabelTop;
	private System.Windows.Forms.Label borderLabelBottom;
	private System.Windows.Forms.Label borderLabel15;
	private System.Windows.Forms.Label borderLabel16;
	private System.Windows.Forms.Label borderLabel17;
	private System.Windows.Forms.Label borderLabel18;
	private System.Windows.Forms.Label borderLabel19;
}
}
#pragma warning restore 108
