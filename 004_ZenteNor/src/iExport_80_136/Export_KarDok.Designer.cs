namespace ZenteNor.iExport_80_136 {
partial class Export_KarDok {

	private System.ComponentModel.IContainer components = null;
	public KMPRuntime.UI.NumberEditor EditEmpty_Name;
	public KMPRuntime.UI.WideLabel LabelRekord;
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	private void InitializeComponent() {
		this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
		this.LabelRekord = new KMPRuntime.UI.WideLabel();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		//
		// EditEmpty_Name
		//
		this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EditEmpty_Name.Enabled = false;
		this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
		this.EditEmpty_Name.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
		this.EditEmpty_Name.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
		this.EditEmpty_Name.Name = "EditEmpty_Name";
		this.EditEmpty_Name.ReadOnly = true;
		this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
		this.EditEmpty_Name.TabStop = false;
		this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
		this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
		//
		// LabelRekord
		//
		this.LabelRekord.AllowBreak = true;
		this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelRekord.Location = new System.Drawing.Point(25, 26);
		this.LabelRekord.Name = "LabelRekord";
		this.LabelRekord.Size = new System.Drawing.Size(42, 13);
		this.LabelRekord.TabIndex = 0;
		this.LabelRekord.TabStop = false;
		this.LabelRekord.Text = "Rekord:";
		//
		// recordFinalizeControl
		//
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 38;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		//
		// recordInitControl
		//
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		//
		// Export_KarDok
		//
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(200, 68);
		this.Controls.Add(this.LabelRekord);
		this.Controls.Add(this.EditEmpty_Name);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(0, 0);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Export_KarDok";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Export - KarDok";
		this.Click += new System.EventHandler(this.Export_KarDok_Click);
		this.Shown += new System.EventHandler(this.Export_KarDok_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
}
