namespace ZenteNor.iExport_150_211
{
	using Model = ZenteNor.Model;
	using Flow = KMPRuntime.Flow;
	using Lang = KMPRuntime.Lang;
	using Report = KMPRuntime.Report;
	using UI = KMPRuntime.UI;
	using Database = KMPRuntime.Database;
	using Attribute = KMPRuntime.Attribute;
	
	public partial class Export_SKont : System.Windows.Forms.Form {

		public Flow.ExecutionControl executionControl;
		public Lang.FieldStack reflect;
		public Report.TextOutputEngine IOExport_SKont;
		[Attribute.ParentProgram(false, true)]
		public iExport_150_211 parent;

		public RalsaDex.TableSKont tableSKont = new RalsaDex.TableSKont();
		public Database.DataEngine DataSourcetableSKont;
		Report_Export_SKont_Export_SKont textDataExport_SKont_Export_SKont;

		/// <summary>
		/// Variable required by the Windows Forms Designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The number editor control which displays internal 'iteration' counter.
		/// </summary>
		public UI.NumberEditor EditEmpty_Name;

		/// <summary>
		/// The label which displays 'Record' text.
		/// </summary>
		public UI.WideLabel LabelRekord;

		/// <summary>
		/// An instance of <see cref="UI.CursorParkControl"/> control used to manage
		/// 'track record initialized' program flow.
		/// </summary>
		public UI.CursorParkControl recordInitControl;

		/// <summary>
		/// An instance of <see cref="UI.CursorParkControl"/> control used to manage
		/// 'track record finalized' program flow.
		/// </summary>
		public UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Export_SKont()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// A constructor called from <see cref="iExport_150_211"/>.
		/// </summary>
		/// <param name="parentControl">Caller of this constructor</param>
		public Export_SKont(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.recordFinalizeControl.TabIndex = 11;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_SKont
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
			this.Name = "Export_SKont";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - SKont";
			this.Click += new System.EventHandler(this.Export_SKont_Click);
			this.Shown += new System.EventHandler(this.Export_SKont_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
