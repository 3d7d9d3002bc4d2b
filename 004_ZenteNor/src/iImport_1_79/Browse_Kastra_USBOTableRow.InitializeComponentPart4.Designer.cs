namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Kastra_USBOTableRow : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart4()
        {
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.TabIndex = 75;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_UlgaInwMM_S_Kwota
            // 
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Location = new System.Drawing.Point(7129, 3);
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Name = "EdittableKastra_USBO_UlgaInwMM_S_Kwota";
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.TabIndex = 76;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_UlgaInwMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota
            // 
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Location = new System.Drawing.Point(7232, 3);
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Name = "EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota";
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.TabIndex = 77;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota
            // 
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Location = new System.Drawing.Point(7336, 3);
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Name = "EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota";
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.TabIndex = 78;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_SyRoMaj_SySlownik
            // 
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Location = new System.Drawing.Point(7440, 3);
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Name = "EdittableKastra_USBO_SyRoMaj_SySlownik";
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.TabIndex = 79;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyRoMaj_SySlownik_Enter);
            this.EdittableKastra_USBO_SyRoMaj_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyRoMaj_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SyGrRoMaj_SySlownik
            // 
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Location = new System.Drawing.Point(7502, 3);
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Name = "EdittableKastra_USBO_SyGrRoMaj_SySlownik";
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.TabIndex = 80;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyGrRoMaj_SySlownik_Enter);
            this.EdittableKastra_USBO_SyGrRoMaj_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyGrRoMaj_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SyGoWy_SySlownik
            // 
            this.EdittableKastra_USBO_SyGoWy_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyGoWy_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Location = new System.Drawing.Point(7571, 3);
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Name = "EdittableKastra_USBO_SyGoWy_SySlownik";
            this.EdittableKastra_USBO_SyGoWy_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyGoWy_SySlownik.TabIndex = 81;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyGoWy_SySlownik_Enter);
            this.EdittableKastra_USBO_SyGoWy_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyGoWy_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SyRodzDz_SySlownik
            // 
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Location = new System.Drawing.Point(7634, 3);
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Name = "EdittableKastra_USBO_SyRodzDz_SySlownik";
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.TabIndex = 82;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyRodzDz_SySlownik_Enter);
            this.EdittableKastra_USBO_SyRodzDz_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyRodzDz_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SumaIloCzSkl_SySlownik
            // 
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Location = new System.Drawing.Point(7699, 3);
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Name = "EdittableKastra_USBO_SumaIloCzSkl_SySlownik";
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.TabIndex = 83;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik_Enter);
            this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SumaIloCzSkl_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SyGrWNP_SySlownik
            // 
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Location = new System.Drawing.Point(7779, 3);
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Name = "EdittableKastra_USBO_SyGrWNP_SySlownik";
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.TabIndex = 84;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyGrWNP_SySlownik_Enter);
            this.EdittableKastra_USBO_SyGrWNP_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyGrWNP_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_SyDost_Konto_anal_
            // 
            this.EdittableKastra_USBO_SyDost_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyDost_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.HasPadding = true;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Location = new System.Drawing.Point(7842, 3);
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Name = "EdittableKastra_USBO_SyDost_Konto_anal_";
            this.EdittableKastra_USBO_SyDost_Konto_anal_.ReadOnly = true;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableKastra_USBO_SyDost_Konto_anal_.TabIndex = 85;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.TabStop = true;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyDost_Konto_anal__Enter);
            this.EdittableKastra_USBO_SyDost_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyDost_Konto_anal__Validated);
            // 
            // EdittableKastra_USBO_SyDotacji_SySlownik
            // 
            this.EdittableKastra_USBO_SyDotacji_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_SyDotacji_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Location = new System.Drawing.Point(7906, 3);
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Mask = "UUUUUU";
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Name = "EdittableKastra_USBO_SyDotacji_SySlownik";
            this.EdittableKastra_USBO_SyDotacji_SySlownik.ReadOnly = true;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableKastra_USBO_SyDotacji_SySlownik.TabIndex = 86;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.TabStop = true;
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Enter += new System.EventHandler(this.EdittableKastra_USBO_SyDotacji_SySlownik_Enter);
            this.EdittableKastra_USBO_SyDotacji_SySlownik.Validated += new System.EventHandler(this.EdittableKastra_USBO_SyDotacji_SySlownik_Validated);
            // 
            // EdittableKastra_USBO_WskRozchCa_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Location = new System.Drawing.Point(7969, 3);
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Name = "EdittableKastra_USBO_WskRozchCa_Tak_Nie_P";
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.TabIndex = 87;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskRozchCa_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Location = new System.Drawing.Point(8050, 3);
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Name = "EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P";
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.TabIndex = 88;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskLaczenia_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Location = new System.Drawing.Point(8131, 3);
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Name = "EdittableKastra_USBO_WskLaczenia_Tak_Nie_P";
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.TabIndex = 89;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskLaczenia_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskPodzialu_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Location = new System.Drawing.Point(8211, 3);
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Name = "EdittableKastra_USBO_WskPodzialu_Tak_Nie_P";
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.TabIndex = 90;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskPodzialu_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Location = new System.Drawing.Point(8289, 3);
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Name = "EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P";
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.TabIndex = 91;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Location = new System.Drawing.Point(8370, 3);
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Name = "EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P";
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.TabIndex = 92;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskModerniz_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Location = new System.Drawing.Point(8465, 3);
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Name = "EdittableKastra_USBO_WskModerniz_Tak_Nie_P";
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.TabIndex = 93;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskModerniz_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskDokOper_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Location = new System.Drawing.Point(8545, 3);
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Name = "EdittableKastra_USBO_WskDokOper_Tak_Nie_P";
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.TabIndex = 94;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskDokOper_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskWNP_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Location = new System.Drawing.Point(8625, 3);
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Name = "EdittableKastra_USBO_WskWNP_Tak_Nie_P";
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.TabIndex = 95;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskWNP_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskWNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskWNP_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_WskModOpis_Tak_Nie_P
            // 
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Location = new System.Drawing.Point(8688, 3);
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Mask = "X";
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Name = "EdittableKastra_USBO_WskModOpis_Tak_Nie_P";
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.ReadOnly = true;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.TabIndex = 96;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.TabStop = true;
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P_Enter);
            this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_USBO_WskModOpis_Tak_Nie_P_Validated);
            // 
            // EdittableKastra_USBO_DzZakup_Data
            // 
            this.EdittableKastra_USBO_DzZakup_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DzZakup_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DzZakup_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DzZakup_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DzZakup_Data.Location = new System.Drawing.Point(8766, 3);
            this.EdittableKastra_USBO_DzZakup_Data.Name = "EdittableKastra_USBO_DzZakup_Data";
            this.EdittableKastra_USBO_DzZakup_Data.ReadOnly = true;
            this.EdittableKastra_USBO_DzZakup_Data.Size = new System.Drawing.Size(78, 13);
            this.EdittableKastra_USBO_DzZakup_Data.TabIndex = 97;
            this.EdittableKastra_USBO_DzZakup_Data.TabStop = true;
            this.EdittableKastra_USBO_DzZakup_Data.Enter += new System.EventHandler(this.EdittableKastra_USBO_DzZakup_Data_Enter);
            this.EdittableKastra_USBO_DzZakup_Data.Validated += new System.EventHandler(this.EdittableKastra_USBO_DzZakup_Data_Validated);
            // 
            // EdittableKastra_USBO_DzPrzych_Data
            // 
            this.EdittableKastra_USBO_DzPrzych_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DzPrzych_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DzPrzych_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DzPrzych_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DzPrzych_Data.Location = new System.Drawing.Point(8854, 3);
            this.EdittableKastra_USBO_DzPrzych_Data.Name = "EdittableKastra_USBO_DzPrzych_Data";
            this.EdittableKastra_USBO_DzPrzych_Data.ReadOnly = true;
            this.EdittableKastra_USBO_DzPrzych_Data.Size = new System.Drawing.Size(78, 13);
            this.EdittableKastra_USBO_DzPrzych_Data.TabIndex = 98;
            this.EdittableKastra_USBO_DzPrzych_Data.TabStop = true;
            this.EdittableKastra_USBO_DzPrzych_Data.Enter += new System.EventHandler(this.EdittableKastra_USBO_DzPrzych_Data_Enter);
            this.EdittableKastra_USBO_DzPrzych_Data.Validated += new System.EventHandler(this.EdittableKastra_USBO_DzPrzych_Data_Validated);
            // 
            // EdittableKastra_USBO_DzRozch_Data
            // 
            this.EdittableKastra_USBO_DzRozch_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DzRozch_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DzRozch_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DzRozch_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DzRozch_Data.Location = new System.Drawing.Point(8941, 3);
            this.EdittableKastra_USBO_DzRozch_Data.Name = "EdittableKastra_USBO_DzRozch_Data";
            this.EdittableKastra_USBO_DzRozch_Data.ReadOnly = true;
            this.EdittableKastra_USBO_DzRozch_Data.Size = new System.Drawing.Size(78, 13);
            this.EdittableKastra_USBO_DzRozch_Data.TabIndex = 99;
            this.EdittableKastra_USBO_DzRozch_Data.TabStop = true;
            this.EdittableKastra_USBO_DzRozch_Data.Enter += new System.EventHandler(this.EdittableKastra_USBO_DzRozch_Data_Enter);
            this.EdittableKastra_USBO_DzRozch_Data.Validated += new System.EventHandler(this.EdittableKastra_USBO_DzRozch_Data_Validated);
            // 
            // EdittableKastra_USBO_DzEkspl_Data
            // 
            this.EdittableKastra_USBO_DzEkspl_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DzEkspl_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DzEkspl_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DzEkspl_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DzEkspl_Data.Location = new System.Drawing.Point(9029, 3);
            this.EdittableKastra_USBO_DzEkspl_Data.Name = "EdittableKastra_USBO_DzEkspl_Data";
            this.EdittableKastra_USBO_DzEkspl_Data.ReadOnly = true;
            this.EdittableKastra_USBO_DzEkspl_Data.Size = new System.Drawing.Size(78, 13);
            this.EdittableKastra_USBO_DzEkspl_Data.TabIndex = 100;
            this.EdittableKastra_USBO_DzEkspl_Data.TabStop = true;
            this.EdittableKastra_USBO_DzEkspl_Data.Enter += new System.EventHandler(this.EdittableKastra_USBO_DzEkspl_Data_Enter);
            this.EdittableKastra_USBO_DzEkspl_Data.Validated += new System.EventHandler(this.EdittableKastra_USBO_DzEkspl_Data_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(9132, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(9132, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel201
            // 
            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(0, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 20);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel201);
            // 
            // borderLabel202
            // 
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(42, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 20);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel202);
            // 
            // borderLabel203
            // 
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(94, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 20);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel203);
            // 
            // borderLabel204
            // 
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(138, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 20);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel204);
            // 
            // borderLabel205
            // 
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(185, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 20);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel205);
            // 
            // borderLabel206
            // 
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(262, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 20);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel206);
            // 
            // borderLabel207
            // 
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(358, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 20);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel207);
            // 
            // borderLabel208
            // 
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(692, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 20);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel208);
            // 
            // borderLabel209
            // 
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(739, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 20);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel209);
            // 
            // borderLabel210
            // 
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(802, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 20);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            // 
            // borderLabel211
            // 
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(866, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 20);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel211);
            // 
            // borderLabel212
            // 
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(931, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 20);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel212);
            // 
            // borderLabel213
            // 
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(1002, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 20);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel213);
            // 
            // borderLabel214
            // 
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(1065, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 20);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel214);
            // 
            // borderLabel215
            // 
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(1135, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 20);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel215);
            // 
            // borderLabel216
            // 
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(1205, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 20);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel216);
            // 
            // borderLabel217
            // 
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(1282, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 20);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel217);
            // 
            // borderLabel218
            // 
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(1336, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 20);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel218);
            // 
            // borderLabel219
            // 
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(1399, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 20);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel219);
            // 
            // borderLabel220
            // 
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(1474, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 20);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel220);
            // 
            // borderLabel221
            // 
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(1556, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 20);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel221);
            // 
            // borderLabel222
            // 
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(1649, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 20);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel222);
            // 
            // borderLabel223
            // 
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
        }
    }
}
