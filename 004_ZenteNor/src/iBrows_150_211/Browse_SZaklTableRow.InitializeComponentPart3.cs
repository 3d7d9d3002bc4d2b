/*
 * Sets up read-only numeric and masked row fields, then 3D border labels.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211 {
public partial class Browse_SZaklTableRow : System.Windows.Forms.UserControl {
    private void InitializeComponentPart3() {
            this.EdittableAMSZakl_WZuz06.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz06.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz06.Name = "EdittableAMSZakl_WZuz06";
            this.EdittableAMSZakl_WZuz06.ReadOnly = true;
            this.EdittableAMSZakl_WZuz06.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz06.TabIndex = 59;
            this.EdittableAMSZakl_WZuz06.TabStop = true;
            this.EdittableAMSZakl_WZuz06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz06.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz06.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz06_Enter);
            this.EdittableAMSZakl_WZuz06.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz06_Validated);
            // 
            // EdittableAMSZakl_WZuz07
            // 
            this.EdittableAMSZakl_WZuz07.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz07.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz07.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz07.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz07.Location = new System.Drawing.Point(7501, 3);
            this.EdittableAMSZakl_WZuz07.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz07.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz07.Name = "EdittableAMSZakl_WZuz07";
            this.EdittableAMSZakl_WZuz07.ReadOnly = true;
            this.EdittableAMSZakl_WZuz07.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz07.TabIndex = 60;
            this.EdittableAMSZakl_WZuz07.TabStop = true;
            this.EdittableAMSZakl_WZuz07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz07.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz07.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz07_Enter);
            this.EdittableAMSZakl_WZuz07.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz07_Validated);
            // 
            // EdittableAMSZakl_WZuz08
            // 
            this.EdittableAMSZakl_WZuz08.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz08.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz08.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz08.Location = new System.Drawing.Point(7629, 3);
            this.EdittableAMSZakl_WZuz08.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz08.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz08.Name = "EdittableAMSZakl_WZuz08";
            this.EdittableAMSZakl_WZuz08.ReadOnly = true;
            this.EdittableAMSZakl_WZuz08.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz08.TabIndex = 61;
            this.EdittableAMSZakl_WZuz08.TabStop = true;
            this.EdittableAMSZakl_WZuz08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz08.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz08.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz08_Enter);
            this.EdittableAMSZakl_WZuz08.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz08_Validated);
            // 
            // EdittableAMSZakl_WZuz09
            // 
            this.EdittableAMSZakl_WZuz09.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz09.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz09.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz09.Location = new System.Drawing.Point(7756, 3);
            this.EdittableAMSZakl_WZuz09.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz09.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz09.Name = "EdittableAMSZakl_WZuz09";
            this.EdittableAMSZakl_WZuz09.ReadOnly = true;
            this.EdittableAMSZakl_WZuz09.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz09.TabIndex = 62;
            this.EdittableAMSZakl_WZuz09.TabStop = true;
            this.EdittableAMSZakl_WZuz09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz09.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz09.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz09_Enter);
            this.EdittableAMSZakl_WZuz09.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz09_Validated);
            // 
            // EdittableAMSZakl_WZuz10
            // 
            this.EdittableAMSZakl_WZuz10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz10.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz10.Location = new System.Drawing.Point(7884, 3);
            this.EdittableAMSZakl_WZuz10.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz10.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz10.Name = "EdittableAMSZakl_WZuz10";
            this.EdittableAMSZakl_WZuz10.ReadOnly = true;
            this.EdittableAMSZakl_WZuz10.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz10.TabIndex = 63;
            this.EdittableAMSZakl_WZuz10.TabStop = true;
            this.EdittableAMSZakl_WZuz10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz10.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz10.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz10_Enter);
            this.EdittableAMSZakl_WZuz10.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz10_Validated);
            // 
            // EdittableAMSZakl_WZuz11
            // 
            this.EdittableAMSZakl_WZuz11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz11.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz11.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz11.Location = new System.Drawing.Point(8011, 3);
            this.EdittableAMSZakl_WZuz11.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz11.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz11.Name = "EdittableAMSZakl_WZuz11";
            this.EdittableAMSZakl_WZuz11.ReadOnly = true;
            this.EdittableAMSZakl_WZuz11.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz11.TabIndex = 64;
            this.EdittableAMSZakl_WZuz11.TabStop = true;
            this.EdittableAMSZakl_WZuz11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz11.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz11.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz11_Enter);
            this.EdittableAMSZakl_WZuz11.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz11_Validated);
            // 
            // EdittableAMSZakl_WZuz12
            // 
            this.EdittableAMSZakl_WZuz12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WZuz12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WZuz12.DecimalPlaces = 2;
            this.EdittableAMSZakl_WZuz12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WZuz12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WZuz12.Location = new System.Drawing.Point(8139, 3);
            this.EdittableAMSZakl_WZuz12.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WZuz12.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WZuz12.Name = "EdittableAMSZakl_WZuz12";
            this.EdittableAMSZakl_WZuz12.ReadOnly = true;
            this.EdittableAMSZakl_WZuz12.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WZuz12.TabIndex = 65;
            this.EdittableAMSZakl_WZuz12.TabStop = true;
            this.EdittableAMSZakl_WZuz12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WZuz12.ThousandsSeparator = true;
            this.EdittableAMSZakl_WZuz12.Enter += new System.EventHandler(this.EdittableAMSZakl_WZuz12_Enter);
            this.EdittableAMSZakl_WZuz12.Validated += new System.EventHandler(this.EdittableAMSZakl_WZuz12_Validated);
            // 
            // EdittableAMSZakl_WBORRUB
            // 
            this.EdittableAMSZakl_WBORRUB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WBORRUB.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WBORRUB.DecimalPlaces = 2;
            this.EdittableAMSZakl_WBORRUB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WBORRUB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WBORRUB.Location = new System.Drawing.Point(8266, 3);
            this.EdittableAMSZakl_WBORRUB.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WBORRUB.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WBORRUB.Name = "EdittableAMSZakl_WBORRUB";
            this.EdittableAMSZakl_WBORRUB.ReadOnly = true;
            this.EdittableAMSZakl_WBORRUB.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WBORRUB.TabIndex = 66;
            this.EdittableAMSZakl_WBORRUB.TabStop = true;
            this.EdittableAMSZakl_WBORRUB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WBORRUB.ThousandsSeparator = true;
            this.EdittableAMSZakl_WBORRUB.Enter += new System.EventHandler(this.EdittableAMSZakl_WBORRUB_Enter);
            this.EdittableAMSZakl_WBORRUB.Validated += new System.EventHandler(this.EdittableAMSZakl_WBORRUB_Validated);
            // 
            // EdittableAMSZakl_WBORR
            // 
            this.EdittableAMSZakl_WBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WBORR.DecimalPlaces = 2;
            this.EdittableAMSZakl_WBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WBORR.Location = new System.Drawing.Point(8394, 3);
            this.EdittableAMSZakl_WBORR.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WBORR.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WBORR.Name = "EdittableAMSZakl_WBORR";
            this.EdittableAMSZakl_WBORR.ReadOnly = true;
            this.EdittableAMSZakl_WBORR.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WBORR.TabIndex = 67;
            this.EdittableAMSZakl_WBORR.TabStop = true;
            this.EdittableAMSZakl_WBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WBORR.ThousandsSeparator = true;
            this.EdittableAMSZakl_WBORR.Enter += new System.EventHandler(this.EdittableAMSZakl_WBORR_Enter);
            this.EdittableAMSZakl_WBORR.Validated += new System.EventHandler(this.EdittableAMSZakl_WBORR_Validated);
            // 
            // EdittableAMSZakl_WBZOO
            // 
            this.EdittableAMSZakl_WBZOO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WBZOO.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WBZOO.DecimalPlaces = 2;
            this.EdittableAMSZakl_WBZOO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WBZOO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WBZOO.Location = new System.Drawing.Point(8521, 3);
            this.EdittableAMSZakl_WBZOO.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WBZOO.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WBZOO.Name = "EdittableAMSZakl_WBZOO";
            this.EdittableAMSZakl_WBZOO.ReadOnly = true;
            this.EdittableAMSZakl_WBZOO.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WBZOO.TabIndex = 68;
            this.EdittableAMSZakl_WBZOO.TabStop = true;
            this.EdittableAMSZakl_WBZOO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WBZOO.ThousandsSeparator = true;
            this.EdittableAMSZakl_WBZOO.Enter += new System.EventHandler(this.EdittableAMSZakl_WBZOO_Enter);
            this.EdittableAMSZakl_WBZOO.Validated += new System.EventHandler(this.EdittableAMSZakl_WBZOO_Validated);
            // 
            // EdittableAMSZakl_WSprS01
            // 
            this.EdittableAMSZakl_WSprS01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS01.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS01.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS01.Location = new System.Drawing.Point(8649, 3);
            this.EdittableAMSZakl_WSprS01.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS01.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS01.Name = "EdittableAMSZakl_WSprS01";
            this.EdittableAMSZakl_WSprS01.ReadOnly = true;
            this.EdittableAMSZakl_WSprS01.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS01.TabIndex = 69;
            this.EdittableAMSZakl_WSprS01.TabStop = true;
            this.EdittableAMSZakl_WSprS01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS01.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS01.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS01_Enter);
            this.EdittableAMSZakl_WSprS01.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS01_Validated);
            // 
            // EdittableAMSZakl_WSprS02
            // 
            this.EdittableAMSZakl_WSprS02.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS02.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS02.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS02.Location = new System.Drawing.Point(8776, 3);
            this.EdittableAMSZakl_WSprS02.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS02.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS02.Name = "EdittableAMSZakl_WSprS02";
            this.EdittableAMSZakl_WSprS02.ReadOnly = true;
            this.EdittableAMSZakl_WSprS02.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS02.TabIndex = 70;
            this.EdittableAMSZakl_WSprS02.TabStop = true;
            this.EdittableAMSZakl_WSprS02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS02.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS02.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS02_Enter);
            this.EdittableAMSZakl_WSprS02.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS02_Validated);
            // 
            // EdittableAMSZakl_WSprS03
            // 
            this.EdittableAMSZakl_WSprS03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS03.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS03.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS03.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS03.Location = new System.Drawing.Point(8904, 3);
            this.EdittableAMSZakl_WSprS03.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS03.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS03.Name = "EdittableAMSZakl_WSprS03";
            this.EdittableAMSZakl_WSprS03.ReadOnly = true;
            this.EdittableAMSZakl_WSprS03.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS03.TabIndex = 71;
            this.EdittableAMSZakl_WSprS03.TabStop = true;
            this.EdittableAMSZakl_WSprS03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS03.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS03.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS03_Enter);
            this.EdittableAMSZakl_WSprS03.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS03_Validated);
            // 
            // EdittableAMSZakl_WSprS04
            // 
            this.EdittableAMSZakl_WSprS04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS04.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS04.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS04.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS04.Location = new System.Drawing.Point(9031, 3);
            this.EdittableAMSZakl_WSprS04.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS04.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS04.Name = "EdittableAMSZakl_WSprS04";
            this.EdittableAMSZakl_WSprS04.ReadOnly = true;
            this.EdittableAMSZakl_WSprS04.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS04.TabIndex = 72;
            this.EdittableAMSZakl_WSprS04.TabStop = true;
            this.EdittableAMSZakl_WSprS04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS04.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS04.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS04_Enter);
            this.EdittableAMSZakl_WSprS04.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS04_Validated);
            // 
            // EdittableAMSZakl_WSprS05
            // 
            this.EdittableAMSZakl_WSprS05.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS05.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS05.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS05.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS05.Location = new System.Drawing.Point(9159, 3);
            this.EdittableAMSZakl_WSprS05.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS05.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS05.Name = "EdittableAMSZakl_WSprS05";
            this.EdittableAMSZakl_WSprS05.ReadOnly = true;
            this.EdittableAMSZakl_WSprS05.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS05.TabIndex = 73;
            this.EdittableAMSZakl_WSprS05.TabStop = true;
            this.EdittableAMSZakl_WSprS05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS05.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS05.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS05_Enter);
            this.EdittableAMSZakl_WSprS05.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS05_Validated);
            // 
            // EdittableAMSZakl_WSprS06
            // 
            this.EdittableAMSZakl_WSprS06.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS06.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS06.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS06.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS06.Location = new System.Drawing.Point(9286, 3);
            this.EdittableAMSZakl_WSprS06.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS06.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS06.Name = "EdittableAMSZakl_WSprS06";
            this.EdittableAMSZakl_WSprS06.ReadOnly = true;
            this.EdittableAMSZakl_WSprS06.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS06.TabIndex = 74;
            this.EdittableAMSZakl_WSprS06.TabStop = true;
            this.EdittableAMSZakl_WSprS06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS06.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS06.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS06_Enter);
            this.EdittableAMSZakl_WSprS06.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS06_Validated);
            // 
            // EdittableAMSZakl_WSprS07
            // 
            this.EdittableAMSZakl_WSprS07.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS07.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS07.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS07.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS07.Location = new System.Drawing.Point(9414, 3);
            this.EdittableAMSZakl_WSprS07.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS07.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS07.Name = "EdittableAMSZakl_WSprS07";
            this.EdittableAMSZakl_WSprS07.ReadOnly = true;
            this.EdittableAMSZakl_WSprS07.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS07.TabIndex = 75;
            this.EdittableAMSZakl_WSprS07.TabStop = true;
            this.EdittableAMSZakl_WSprS07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS07.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS07.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS07_Enter);
            this.EdittableAMSZakl_WSprS07.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS07_Validated);
            // 
            // EdittableAMSZakl_WSprS08
            // 
            this.EdittableAMSZakl_WSprS08.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS08.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS08.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS08.Location = new System.Drawing.Point(9541, 3);
            this.EdittableAMSZakl_WSprS08.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS08.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS08.Name = "EdittableAMSZakl_WSprS08";
            this.EdittableAMSZakl_WSprS08.ReadOnly = true;
            this.EdittableAMSZakl_WSprS08.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS08.TabIndex = 76;
            this.EdittableAMSZakl_WSprS08.TabStop = true;
            this.EdittableAMSZakl_WSprS08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS08.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS08.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS08_Enter);
            this.EdittableAMSZakl_WSprS08.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS08_Validated);
            // 
            // EdittableAMSZakl_WSprS09
            // 
            this.EdittableAMSZakl_WSprS09.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS09.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS09.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS09.Location = new System.Drawing.Point(9669, 3);
            this.EdittableAMSZakl_WSprS09.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS09.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS09.Name = "EdittableAMSZakl_WSprS09";
            this.EdittableAMSZakl_WSprS09.ReadOnly = true;
            this.EdittableAMSZakl_WSprS09.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS09.TabIndex = 77;
            this.EdittableAMSZakl_WSprS09.TabStop = true;
            this.EdittableAMSZakl_WSprS09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS09.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS09.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS09_Enter);
            this.EdittableAMSZakl_WSprS09.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS09_Validated);
            // 
            // EdittableAMSZakl_WSprS10
            // 
            this.EdittableAMSZakl_WSprS10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS10.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS10.Location = new System.Drawing.Point(9796, 3);
            this.EdittableAMSZakl_WSprS10.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS10.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS10.Name = "EdittableAMSZakl_WSprS10";
            this.EdittableAMSZakl_WSprS10.ReadOnly = true;
            this.EdittableAMSZakl_WSprS10.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS10.TabIndex = 78;
            this.EdittableAMSZakl_WSprS10.TabStop = true;
            this.EdittableAMSZakl_WSprS10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS10.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS10.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS10_Enter);
            this.EdittableAMSZakl_WSprS10.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS10_Validated);
            // 
            // EdittableAMSZakl_WSprS11
            // 
            this.EdittableAMSZakl_WSprS11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS11.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS11.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS11.Location = new System.Drawing.Point(9924, 3);
            this.EdittableAMSZakl_WSprS11.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS11.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS11.Name = "EdittableAMSZakl_WSprS11";
            this.EdittableAMSZakl_WSprS11.ReadOnly = true;
            this.EdittableAMSZakl_WSprS11.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS11.TabIndex = 79;
            this.EdittableAMSZakl_WSprS11.TabStop = true;
            this.EdittableAMSZakl_WSprS11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS11.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS11.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS11_Enter);
            this.EdittableAMSZakl_WSprS11.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS11_Validated);
            // 
            // EdittableAMSZakl_WSprS12
            // 
            this.EdittableAMSZakl_WSprS12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_WSprS12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_WSprS12.DecimalPlaces = 2;
            this.EdittableAMSZakl_WSprS12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_WSprS12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_WSprS12.Location = new System.Drawing.Point(10051, 3);
            this.EdittableAMSZakl_WSprS12.Maximum = new decimal(new int[] {
                276447231,
                23283,
                0,
                131072});
            this.EdittableAMSZakl_WSprS12.Minimum = new decimal(new int[] {
                276447231,
                23283,
                0,
                -2147352576});
            this.EdittableAMSZakl_WSprS12.Name = "EdittableAMSZakl_WSprS12";
            this.EdittableAMSZakl_WSprS12.ReadOnly = true;
            this.EdittableAMSZakl_WSprS12.Size = new System.Drawing.Size(118, 13);
            this.EdittableAMSZakl_WSprS12.TabIndex = 80;
            this.EdittableAMSZakl_WSprS12.TabStop = true;
            this.EdittableAMSZakl_WSprS12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMSZakl_WSprS12.ThousandsSeparator = true;
            this.EdittableAMSZakl_WSprS12.Enter += new System.EventHandler(this.EdittableAMSZakl_WSprS12_Enter);
            this.EdittableAMSZakl_WSprS12.Validated += new System.EventHandler(this.EdittableAMSZakl_WSprS12_Validated);
            // 
            // EdittableAMSZakl_GrZak
            // 
            this.EdittableAMSZakl_GrZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_GrZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_GrZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_GrZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_GrZak.Location = new System.Drawing.Point(10179, 3);
            this.EdittableAMSZakl_GrZak.Mask = "UUUUUU";
            this.EdittableAMSZakl_GrZak.Name = "EdittableAMSZakl_GrZak";
            this.EdittableAMSZakl_GrZak.ReadOnly = true;
            this.EdittableAMSZakl_GrZak.Size = new System.Drawing.Size(52, 13);
            this.EdittableAMSZakl_GrZak.TabIndex = 81;
            this.EdittableAMSZakl_GrZak.TabStop = true;
            this.EdittableAMSZakl_GrZak.Enter += new System.EventHandler(this.EdittableAMSZakl_GrZak_Enter);
            this.EdittableAMSZakl_GrZak.Validated += new System.EventHandler(this.EdittableAMSZakl_GrZak_Validated);
            // 
            // EdittableAMSZakl_KodPoczt
            // 
            this.EdittableAMSZakl_KodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_KodPoczt.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_KodPoczt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_KodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_KodPoczt.Location = new System.Drawing.Point(10241, 3);
            this.EdittableAMSZakl_KodPoczt.Mask = "##-###";
            this.EdittableAMSZakl_KodPoczt.Name = "EdittableAMSZakl_KodPoczt";
            this.EdittableAMSZakl_KodPoczt.ReadOnly = true;
            this.EdittableAMSZakl_KodPoczt.Size = new System.Drawing.Size(42, 13);
            this.EdittableAMSZakl_KodPoczt.TabIndex = 82;
            this.EdittableAMSZakl_KodPoczt.TabStop = true;
            this.EdittableAMSZakl_KodPoczt.Enter += new System.EventHandler(this.EdittableAMSZakl_KodPoczt_Enter);
            this.EdittableAMSZakl_KodPoczt.Validated += new System.EventHandler(this.EdittableAMSZakl_KodPoczt_Validated);
            // 
            // EdittableAMSZakl_Poczta
            // 
            this.EdittableAMSZakl_Poczta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_Poczta.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_Poczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_Poczta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_Poczta.Location = new System.Drawing.Point(10302, 3);
            this.EdittableAMSZakl_Poczta.Mask = "UUUUUUUUUUUUUUUUUUUU";
            this.EdittableAMSZakl_Poczta.Name = "EdittableAMSZakl_Poczta";
            this.EdittableAMSZakl_Poczta.ReadOnly = true;
            this.EdittableAMSZakl_Poczta.Size = new System.Drawing.Size(165, 13);
            this.EdittableAMSZakl_Poczta.TabIndex = 83;
            this.EdittableAMSZakl_Poczta.TabStop = true;
            this.EdittableAMSZakl_Poczta.Enter += new System.EventHandler(this.EdittableAMSZakl_Poczta_Enter);
            this.EdittableAMSZakl_Poczta.Validated += new System.EventHandler(this.EdittableAMSZakl_Poczta_Validated);
            // 
            // EdittableAMSZakl_Miasto
            // 
            this.EdittableAMSZakl_Miasto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZakl_Miasto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZakl_Miasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZakl_Miasto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZakl_Miasto.Location = new System.Drawing.Point(10478, 3);
            this.EdittableAMSZakl_Miasto.Mask = "UUUUUUUUUUUUUUUUUUUU";
            this.EdittableAMSZakl_Miasto.Name = "EdittableAMSZakl_Miasto";
            this.EdittableAMSZakl_Miasto.ReadOnly = true;
            this.EdittableAMSZakl_Miasto.Size = new System.Drawing.Size(165, 13);
            this.EdittableAMSZakl_Miasto.TabIndex = 84;
            this.EdittableAMSZakl_Miasto.TabStop = true;
            this.EdittableAMSZakl_Miasto.Enter += new System.EventHandler(this.EdittableAMSZakl_Miasto_Enter);
            this.EdittableAMSZakl_Miasto.Validated += new System.EventHandler(this.EdittableAMSZakl_Miasto_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(10669, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(10669, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel169 - segment 1
            // 
            this.borderLabel169 = new System.Windows.Forms.Label();
            this.borderLabel169.Name = "borderLabel169";
            this.borderLabel169.AutoSize = false;
            this.borderLabel169.Text = "";
            this.borderLabel169.Location = new System.Drawing.Point(0, 0);
            this.borderLabel169.Size = new System.Drawing.Size(2, 20);
            this.borderLabel169.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel169);
            // 
            // borderLabel170 - segment 2
            // 
            this.borderLabel170 = new System.Windows.Forms.Label();
            this.borderLabel170.Name = "borderLabel170";
            this.borderLabel170.AutoSize = false;
            this.borderLabel170.Text = "";
            this.borderLabel170.Location = new System.Drawing.Point(42, 0);
            this.borderLabel170.Size = new System.Drawing.Size(2, 20);
            this.borderLabel170.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel170);
            // 
            // borderLabel171 - segment 3
            // 
            this.borderLabel171 = new System.Windows.Forms.Label();
            this.borderLabel171.Name = "borderLabel171";
            this.borderLabel171.AutoSize = false;
            this.borderLabel171.Text = "";
            this.borderLabel171.Location = new System.Drawing.Point(89, 0);
            this.borderLabel171.Size = new System.Drawing.Size(2, 20);
            this.borderLabel171.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel171);
            // 
            // borderLabel172 - segment 4
            // 
            this.borderLabel172 = new System.Windows.Forms.Label();
            this.borderLabel172.Name = "borderLabel172";
            this.borderLabel172.AutoSize = false;
            this.borderLabel172.Text = "";
            this.borderLabel172.Location = new System.Drawing.Point(315, 0);
            this.borderLabel172.Size = new System.Drawing.Size(2, 20);
            this.borderLabel172.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel172);
            // 
            // borderLabel173 - segment 5
            // 
            this.borderLabel173 = new System.Windows.Forms.Label();
            this.borderLabel173.Name = "borderLabel173";
            this.borderLabel173.AutoSize = false;
            this.borderLabel173.Text = "";
            this.borderLabel173.Location = new System.Drawing.Point(570, 0);
            this.borderLabel173.Size = new System.Drawing.Size(2, 20);
            this.borderLabel173.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel173);
            // 
            // borderLabel174 - segment 6
            // 
            this.borderLabel174 = new System.Windows.Forms.Label();
            this.borderLabel174.Name = "borderLabel174";
            this.borderLabel174.AutoSize = false;
            this.borderLabel174.Text = "";
            this.borderLabel174.Location = new System.Drawing.Point(611, 0);
            this.borderLabel174.Size = new System.Drawing.Size(2, 20);
            this.borderLabel174.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel174);
            // 
            // borderLabel175 - segment 7
            // 
            this.borderLabel175 = new System.Windows.Forms.Label();
            this.borderLabel175.Name = "borderLabel175";
            this.borderLabel175.AutoSize = false;
            this.borderLabel175.Text = "";
            this.borderLabel175.Location = new System.Drawing.Point(739, 0);
            this.borderLabel175.Size = new System.Drawing.Size(2, 20);
            this.borderLabel175.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel175);
            // 
            // borderLabel176 - segment 8
            // 
            this.borderLabel176 = new System.Windows.Forms.Label();
            this.borderLabel176.Name = "borderLabel176";
            this.borderLabel176.AutoSize = false;
            this.borderLabel176.Text = "";
            this.borderLabel176.Location = new System.Drawing.Point(866, 0);
            this.borderLabel176.Size = new System.Drawing.Size(2, 20);
            this.borderLabel176.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel176);
            // 
            // borderLabel177 - segment 9
            // 
            this.borderLabel177 = new System.Windows.Forms.Label();
            this.borderLabel177.Name = "borderLabel177";
            this.borderLabel177.AutoSize = false;
            this.borderLabel177.Text = "";
            this.borderLabel177.Location = new System.Drawing.Point(994, 0);
            this.borderLabel177.Size = new System.Drawing.Size(2, 20);
            this.borderLabel177.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel177);
            // 
            // borderLabel178 - segment 10
            // 
            this.borderLabel178 = new System.Windows.Forms.Label();
            this.borderLabel178.Name = "borderLabel178";
            this.borderLabel178.AutoSize = false;
            this.borderLabel178.Text = "";
            this.borderLabel178.Location = new System.Drawing.Point(1121, 0);
            this.borderLabel178.Size = new System.Drawing.Size(2, 20);
            this.borderLabel178.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel178);
            // 
            // borderLabel179 - segment 11
            // 
            this.borderLabel179 = new System.Windows.Forms.Label();
            this.borderLabel179.Name = "borderLabel179";
            this.borderLabel179.AutoSize = false;
            this.borderLabel179.Text = "";
            this.borderLabel179.Location = new System.Drawing.Point(1249, 0);
            this.borderLabel179.Size = new System.Drawing.Size(2, 20);
            this.borderLabel179.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel179);
            // 
            // borderLabel180 - segment 12
            // 
            this.borderLabel180 = new System.Windows.Forms.Label();
            this.borderLabel180.Name = "borderLabel180";
            this.borderLabel180.AutoSize = false;
            this.borderLabel180.Text = "";
            this.borderLabel180.Location = new System.Drawing.Point(1376, 0);
            this.borderLabel180.Size = new System.Drawing.Size(2, 20);
            this.borderLabel180.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel180);
            // 
            // borderLabel181 - segment 13
            // 
            this.borderLabel181 = new System.Windows.Forms.Label();
            this.borderLabel181.Name = "borderLabel181";
            this.borderLabel181.AutoSize = false;
            this.borderLabel181.Text = "";
            this.borderLabel181.Location = new System.Drawing.Point(1504, 0);
            this.borderLabel181.Size = new System.Drawing.Size(2, 20);
            this.borderLabel181.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel181);
            // 
            // borderLabel182 - segment 14
            // 
            this.borderLabel182 = new System.Windows.Forms.Label();
            this.borderLabel182.Name = "borderLabel182";
            this.borderLabel182.AutoSize = false;
            this.borderLabel182.Text = "";
            this.borderLabel182.Location = new System.Drawing.Point(1631, 0);
            this.borderLabel182.Size = new System.Drawing.Size(2, 20);
            this.borderLabel182.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel182);
            // 
            // borderLabel183 - segment 15
            // 
            this.borderLabel183 = new System.Windows.Forms.Label();
            this.borderLabel183.Name = "borderLabel183";
            this.borderLabel183.AutoSize = false;
            this.borderLabel183.Text = "";
            this.borderLabel183.Location = new System.Drawing.Point(1759, 0);
            this.borderLabel183.Size = new System.Drawing.Size(2, 20);
            this.borderLabel183.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel183);
            // 
            // borderLabel184 - segment 16
            // 
            this.borderLabel184 = new System.Windows.Forms.Label();
            this.borderLabel184.Name = "borderLabel184";
            this.borderLabel184.AutoSize = false;
            this.borderLabel184.Text = "";
            this.borderLabel184.Location = new System.Drawing.Point(1886, 0);
            this.borderLabel184.Size = new System.Drawing.Size(2, 20);
            this.borderLabel184.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel184);
            // 
            // borderLabel185 - segment 17
            // 
            this.borderLabel185 = new System.Windows.Forms.Label();
            this.borderLabel185.Name = "borderLabel185";
            this.borderLabel185.AutoSize = false;
            this.borderLabel185.Text = "";
            this.borderLabel185.Location = new System.Drawing.Point(2014, 0);
            this.borderLabel185.Size = new System.Drawing.Size(2, 20);
            this.borderLabel185.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel185);
            // 
            // borderLabel186 - segment 18
            // 
            this.borderLabel186 = new System.Windows.Forms.Label();
            this.borderLabel186.Name = "borderLabel186";
            this.borderLabel186.AutoSize = false;
            this.borderLabel186.Text = "";
            this.borderLabel186.Location = new System.Drawing.Point(2141, 0);
            this.borderLabel186.Size = new System.Drawing.Size(2, 20);
            this.borderLabel186.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel186);
            // 
            // borderLabel187 - segment 19
            // 
            this.borderLabel187 = new System.Windows.Forms.Label();
            this.borderLabel187.Name = "borderLabel187";
            this.borderLabel187.AutoSize = false;
            this.borderLabel187.Text = "";
            this.borderLabel187.Location = new System.Drawing.Point(2269, 0);
            this.borderLabel187.Size = new System.Drawing.Size(2, 20);
            this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel187);
            // 
            // borderLabel188 - segment 20
            // 
            this.borderLabel188 = new System.Windows.Forms.Label();
            this.borderLabel188.Name = "borderLabel188";
            this.borderLabel188.AutoSize = false;
            this.borderLabel188.Text = "";
            this.borderLabel188.Location = new System.Drawing.Point(2396, 0);
            this.borderLabel188.Size = new System.Drawing.Size(2, 20);
            this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel188);
            // 
            // borderLabel189 - segment 21
            // 
            this.borderLabel189 = new System.Windows.Forms.Label();
            this.borderLabel189.Name = "borderLabel189";
            this.borderLabel189.AutoSize = false;
            this.borderLabel189.Text = "";
            this.borderLabel189.Location = new System.Drawing.Point(2524, 0);
            this.borderLabel189.Size = new System.Drawing.Size(2, 20);
        }
    }
}
