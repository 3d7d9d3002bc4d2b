namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.UI;

    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
    {
        private void InitializeComponentPart3()
        {
            this.EditEmpty_Name_8.Enter += new System.EventHandler(this.EditEmpty_Name_8_Enter);
            this.EditEmpty_Name_8.Validated += new System.EventHandler(this.EditEmpty_Name_8_Validated);
            // 
            // EditEmpty_Name_9
            // 
            this.EditEmpty_Name_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_9.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name_9.DecimalPlaces = 1;
            this.EditEmpty_Name_9.Enabled = false;
            this.EditEmpty_Name_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_9.Location = new System.Drawing.Point(218, 406);
            this.EditEmpty_Name_9.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            this.EditEmpty_Name_9.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_9.Name = "EditEmpty_Name_9";
            this.EditEmpty_Name_9.ReadOnly = true;
            this.EditEmpty_Name_9.Size = new System.Drawing.Size(49, 18);
            this.EditEmpty_Name_9.TabStop = false;
            this.EditEmpty_Name_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name_9.Visible = false;
            this.EditEmpty_Name_9.Enter += new System.EventHandler(this.EditEmpty_Name_9_Enter);
            this.EditEmpty_Name_9.Validated += new System.EventHandler(this.EditEmpty_Name_9_Validated);
            // 
            // EditEmpty_Name_10
            // 
            this.EditEmpty_Name_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_10.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name_10.DecimalPlaces = 1;
            this.EditEmpty_Name_10.Enabled = false;
            this.EditEmpty_Name_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_10.Location = new System.Drawing.Point(322, 406);
            this.EditEmpty_Name_10.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            this.EditEmpty_Name_10.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_10.Name = "EditEmpty_Name_10";
            this.EditEmpty_Name_10.ReadOnly = true;
            this.EditEmpty_Name_10.Size = new System.Drawing.Size(49, 18);
            this.EditEmpty_Name_10.TabStop = false;
            this.EditEmpty_Name_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name_10.Visible = false;
            this.EditEmpty_Name_10.Enter += new System.EventHandler(this.EditEmpty_Name_10_Enter);
            this.EditEmpty_Name_10.Validated += new System.EventHandler(this.EditEmpty_Name_10_Validated);
            // 
            // EditEmpty_Name_11
            // 
            this.EditEmpty_Name_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_11.DecimalPlaces = 1;
            this.EditEmpty_Name_11.Enabled = false;
            this.EditEmpty_Name_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_11.Location = new System.Drawing.Point(432, 406);
            this.EditEmpty_Name_11.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            this.EditEmpty_Name_11.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_11.Name = "EditEmpty_Name_11";
            this.EditEmpty_Name_11.ReadOnly = true;
            this.EditEmpty_Name_11.Size = new System.Drawing.Size(51, 20);
            this.EditEmpty_Name_11.TabStop = false;
            this.EditEmpty_Name_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name_11.Visible = false;
            this.EditEmpty_Name_11.Enter += new System.EventHandler(this.EditEmpty_Name_11_Enter);
            this.EditEmpty_Name_11.Validated += new System.EventHandler(this.EditEmpty_Name_11_Validated);
            // 
            // EditEmpty_Name_12
            // 
            this.EditEmpty_Name_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_12.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_12.DecimalPlaces = 1;
            this.EditEmpty_Name_12.Enabled = false;
            this.EditEmpty_Name_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_12.Location = new System.Drawing.Point(562, 406);
            this.EditEmpty_Name_12.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            this.EditEmpty_Name_12.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_12.Name = "EditEmpty_Name_12";
            this.EditEmpty_Name_12.ReadOnly = true;
            this.EditEmpty_Name_12.Size = new System.Drawing.Size(51, 20);
            this.EditEmpty_Name_12.TabStop = false;
            this.EditEmpty_Name_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name_12.Visible = false;
            this.EditEmpty_Name_12.Enter += new System.EventHandler(this.EditEmpty_Name_12_Enter);
            this.EditEmpty_Name_12.Validated += new System.EventHandler(this.EditEmpty_Name_12_Validated);
            // 
            // EditEmpty_Name_13
            // 
            this.EditEmpty_Name_13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_13.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_13.Enabled = false;
            this.EditEmpty_Name_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_13.Location = new System.Drawing.Point(32, 426);
            this.EditEmpty_Name_13.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name_13.Name = "EditEmpty_Name_13";
            this.EditEmpty_Name_13.ReadOnly = true;
            this.EditEmpty_Name_13.Size = new System.Drawing.Size(170, 16);
            this.EditEmpty_Name_13.TabStop = false;
            this.EditEmpty_Name_13.Enter += new System.EventHandler(this.EditEmpty_Name_13_Enter);
            this.EditEmpty_Name_13.Validated += new System.EventHandler(this.EditEmpty_Name_13_Validated);
            // 
            // Editv_ilomiessez
            // 
            this.Editv_ilomiessez.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_ilomiessez.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.Editv_ilomiessez.Enabled = false;
            this.Editv_ilomiessez.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_ilomiessez.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_ilomiessez.Location = new System.Drawing.Point(242, 426);
            this.Editv_ilomiessez.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.Editv_ilomiessez.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Editv_ilomiessez.Name = "Editv_ilomiessez";
            this.Editv_ilomiessez.Size = new System.Drawing.Size(25, 18);
            this.Editv_ilomiessez.TabIndex = 108;
            this.Editv_ilomiessez.TabStop = false;
            this.Editv_ilomiessez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_ilomiessez.Visible = false;
            this.Editv_ilomiessez.Enter += new System.EventHandler(this.Editv_ilomiessez_Enter);
            this.Editv_ilomiessez.Validated += new System.EventHandler(this.Editv_ilomiessez_Validated);
            // 
            // EdittableDokOper_KOP_MiesSezon
            // 
            this.EdittableDokOper_KOP_MiesSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_MiesSezon.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableDokOper_KOP_MiesSezon.Enabled = false;
            this.EdittableDokOper_KOP_MiesSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableDokOper_KOP_MiesSezon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_MiesSezon.Location = new System.Drawing.Point(322, 426);
            this.EdittableDokOper_KOP_MiesSezon.Mask = format_KL_F8_Konta_MPK;
            this.EdittableDokOper_KOP_MiesSezon.Name = "EdittableDokOper_KOP_MiesSezon";
            this.EdittableDokOper_KOP_MiesSezon.Size = new System.Drawing.Size(100, 18);
            this.EdittableDokOper_KOP_MiesSezon.TabIndex = 107;
            this.EdittableDokOper_KOP_MiesSezon.TabStop = false;
            this.EdittableDokOper_KOP_MiesSezon.Visible = false;
            this.EdittableDokOper_KOP_MiesSezon.Enter += new System.EventHandler(this.EdittableDokOper_KOP_MiesSezon_Enter);
            this.EdittableDokOper_KOP_MiesSezon.Validated += new System.EventHandler(this.EdittableDokOper_KOP_MiesSezon_Validated);
            // 
            // EditEmpty_Name_14
            // 
            this.EditEmpty_Name_14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_14.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_14.Enabled = false;
            this.EditEmpty_Name_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_14.Location = new System.Drawing.Point(452, 426);
            this.EditEmpty_Name_14.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EditEmpty_Name_14.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_14.Name = "EditEmpty_Name_14";
            this.EditEmpty_Name_14.ReadOnly = true;
            this.EditEmpty_Name_14.Size = new System.Drawing.Size(28, 20);
            this.EditEmpty_Name_14.TabStop = false;
            this.EditEmpty_Name_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name_14.Visible = false;
            this.EditEmpty_Name_14.Enter += new System.EventHandler(this.EditEmpty_Name_14_Enter);
            this.EditEmpty_Name_14.Validated += new System.EventHandler(this.EditEmpty_Name_14_Validated);
            // 
            // Editv_01
            // 
            this.Editv_01.AutoSkip = true;
            this.Editv_01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_01.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_01.Location = new System.Drawing.Point(562, 426);
            this.Editv_01.Mask = "UA";
            this.Editv_01.Name = "Editv_01";
            this.Editv_01.Size = new System.Drawing.Size(19, 20);
            this.Editv_01.TabIndex = 298;
            this.Editv_01.TabStop = true;
            this.Editv_01.Visible = false;
            this.Editv_01.Enter += new System.EventHandler(this.Editv_01_Enter);
            this.Editv_01.Validated += new System.EventHandler(this.Editv_01_Validated);
            // 
            // Editv_02
            // 
            this.Editv_02.AutoSkip = true;
            this.Editv_02.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_02.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_02.Location = new System.Drawing.Point(582, 426);
            this.Editv_02.Mask = "UA";
            this.Editv_02.Name = "Editv_02";
            this.Editv_02.Size = new System.Drawing.Size(19, 20);
            this.Editv_02.TabIndex = 299;
            this.Editv_02.TabStop = true;
            this.Editv_02.Visible = false;
            this.Editv_02.Enter += new System.EventHandler(this.Editv_02_Enter);
            this.Editv_02.Validated += new System.EventHandler(this.Editv_02_Validated);
            // 
            // Editv_03
            // 
            this.Editv_03.AutoSkip = true;
            this.Editv_03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_03.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_03.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_03.Location = new System.Drawing.Point(602, 426);
            this.Editv_03.Mask = "UA";
            this.Editv_03.Name = "Editv_03";
            this.Editv_03.Size = new System.Drawing.Size(19, 20);
            this.Editv_03.TabIndex = 300;
            this.Editv_03.TabStop = true;
            this.Editv_03.Visible = false;
            this.Editv_03.Enter += new System.EventHandler(this.Editv_03_Enter);
            this.Editv_03.Validated += new System.EventHandler(this.Editv_03_Validated);
            // 
            // Editv_04
            // 
            this.Editv_04.AutoSkip = true;
            this.Editv_04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_04.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_04.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_04.Location = new System.Drawing.Point(622, 426);
            this.Editv_04.Mask = "UA";
            this.Editv_04.Name = "Editv_04";
            this.Editv_04.Size = new System.Drawing.Size(19, 20);
            this.Editv_04.TabIndex = 301;
            this.Editv_04.TabStop = true;
            this.Editv_04.Visible = false;
            this.Editv_04.Enter += new System.EventHandler(this.Editv_04_Enter);
            this.Editv_04.Validated += new System.EventHandler(this.Editv_04_Validated);
            // 
            // Editv_05
            // 
            this.Editv_05.AutoSkip = true;
            this.Editv_05.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_05.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_05.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_05.Location = new System.Drawing.Point(642, 426);
            this.Editv_05.Mask = "UA";
            this.Editv_05.Name = "Editv_05";
            this.Editv_05.Size = new System.Drawing.Size(19, 20);
            this.Editv_05.TabIndex = 302;
            this.Editv_05.TabStop = true;
            this.Editv_05.Visible = false;
            this.Editv_05.Enter += new System.EventHandler(this.Editv_05_Enter);
            this.Editv_05.Validated += new System.EventHandler(this.Editv_05_Validated);
            // 
            // Editv_06
            // 
            this.Editv_06.AutoSkip = true;
            this.Editv_06.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_06.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_06.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_06.Location = new System.Drawing.Point(662, 426);
            this.Editv_06.Mask = "UA";
            this.Editv_06.Name = "Editv_06";
            this.Editv_06.Size = new System.Drawing.Size(19, 20);
            this.Editv_06.TabIndex = 303;
            this.Editv_06.TabStop = true;
            this.Editv_06.Visible = false;
            this.Editv_06.Enter += new System.EventHandler(this.Editv_06_Enter);
            this.Editv_06.Validated += new System.EventHandler(this.Editv_06_Validated);
            // 
            // Editv_07
            // 
            this.Editv_07.AutoSkip = true;
            this.Editv_07.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_07.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_07.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_07.Location = new System.Drawing.Point(682, 426);
            this.Editv_07.Mask = "UA";
            this.Editv_07.Name = "Editv_07";
            this.Editv_07.Size = new System.Drawing.Size(19, 20);
            this.Editv_07.TabIndex = 304;
            this.Editv_07.TabStop = true;
            this.Editv_07.Visible = false;
            this.Editv_07.Enter += new System.EventHandler(this.Editv_07_Enter);
            this.Editv_07.Validated += new System.EventHandler(this.Editv_07_Validated);
            // 
            // Editv_08
            // 
            this.Editv_08.AutoSkip = true;
            this.Editv_08.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_08.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_08.Location = new System.Drawing.Point(702, 426);
            this.Editv_08.Mask = "UA";
            this.Editv_08.Name = "Editv_08";
            this.Editv_08.Size = new System.Drawing.Size(19, 20);
            this.Editv_08.TabIndex = 305;
            this.Editv_08.TabStop = true;
            this.Editv_08.Visible = false;
            this.Editv_08.Enter += new System.EventHandler(this.Editv_08_Enter);
            this.Editv_08.Validated += new System.EventHandler(this.Editv_08_Validated);
            // 
            // Editv_09
            // 
            this.Editv_09.AutoSkip = true;
            this.Editv_09.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_09.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_09.Location = new System.Drawing.Point(722, 426);
            this.Editv_09.Mask = "UA";
            this.Editv_09.Name = "Editv_09";
            this.Editv_09.Size = new System.Drawing.Size(19, 20);
            this.Editv_09.TabIndex = 306;
            this.Editv_09.TabStop = true;
            this.Editv_09.Visible = false;
            this.Editv_09.Enter += new System.EventHandler(this.Editv_09_Enter);
            this.Editv_09.Validated += new System.EventHandler(this.Editv_09_Validated);
            // 
            // Editv_10
            // 
            this.Editv_10.AutoSkip = true;
            this.Editv_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_10.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_10.Location = new System.Drawing.Point(742, 426);
            this.Editv_10.Mask = "UA";
            this.Editv_10.Name = "Editv_10";
            this.Editv_10.Size = new System.Drawing.Size(19, 20);
            this.Editv_10.TabIndex = 307;
            this.Editv_10.TabStop = true;
            this.Editv_10.Visible = false;
            this.Editv_10.Enter += new System.EventHandler(this.Editv_10_Enter);
            this.Editv_10.Validated += new System.EventHandler(this.Editv_10_Validated);
            // 
            // Editv_11
            // 
            this.Editv_11.AutoSkip = true;
            this.Editv_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_11.Location = new System.Drawing.Point(762, 426);
            this.Editv_11.Mask = "UA";
            this.Editv_11.Name = "Editv_11";
            this.Editv_11.Size = new System.Drawing.Size(19, 20);
            this.Editv_11.TabIndex = 308;
            this.Editv_11.TabStop = true;
            this.Editv_11.Visible = false;
            this.Editv_11.Enter += new System.EventHandler(this.Editv_11_Enter);
            this.Editv_11.Validated += new System.EventHandler(this.Editv_11_Validated);
            // 
            // Editv_12
            // 
            this.Editv_12.AutoSkip = true;
            this.Editv_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_12.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_12.Location = new System.Drawing.Point(782, 426);
            this.Editv_12.Mask = "UA";
            this.Editv_12.Name = "Editv_12";
            this.Editv_12.Size = new System.Drawing.Size(19, 20);
            this.Editv_12.TabIndex = 309;
            this.Editv_12.TabStop = true;
            this.Editv_12.Visible = false;
            this.Editv_12.Enter += new System.EventHandler(this.Editv_12_Enter);
            this.Editv_12.Validated += new System.EventHandler(this.Editv_12_Validated);
            // 
            // LabelOdpis_mies_potencjalny
            // 
            this.LabelOdpis_mies_potencjalny.AllowBreak = true;
            this.LabelOdpis_mies_potencjalny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpis_mies_potencjalny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOdpis_mies_potencjalny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpis_mies_potencjalny.Location = new System.Drawing.Point(32, 445);
            this.LabelOdpis_mies_potencjalny.Name = "LabelOdpis_mies_potencjalny";
            this.LabelOdpis_mies_potencjalny.Size = new System.Drawing.Size(155, 16);
            this.LabelOdpis_mies_potencjalny.TabIndex = 0;
            this.LabelOdpis_mies_potencjalny.TabStop = false;
            this.LabelOdpis_mies_potencjalny.Text = "Odpis mies.(potencjalny)";
            // 
            // EdittableDokOper_KOP_OdpisBil
            // 
            this.EdittableDokOper_KOP_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableDokOper_KOP_OdpisBil.DecimalPlaces = 2;
            this.EdittableDokOper_KOP_OdpisBil.Enabled = false;
            this.EdittableDokOper_KOP_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableDokOper_KOP_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_OdpisBil.Location = new System.Drawing.Point(218, 445);
            this.EdittableDokOper_KOP_OdpisBil.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableDokOper_KOP_OdpisBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableDokOper_KOP_OdpisBil.Name = "EdittableDokOper_KOP_OdpisBil";
            this.EdittableDokOper_KOP_OdpisBil.Size = new System.Drawing.Size(89, 18);
            this.EdittableDokOper_KOP_OdpisBil.TabIndex = 109;
            this.EdittableDokOper_KOP_OdpisBil.TabStop = false;
            this.EdittableDokOper_KOP_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_OdpisBil.Enter += new System.EventHandler(this.EdittableDokOper_KOP_OdpisBil_Enter);
            this.EdittableDokOper_KOP_OdpisBil.Validated += new System.EventHandler(this.EdittableDokOper_KOP_OdpisBil_Validated);
            // 
            // EdittableDokOper_KOP_OdpisPod
            // 
            this.EdittableDokOper_KOP_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableDokOper_KOP_OdpisPod.DecimalPlaces = 2;
            this.EdittableDokOper_KOP_OdpisPod.Enabled = false;
            this.EdittableDokOper_KOP_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableDokOper_KOP_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_OdpisPod.Location = new System.Drawing.Point(322, 445);
            this.EdittableDokOper_KOP_OdpisPod.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableDokOper_KOP_OdpisPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableDokOper_KOP_OdpisPod.Name = "EdittableDokOper_KOP_OdpisPod";
            this.EdittableDokOper_KOP_OdpisPod.Size = new System.Drawing.Size(89, 18);
            this.EdittableDokOper_KOP_OdpisPod.TabIndex = 110;
            this.EdittableDokOper_KOP_OdpisPod.TabStop = false;
            this.EdittableDokOper_KOP_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_OdpisPod.Enter += new System.EventHandler(this.EdittableDokOper_KOP_OdpisPod_Enter);
            this.EdittableDokOper_KOP_OdpisPod.Validated += new System.EventHandler(this.EdittableDokOper_KOP_OdpisPod_Validated);
            // 
            // EdittableINFODOKLink116_OdpisBil
            // 
            this.EdittableINFODOKLink116_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOKLink116_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableINFODOKLink116_OdpisBil.DecimalPlaces = 2;
            this.EdittableINFODOKLink116_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableINFODOKLink116_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOKLink116_OdpisBil.Location = new System.Drawing.Point(432, 445);
            this.EdittableINFODOKLink116_OdpisBil.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableINFODOKLink116_OdpisBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableINFODOKLink116_OdpisBil.Name = "EdittableINFODOKLink116_OdpisBil";
            this.EdittableINFODOKLink116_OdpisBil.Size = new System.Drawing.Size(108, 20);
            this.EdittableINFODOKLink116_OdpisBil.TabIndex = 321;
            this.EdittableINFODOKLink116_OdpisBil.TabStop = true;
            this.EdittableINFODOKLink116_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOKLink116_OdpisBil.ThousandsSeparator = true;
            this.EdittableINFODOKLink116_OdpisBil.Enter += new System.EventHandler(this.EdittableINFODOKLink116_OdpisBil_Enter);
            this.EdittableINFODOKLink116_OdpisBil.Validated += new System.EventHandler(this.EdittableINFODOKLink116_OdpisBil_Validated);
            // 
            // EdittableINFODOKLink116_OdpisPod
            // 
            this.EdittableINFODOKLink116_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOKLink116_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableINFODOKLink116_OdpisPod.DecimalPlaces = 2;
            this.EdittableINFODOKLink116_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableINFODOKLink116_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOKLink116_OdpisPod.Location = new System.Drawing.Point(562, 445);
            this.EdittableINFODOKLink116_OdpisPod.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableINFODOKLink116_OdpisPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableINFODOKLink116_OdpisPod.Name = "EdittableINFODOKLink116_OdpisPod";
            this.EdittableINFODOKLink116_OdpisPod.Size = new System.Drawing.Size(108, 20);
            this.EdittableINFODOKLink116_OdpisPod.TabIndex = 327;
            this.EdittableINFODOKLink116_OdpisPod.TabStop = true;
            this.EdittableINFODOKLink116_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOKLink116_OdpisPod.ThousandsSeparator = true;
            this.EdittableINFODOKLink116_OdpisPod.Enter += new System.EventHandler(this.EdittableINFODOKLink116_OdpisPod_Enter);
            this.EdittableINFODOKLink116_OdpisPod.Validated += new System.EventHandler(this.EdittableINFODOKLink116_OdpisPod_Validated);
            // 
            // LabelBlokada_nal_Odpis_b_mies_
            // 
            this.LabelBlokada_nal_Odpis_b_mies_.AllowBreak = true;
            this.LabelBlokada_nal_Odpis_b_mies_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelBlokada_nal_Odpis_b_mies_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBlokada_nal_Odpis_b_mies_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelBlokada_nal_Odpis_b_mies_.Location = new System.Drawing.Point(32, 465);
            this.LabelBlokada_nal_Odpis_b_mies_.Name = "LabelBlokada_nal_Odpis_b_mies_";
            this.LabelBlokada_nal_Odpis_b_mies_.Size = new System.Drawing.Size(170, 16);
            this.LabelBlokada_nal_Odpis_b_mies_.TabIndex = 0;
            this.LabelBlokada_nal_Odpis_b_mies_.TabStop = false;
            this.LabelBlokada_nal_Odpis_b_mies_.Text = "Blokada nal./Odpis.b.mies.";
            // 
            // LabelEmpty_Name_5
            // 
            this.LabelEmpty_Name_5.AllowBreak = true;
            this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_5.Location = new System.Drawing.Point(432, 465);
            this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
            this.LabelEmpty_Name_5.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name_5.TabIndex = 0;
            this.LabelEmpty_Name_5.TabStop = false;
            this.LabelEmpty_Name_5.Text = "/";
            // 
            // LabelEmpty_Name_6
            // 
            this.LabelEmpty_Name_6.AllowBreak = true;
            this.LabelEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_6.Location = new System.Drawing.Point(562, 465);
            this.LabelEmpty_Name_6.Name = "LabelEmpty_Name_6";
            this.LabelEmpty_Name_6.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name_6.TabIndex = 0;
            this.LabelEmpty_Name_6.TabStop = false;
            this.LabelEmpty_Name_6.Text = "/";
            // 
            // LabelKorekta_w_mies_wprow_Plus_
            // 
            this.LabelKorekta_w_mies_wprow_Plus_.AllowBreak = true;
            this.LabelKorekta_w_mies_wprow_Plus_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKorekta_w_mies_wprow_Plus_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKorekta_w_mies_wprow_Plus_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKorekta_w_mies_wprow_Plus_.Location = new System.Drawing.Point(32, 484);
            this.LabelKorekta_w_mies_wprow_Plus_.Name = "LabelKorekta_w_mies_wprow_Plus_";
            this.LabelKorekta_w_mies_wprow_Plus_.Size = new System.Drawing.Size(166, 16);
            this.LabelKorekta_w_mies_wprow_Plus_.TabIndex = 0;
            this.LabelKorekta_w_mies_wprow_Plus_.TabStop = false;
            this.LabelKorekta_w_mies_wprow_Plus_.Text = "Korekta w mies.wprow.(+/-)";
            // 
            // EdittableDokOper_KOP_AmBilKor
            // 
            this.EdittableDokOper_KOP_AmBilKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_AmBilKor.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableDokOper_KOP_AmBilKor.DecimalPlaces = 2;
            this.EdittableDokOper_KOP_AmBilKor.Enabled = false;
            this.EdittableDokOper_KOP_AmBilKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableDokOper_KOP_AmBilKor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_AmBilKor.Location = new System.Drawing.Point(212, 484);
            this.EdittableDokOper_KOP_AmBilKor.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableDokOper_KOP_AmBilKor.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.EdittableDokOper_KOP_AmBilKor.Name = "EdittableDokOper_KOP_AmBilKor";
            this.EdittableDokOper_KOP_AmBilKor.Size = new System.Drawing.Size(98, 18);
            this.EdittableDokOper_KOP_AmBilKor.TabIndex = 113;
            this.EdittableDokOper_KOP_AmBilKor.TabStop = false;
            this.EdittableDokOper_KOP_AmBilKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_AmBilKor.Enter += new System.EventHandler(this.EdittableDokOper_KOP_AmBilKor_Enter);
            this.EdittableDokOper_KOP_AmBilKor.Validated += new System.EventHandler(this.EdittableDokOper_KOP_AmBilKor_Validated);
            // 
            // EdittableDokOper_KOP_AmPodKor
            // 
            this.EdittableDokOper_KOP_AmPodKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokOper_KOP_AmPodKor.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableDokOper_KOP_AmPodKor.DecimalPlaces = 2;
            this.EdittableDokOper_KOP_AmPodKor.Enabled = false;
            this.EdittableDokOper_KOP_AmPodKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableDokOper_KOP_AmPodKor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokOper_KOP_AmPodKor.Location = new System.Drawing.Point(322, 484);
            this.EdittableDokOper_KOP_AmPodKor.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableDokOper_KOP_AmPodKor.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.EdittableDokOper_KOP_AmPodKor.Name = "EdittableDokOper_KOP_AmPodKor";
            this.EdittableDokOper_KOP_AmPodKor.Size = new System.Drawing.Size(98, 18);
            this.EdittableDokOper_KOP_AmPodKor.TabIndex = 114;
            this.EdittableDokOper_KOP_AmPodKor.TabStop = false;
            this.EdittableDokOper_KOP_AmPodKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokOper_KOP_AmPodKor.Enter += new System.EventHandler(this.EdittableDokOper_KOP_AmPodKor_Enter);
            this.EdittableDokOper_KOP_AmPodKor.Validated += new System.EventHandler(this.EdittableDokOper_KOP_AmPodKor_Validated);
            // 
            // EdittableINFODOKLink116_AmBilKor
            // 
            this.EdittableINFODOKLink116_AmBilKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOKLink116_AmBilKor.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableINFODOKLink116_AmBilKor.DecimalPlaces = 2;
            this.EdittableINFODOKLink116_AmBilKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableINFODOKLink116_AmBilKor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOKLink116_AmBilKor.Location = new System.Drawing.Point(432, 484);
            this.EdittableINFODOKLink116_AmBilKor.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableINFODOKLink116_AmBilKor.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.EdittableINFODOKLink116_AmBilKor.Name = "EdittableINFODOKLink116_AmBilKor";
            this.EdittableINFODOKLink116_AmBilKor.Size = new System.Drawing.Size(115, 20);
            this.EdittableINFODOKLink116_AmBilKor.TabIndex = 358;
            this.EdittableINFODOKLink116_AmBilKor.TabStop = true;
            this.EdittableINFODOKLink116_AmBilKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOKLink116_AmBilKor.ThousandsSeparator = true;
            this.EdittableINFODOKLink116_AmBilKor.Enter += new System.EventHandler(this.EdittableINFODOKLink116_AmBilKor_Enter);
            this.EdittableINFODOKLink116_AmBilKor.Validated += new System.EventHandler(this.EdittableINFODOKLink116_AmBilKor_Validated);
            // 
            // EdittableINFODOKLink116_AmPodKor
            // 
            this.EdittableINFODOKLink116_AmPodKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOKLink116_AmPodKor.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableINFODOKLink116_AmPodKor.DecimalPlaces = 2;
            this.EdittableINFODOKLink116_AmPodKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdittableINFODOKLink116_AmPodKor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOKLink116_AmPodKor.Location = new System.Drawing.Point(562, 484);
            this.EdittableINFODOKLink116_AmPodKor.Maximum = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.EdittableINFODOKLink116_AmPodKor.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.EdittableINFODOKLink116_AmPodKor.Name = "EdittableINFODOKLink116_AmPodKor";
            this.EdittableINFODOKLink116_AmPodKor.Size = new System.Drawing.Size(115, 20);
            this.EdittableINFODOKLink116_AmPodKor.TabIndex = 364;
            this.EdittableINFODOKLink116_AmPodKor.TabStop = true;
            this.EdittableINFODOKLink116_AmPodKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOKLink116_AmPodKor.ThousandsSeparator = true;
            this.EdittableINFODOKLink116_AmPodKor.Enter += new System.EventHandler(this.EdittableINFODOKLink116_AmPodKor_Enter);
            this.EdittableINFODOKLink116_AmPodKor.Validated += new System.EventHandler(this.EdittableINFODOKLink116_AmPodKor_Validated);
            // 
            // EditEmpty_Name_15
            // 
            this.EditEmpty_Name_15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_15.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_15.Enabled = false;
            this.EditEmpty_Name_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_15.Location = new System.Drawing.Point(32, 504);
            this.EditEmpty_Name_15.Mask = "XXXXXXXXXXX";
            this.EditEmpty_Name_15.Name = "EditEmpty_Name_15";
            this.EditEmpty_Name_15.ReadOnly = true;
            this.EditEmpty_Name_15.Size = new System.Drawing.Size(95, 16);
            this.EditEmpty_Name_15.TabStop = false;
            this.EditEmpty_Name_15.Enter += new System.EventHandler(this.EditEmpty_Name_15_Enter);
            this.EditEmpty_Name_15.Validated += new System.EventHandler(this.EditEmpty_Name_15_Validated);
            // 
            // EditEmpty_Name_16
            // 
            this.EditEmpty_Name_16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_16.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_16.Enabled = false;
            this.EditEmpty_Name_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name_16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_16.Location = new System.Drawing.Point(212, 504);
            this.EditEmpty_Name_16.Mask = format_KL_F8_Konta_MPK;
            this.EditEmpty_Name_16.Name = "EditEmpty_Name_16";
            this.EditEmpty_Name_16.ReadOnly = true;
            this.EditEmpty_Name_16.Size = new System.Drawing.Size(80, 16);
            this.EditEmpty_Name_16.TabStop = false;
            this.EditEmpty_Name_16.Enter += new System.EventHandler(this.EditEmpty_Name_16_Enter);
            this.EditEmpty_Name_16.Validated += new System.EventHandler(this.EditEmpty_Name_16_Validated);
            // 
            // Editv_McPref_Miesiac
            // 
            this.Editv_McPref_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_McPref_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_McPref_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_McPref_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_McPref_Miesiac.Location = new System.Drawing.Point(322, 504);
            this.Editv_McPref_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.Editv_McPref_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Editv_McPref_Miesiac.Name = "Editv_McPref_Miesiac";
            this.Editv_McPref_Miesiac.Size = new System.Drawing.Size(25, 18);
            this.Editv_McPref_Miesiac.TabIndex = 506;
            this.Editv_McPref_Miesiac.TabStop = true;
            this.Editv_McPref_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_McPref_Miesiac.Visible = false;
            this.Editv_McPref_Miesiac.Enter += new System.EventHandler(this.Editv_McPref_Miesiac_Enter);
            this.Editv_McPref_Miesiac.Validated += new System.EventHandler(this.Editv_McPref_Miesiac_Validated);
            // 
            // Editv_RokPref_Rok
            // 
            this.Editv_RokPref_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_RokPref_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_RokPref_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_RokPref_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_RokPref_Rok.Location = new System.Drawing.Point(358, 504);
            this.Editv_RokPref_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.Editv_RokPref_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Editv_RokPref_Rok.Name = "Editv_RokPref_Rok";
            this.Editv_RokPref_Rok.Size = new System.Drawing.Size(41, 18);
            this.Editv_RokPref_Rok.TabIndex = 507;
            this.Editv_RokPref_Rok.TabStop = true;
            this.Editv_RokPref_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_RokPref_Rok.Visible = false;
            this.Editv_RokPref_Rok.Enter += new System.EventHandler(this.Editv_RokPref_Rok_Enter);
            this.Editv_RokPref_Rok.Validated += new System.EventHandler(this.Editv_RokPref_Rok_Validated);
            // 
            // Editv_StopaBil_Pref_S_Procent
            // 
            this.Editv_StopaBil_Pref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_StopaBil_Pref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_StopaBil_Pref_S_Procent.DecimalPlaces = 2;
        }
    }
}
