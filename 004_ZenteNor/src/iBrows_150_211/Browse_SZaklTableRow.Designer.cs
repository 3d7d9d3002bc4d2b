namespace ZenteNor.iBrows_150_211 {

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.UI;

	public partial class Browse_SZaklTableRow : UserControl {

		void InitializeComponent() {
			this.EdittableAMSZakl_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_SyZak = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_NaZak = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSZakl_AdZakUlica = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSZakl_IlMag = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WMilaro12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WRoz12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZak12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprz12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WZuz12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WBORRUB = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WBORR = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WBZOO = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS01 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS02 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS03 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS04 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS05 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS06 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS07 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS08 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS09 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS10 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS11 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_WSprS12 = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSZakl_GrZak = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSZakl_KodPoczt = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSZakl_Poczta = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSZakl_Miasto = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSZakl_Rok
			// 
			this.EdittableAMSZakl_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableAMSZakl_Rok.Maximum = new decimal(new int[] {
			9999, 0, 0, 0});
			this.EdittableAMSZakl_Rok.Minimum = new decimal(new int[] {
			0, 0, 0, 0});
			this.EdittableAMSZakl_Rok.Name = "EdittableAMSZakl_Rok";
			this.EdittableAMSZakl_Rok.ReadOnly = true;
			this.EdittableAMSZakl_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableAMSZakl_Rok.TabIndex = 1;
			this.EdittableAMSZakl_Rok.TabStop = true;
			this.EdittableAMSZakl_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_Rok.Enter += new System.EventHandler(this.EdittableAMSZakl_Rok_Enter);
			this.EdittableAMSZakl_Rok.Validated += new System.EventHandler(this.EdittableAMSZakl_Rok_Validated);
			// 
			// EdittableAMSZakl_SyZak
			// 
			this.EdittableAMSZakl_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_SyZak.HasPadding = true;
			this.EdittableAMSZakl_SyZak.Location = new System.Drawing.Point(48, 3);
			this.EdittableAMSZakl_SyZak.Maximum = new decimal(new int[] {
			999, 0, 0, 0});
			this.EdittableAMSZakl_SyZak.Minimum = new decimal(new int[] {
			0, 0, 0, 0});
			this.EdittableAMSZakl_SyZak.Name = "EdittableAMSZakl_SyZak";
			this.EdittableAMSZakl_SyZak.ReadOnly = true;
			this.EdittableAMSZakl_SyZak.Size = new System.Drawing.Size(26, 13);
			this.EdittableAMSZakl_SyZak.TabIndex = 2;
			this.EdittableAMSZakl_SyZak.TabStop = true;
			this.EdittableAMSZakl_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_SyZak.Enter += new System.EventHandler(this.EdittableAMSZakl_SyZak_Enter);
			this.EdittableAMSZakl_SyZak.Validated += new System.EventHandler(this.EdittableAMSZakl_SyZak_Validated);
			// 
			// EdittableAMSZakl_NaZak
			// 
			this.EdittableAMSZakl_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_NaZak.Location = new System.Drawing.Point(94, 3);
			this.EdittableAMSZakl_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSZakl_NaZak.Name = "EdittableAMSZakl_NaZak";
			this.EdittableAMSZakl_NaZak.ReadOnly = true;
			this.EdittableAMSZakl_NaZak.Size = new System.Drawing.Size(216, 13);
			this.EdittableAMSZakl_NaZak.TabIndex = 3;
			this.EdittableAMSZakl_NaZak.TabStop = true;
			this.EdittableAMSZakl_NaZak.Enter += new System.EventHandler(this.EdittableAMSZakl_NaZak_Enter);
			this.EdittableAMSZakl_NaZak.Validated += new System.EventHandler(this.EdittableAMSZakl_NaZak_Validated);
			// 
			// EdittableAMSZakl_AdZakUlica
			// 
			this.EdittableAMSZakl_AdZakUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_AdZakUlica.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_AdZakUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_AdZakUlica.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_AdZakUlica.Location = new System.Drawing.Point(320, 3);
			this.EdittableAMSZakl_AdZakUlica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableAMSZakl_AdZakUlica.Name = "EdittableAMSZakl_AdZakUlica";
			this.EdittableAMSZakl_AdZakUlica.ReadOnly = true;
			this.EdittableAMSZakl_AdZakUlica.Size = new System.Drawing.Size(245, 13);
			this.EdittableAMSZakl_AdZakUlica.TabIndex = 4;
			this.EdittableAMSZakl_AdZakUlica.TabStop = true;
			this.EdittableAMSZakl_AdZakUlica.Enter += new System.EventHandler(this.EdittableAMSZakl_AdZakUlica_Enter);
			this.EdittableAMSZakl_AdZakUlica.Validated += new System.EventHandler(this.EdittableAMSZakl_AdZakUlica_Validated);
			// 
			// EdittableAMSZakl_IlMag
			// 
			this.EdittableAMSZakl_IlMag.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_IlMag.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_IlMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_IlMag.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_IlMag.Location = new System.Drawing.Point(575, 3);
			this.EdittableAMSZakl_IlMag.Maximum = new decimal(new int[] {
			99, 0, 0, 0});
			this.EdittableAMSZakl_IlMag.Minimum = new decimal(new int[] {
			0, 0, 0, 0});
			this.EdittableAMSZakl_IlMag.Name = "EdittableAMSZakl_IlMag";
			this.EdittableAMSZakl_IlMag.ReadOnly = true;
			this.EdittableAMSZakl_IlMag.Size = new System.Drawing.Size(19, 13);
			this.EdittableAMSZakl_IlMag.TabIndex = 5;
			this.EdittableAMSZakl_IlMag.TabStop = true;
			this.EdittableAMSZakl_IlMag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_IlMag.Enter += new System.EventHandler(this.EdittableAMSZakl_IlMag_Enter);
			this.EdittableAMSZakl_IlMag.Validated += new System.EventHandler(this.EdittableAMSZakl_IlMag_Validated);
			// 
			// EdittableAMSZakl_WMilaro01
			// 
			this.EdittableAMSZakl_WMilaro01.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro01.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro01.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro01.Location = new System.Drawing.Point(616, 3);
			this.EdittableAMSZakl_WMilaro01.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro01.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro01.Name = "EdittableAMSZakl_WMilaro01";
			this.EdittableAMSZakl_WMilaro01.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro01.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro01.TabIndex = 6;
			this.EdittableAMSZakl_WMilaro01.TabStop = true;
			this.EdittableAMSZakl_WMilaro01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro01.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro01.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro01_Enter);
			this.EdittableAMSZakl_WMilaro01.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro01_Validated);
			// 
			// EdittableAMSZakl_WMilaro02
			// 
			this.EdittableAMSZakl_WMilaro02.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro02.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro02.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro02.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro02.Location = new System.Drawing.Point(744, 3);
			this.EdittableAMSZakl_WMilaro02.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro02.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro02.Name = "EdittableAMSZakl_WMilaro02";
			this.EdittableAMSZakl_WMilaro02.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro02.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro02.TabIndex = 7;
			this.EdittableAMSZakl_WMilaro02.TabStop = true;
			this.EdittableAMSZakl_WMilaro02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro02.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro02.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro02_Enter);
			this.EdittableAMSZakl_WMilaro02.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro02_Validated);
			// 
			// EdittableAMSZakl_WMilaro03
			// 
			this.EdittableAMSZakl_WMilaro03.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro03.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro03.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro03.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro03.Location = new System.Drawing.Point(871, 3);
			this.EdittableAMSZakl_WMilaro03.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro03.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro03.Name = "EdittableAMSZakl_WMilaro03";
			this.EdittableAMSZakl_WMilaro03.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro03.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro03.TabIndex = 8;
			this.EdittableAMSZakl_WMilaro03.TabStop = true;
			this.EdittableAMSZakl_WMilaro03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro03.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro03.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro03_Enter);
			this.EdittableAMSZakl_WMilaro03.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro03_Validated);
			// 
			// EdittableAMSZakl_WMilaro04
			// 
			this.EdittableAMSZakl_WMilaro04.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro04.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro04.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro04.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro04.Location = new System.Drawing.Point(999, 3);
			this.EdittableAMSZakl_WMilaro04.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro04.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro04.Name = "EdittableAMSZakl_WMilaro04";
			this.EdittableAMSZakl_WMilaro04.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro04.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro04.TabIndex = 9;
			this.EdittableAMSZakl_WMilaro04.TabStop = true;
			this.EdittableAMSZakl_WMilaro04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro04.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro04.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro04_Enter);
			this.EdittableAMSZakl_WMilaro04.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro04_Validated);
			// 
			// EdittableAMSZakl_WMilaro05
			// 
			this.EdittableAMSZakl_WMilaro05.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro05.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro05.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro05.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro05.Location = new System.Drawing.Point(1126, 3);
			this.EdittableAMSZakl_WMilaro05.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro05.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro05.Name = "EdittableAMSZakl_WMilaro05";
			this.EdittableAMSZakl_WMilaro05.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro05.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro05.TabIndex = 10;
			this.EdittableAMSZakl_WMilaro05.TabStop = true;
			this.EdittableAMSZakl_WMilaro05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro05.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro05.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro05_Enter);
			this.EdittableAMSZakl_WMilaro05.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro05_Validated);
			// 
			// EdittableAMSZakl_WMilaro06
			// 
			this.EdittableAMSZakl_WMilaro06.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro06.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro06.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro06.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro06.Location = new System.Drawing.Point(1254, 3);
			this.EdittableAMSZakl_WMilaro06.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro06.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro06.Name = "EdittableAMSZakl_WMilaro06";
			this.EdittableAMSZakl_WMilaro06.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro06.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro06.TabIndex = 11;
			this.EdittableAMSZakl_WMilaro06.TabStop = true;
			this.EdittableAMSZakl_WMilaro06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro06.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro06.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro06_Enter);
			this.EdittableAMSZakl_WMilaro06.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro06_Validated);
			// 
			// EdittableAMSZakl_WMilaro07
			// 
			this.EdittableAMSZakl_WMilaro07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro07.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro07.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro07.Location = new System.Drawing.Point(1381, 3);
			this.EdittableAMSZakl_WMilaro07.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro07.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro07.Name = "EdittableAMSZakl_WMilaro07";
			this.EdittableAMSZakl_WMilaro07.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro07.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro07.TabIndex = 12;
			this.EdittableAMSZakl_WMilaro07.TabStop = true;
			this.EdittableAMSZakl_WMilaro07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro07.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro07.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro07_Enter);
			this.EdittableAMSZakl_WMilaro07.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro07_Validated);
			// 
			// EdittableAMSZakl_WMilaro08
			// 
			this.EdittableAMSZakl_WMilaro08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro08.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro08.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro08.Location = new System.Drawing.Point(1509, 3);
			this.EdittableAMSZakl_WMilaro08.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro08.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro08.Name = "EdittableAMSZakl_WMilaro08";
			this.EdittableAMSZakl_WMilaro08.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro08.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro08.TabIndex = 13;
			this.EdittableAMSZakl_WMilaro08.TabStop = true;
			this.EdittableAMSZakl_WMilaro08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro08.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro08.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro08_Enter);
			this.EdittableAMSZakl_WMilaro08.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro08_Validated);
			// 
			// EdittableAMSZakl_WMilaro09
			// 
			this.EdittableAMSZakl_WMilaro09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro09.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro09.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro09.Location = new System.Drawing.Point(1636, 3);
			this.EdittableAMSZakl_WMilaro09.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro09.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro09.Name = "EdittableAMSZakl_WMilaro09";
			this.EdittableAMSZakl_WMilaro09.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro09.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro09.TabIndex = 14;
			this.EdittableAMSZakl_WMilaro09.TabStop = true;
			this.EdittableAMSZakl_WMilaro09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro09.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro09.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro09_Enter);
			this.EdittableAMSZakl_WMilaro09.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro09_Validated);
			// 
			// EdittableAMSZakl_WMilaro10
			// 
			this.EdittableAMSZakl_WMilaro10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro10.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro10.Location = new System.Drawing.Point(1764, 3);
			this.EdittableAMSZakl_WMilaro10.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro10.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro10.Name = "EdittableAMSZakl_WMilaro10";
			this.EdittableAMSZakl_WMilaro10.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro10.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro10.TabIndex = 15;
			this.EdittableAMSZakl_WMilaro10.TabStop = true;
			this.EdittableAMSZakl_WMilaro10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro10.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro10.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro10_Enter);
			this.EdittableAMSZakl_WMilaro10.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro10_Validated);
			// 
			// EdittableAMSZakl_WMilaro11
			// 
			this.EdittableAMSZakl_WMilaro11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro11.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro11.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro11.Location = new System.Drawing.Point(1891, 3);
			this.EdittableAMSZakl_WMilaro11.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro11.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro11.Name = "EdittableAMSZakl_WMilaro11";
			this.EdittableAMSZakl_WMilaro11.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro11.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro11.TabIndex = 16;
			this.EdittableAMSZakl_WMilaro11.TabStop = true;
			this.EdittableAMSZakl_WMilaro11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro11.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro11.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro11_Enter);
			this.EdittableAMSZakl_WMilaro11.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro11_Validated);
			// 
			// EdittableAMSZakl_WMilaro12
			// 
			this.EdittableAMSZakl_WMilaro12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WMilaro12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WMilaro12.DecimalPlaces = 2;
			this.EdittableAMSZakl_WMilaro12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WMilaro12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WMilaro12.Location = new System.Drawing.Point(2019, 3);
			this.EdittableAMSZakl_WMilaro12.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WMilaro12.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WMilaro12.Name = "EdittableAMSZakl_WMilaro12";
			this.EdittableAMSZakl_WMilaro12.ReadOnly = true;
			this.EdittableAMSZakl_WMilaro12.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WMilaro12.TabIndex = 17;
			this.EdittableAMSZakl_WMilaro12.TabStop = true;
			this.EdittableAMSZakl_WMilaro12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WMilaro12.ThousandsSeparator = true;
			this.EdittableAMSZakl_WMilaro12.Enter += new System.EventHandler(this.EdittableAMSZakl_WMilaro12_Enter);
			this.EdittableAMSZakl_WMilaro12.Validated += new System.EventHandler(this.EdittableAMSZakl_WMilaro12_Validated);
			// 
			// EdittableAMSZakl_WRoz01
			// 
			this.EdittableAMSZakl_WRoz01.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz01.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz01.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz01.Location = new System.Drawing.Point(2146, 3);
			this.EdittableAMSZakl_WRoz01.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz01.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz01.Name = "EdittableAMSZakl_WRoz01";
			this.EdittableAMSZakl_WRoz01.ReadOnly = true;
			this.EdittableAMSZakl_WRoz01.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz01.TabIndex = 18;
			this.EdittableAMSZakl_WRoz01.TabStop = true;
			this.EdittableAMSZakl_WRoz01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz01.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz01.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz01_Enter);
			this.EdittableAMSZakl_WRoz01.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz01_Validated);
			// 
			// EdittableAMSZakl_WRoz02
			// 
			this.EdittableAMSZakl_WRoz02.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz02.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz02.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz02.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz02.Location = new System.Drawing.Point(2274, 3);
			this.EdittableAMSZakl_WRoz02.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz02.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz02.Name = "EdittableAMSZakl_WRoz02";
			this.EdittableAMSZakl_WRoz02.ReadOnly = true;
			this.EdittableAMSZakl_WRoz02.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz02.TabIndex = 19;
			this.EdittableAMSZakl_WRoz02.TabStop = true;
			this.EdittableAMSZakl_WRoz02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz02.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz02.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz02_Enter);
			this.EdittableAMSZakl_WRoz02.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz02_Validated);
			// 
			// EdittableAMSZakl_WRoz03
			// 
			this.EdittableAMSZakl_WRoz03.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz03.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz03.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz03.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz03.Location = new System.Drawing.Point(2401, 3);
			this.EdittableAMSZakl_WRoz03.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz03.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz03.Name = "EdittableAMSZakl_WRoz03";
			this.EdittableAMSZakl_WRoz03.ReadOnly = true;
			this.EdittableAMSZakl_WRoz03.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz03.TabIndex = 20;
			this.EdittableAMSZakl_WRoz03.TabStop = true;
			this.EdittableAMSZakl_WRoz03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz03.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz03.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz03_Enter);
			this.EdittableAMSZakl_WRoz03.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz03_Validated);
			// 
			// EdittableAMSZakl_WRoz04
			// 
			this.EdittableAMSZakl_WRoz04.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz04.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz04.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz04.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz04.Location = new System.Drawing.Point(2529, 3);
			this.EdittableAMSZakl_WRoz04.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz04.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz04.Name = "EdittableAMSZakl_WRoz04";
			this.EdittableAMSZakl_WRoz04.ReadOnly = true;
			this.EdittableAMSZakl_WRoz04.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz04.TabIndex = 21;
			this.EdittableAMSZakl_WRoz04.TabStop = true;
			this.EdittableAMSZakl_WRoz04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz04.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz04.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz04_Enter);
			this.EdittableAMSZakl_WRoz04.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz04_Validated);
			// 
			// EdittableAMSZakl_WRoz05
			// 
			this.EdittableAMSZakl_WRoz05.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz05.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz05.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz05.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz05.Location = new System.Drawing.Point(2656, 3);
			this.EdittableAMSZakl_WRoz05.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz05.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz05.Name = "EdittableAMSZakl_WRoz05";
			this.EdittableAMSZakl_WRoz05.ReadOnly = true;
			this.EdittableAMSZakl_WRoz05.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz05.TabIndex = 22;
			this.EdittableAMSZakl_WRoz05.TabStop = true;
			this.EdittableAMSZakl_WRoz05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz05.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz05.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz05_Enter);
			this.EdittableAMSZakl_WRoz05.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz05_Validated);
			// 
			// EdittableAMSZakl_WRoz06
			// 
			this.EdittableAMSZakl_WRoz06.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz06.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz06.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz06.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz06.Location = new System.Drawing.Point(2784, 3);
			this.EdittableAMSZakl_WRoz06.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz06.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz06.Name = "EdittableAMSZakl_WRoz06";
			this.EdittableAMSZakl_WRoz06.ReadOnly = true;
			this.EdittableAMSZakl_WRoz06.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz06.TabIndex = 23;
			this.EdittableAMSZakl_WRoz06.TabStop = true;
			this.EdittableAMSZakl_WRoz06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz06.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz06.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz06_Enter);
			this.EdittableAMSZakl_WRoz06.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz06_Validated);
			// 
			// EdittableAMSZakl_WRoz07
			// 
			this.EdittableAMSZakl_WRoz07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz07.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz07.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz07.Location = new System.Drawing.Point(2911, 3);
			this.EdittableAMSZakl_WRoz07.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz07.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz07.Name = "EdittableAMSZakl_WRoz07";
			this.EdittableAMSZakl_WRoz07.ReadOnly = true;
			this.EdittableAMSZakl_WRoz07.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz07.TabIndex = 24;
			this.EdittableAMSZakl_WRoz07.TabStop = true;
			this.EdittableAMSZakl_WRoz07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz07.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz07.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz07_Enter);
			this.EdittableAMSZakl_WRoz07.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz07_Validated);
			// 
			// EdittableAMSZakl_WRoz08
			// 
			this.EdittableAMSZakl_WRoz08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz08.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz08.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz08.Location = new System.Drawing.Point(3039, 3);
			this.EdittableAMSZakl_WRoz08.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz08.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz08.Name = "EdittableAMSZakl_WRoz08";
			this.EdittableAMSZakl_WRoz08.ReadOnly = true;
			this.EdittableAMSZakl_WRoz08.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz08.TabIndex = 25;
			this.EdittableAMSZakl_WRoz08.TabStop = true;
			this.EdittableAMSZakl_WRoz08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz08.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz08.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz08_Enter);
			this.EdittableAMSZakl_WRoz08.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz08_Validated);
			// 
			// EdittableAMSZakl_WRoz09
			// 
			this.EdittableAMSZakl_WRoz09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz09.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz09.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz09.Location = new System.Drawing.Point(3166, 3);
			this.EdittableAMSZakl_WRoz09.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz09.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz09.Name = "EdittableAMSZakl_WRoz09";
			this.EdittableAMSZakl_WRoz09.ReadOnly = true;
			this.EdittableAMSZakl_WRoz09.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz09.TabIndex = 26;
			this.EdittableAMSZakl_WRoz09.TabStop = true;
			this.EdittableAMSZakl_WRoz09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz09.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz09.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz09_Enter);
			this.EdittableAMSZakl_WRoz09.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz09_Validated);
			// 
			// EdittableAMSZakl_WRoz10
			// 
			this.EdittableAMSZakl_WRoz10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz10.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz10.Location = new System.Drawing.Point(3294, 3);
			this.EdittableAMSZakl_WRoz10.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz10.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz10.Name = "EdittableAMSZakl_WRoz10";
			this.EdittableAMSZakl_WRoz10.ReadOnly = true;
			this.EdittableAMSZakl_WRoz10.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz10.TabIndex = 27;
			this.EdittableAMSZakl_WRoz10.TabStop = true;
			this.EdittableAMSZakl_WRoz10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz10.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz10.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz10_Enter);
			this.EdittableAMSZakl_WRoz10.Validated += new System.EventHandler(this.EdittableAMSZakl_WRoz10_Validated);
			// 
			// EdittableAMSZakl_WRoz11
			// 
			this.EdittableAMSZakl_WRoz11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZakl_WRoz11.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZakl_WRoz11.DecimalPlaces = 2;
			this.EdittableAMSZakl_WRoz11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZakl_WRoz11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZakl_WRoz11.Location = new System.Drawing.Point(3421, 3);
			this.EdittableAMSZakl_WRoz11.Maximum = new decimal(new int[] {
			276447231, 23283, 0, 131072});
			this.EdittableAMSZakl_WRoz11.Minimum = new decimal(new int[] {
			276447231, 23283, 0, -2147352576});
			this.EdittableAMSZakl_WRoz11.Name = "EdittableAMSZakl_WRoz11";
			this.EdittableAMSZakl_WRoz11.ReadOnly = true;
			this.EdittableAMSZakl_WRoz11.Size = new System.Drawing.Size(118, 13);
			this.EdittableAMSZakl_WRoz11.TabIndex = 28;
			this.EdittableAMSZakl_WRoz11.TabStop = true;
			this.EdittableAMSZakl_WRoz11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSZakl_WRoz11.ThousandsSeparator = true;
			this.EdittableAMSZakl_WRoz11.Enter += new System.EventHandler(this.EdittableAMSZakl_WRoz11_Enter);
			// 
			// InitializeComponentPart2
			// 
			InitializeComponentPart2();
			// 
			// InitializeComponentPart3
			// 
			InitializeComponentPart3();
			// 
			// InitializeComponentPart4
			// 
			InitializeComponentPart4();
		}
	}
}
