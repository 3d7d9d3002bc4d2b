namespace ZenteNor.iImport_1_79 {
    using System;
    
    
	public partial
    class Browse_ROB_DokOper_DzienikTable_1Row {
        
        private void InitializeComponentPart2() {
			// 
            // EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P
            // 
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1885, 3);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabIndex = 26;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaBil_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Location = new System.Drawing.Point(1962, 3);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Name = "EdittableROB_DokOper_Dzienik_StopaBil_S_Procent";
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabIndex = 27;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_StopaPod_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Location = new System.Drawing.Point(2016, 3);
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Name = "EdittableROB_DokOper_Dzienik_StopaPod_S_Procent";
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TabIndex = 28;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Location = new System.Drawing.Point(2079, 3);
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent";
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TabIndex = 29;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Location = new System.Drawing.Point(2154, 3);
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent";
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TabIndex = 30;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent
            // 
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Location = new System.Drawing.Point(2236, 3);
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent";
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TabIndex = 31;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Enter);
            this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Location = new System.Drawing.Point(2324, 3);
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.TabIndex = 32;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Location = new System.Drawing.Point(2398, 3);
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.TabIndex = 33;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(2478, 3);
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.TabIndex = 34;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(2542, 3);
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.TabIndex = 35;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(2615, 3);
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.TabIndex = 36;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_MiesSezon
            // 
            this.EdittableROB_DokOper_Dzienik_MiesSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MiesSezon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Location = new System.Drawing.Point(2660, 3);
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Mask = "XXXXXXXXXXXX";
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Name = "EdittableROB_DokOper_Dzienik_MiesSezon";
            this.EdittableROB_DokOper_Dzienik_MiesSezon.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Size = new System.Drawing.Size(89, 13);
            this.EdittableROB_DokOper_Dzienik_MiesSezon.TabIndex = 37;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MiesSezon_Enter);
            this.EdittableROB_DokOper_Dzienik_MiesSezon.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MiesSezon_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Location = new System.Drawing.Point(2759, 3);
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.TabIndex = 38;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Location = new System.Drawing.Point(2862, 3);
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.TabIndex = 39;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Location = new System.Drawing.Point(2966, 3);
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.TabIndex = 40;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Location = new System.Drawing.Point(3070, 3);
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.TabIndex = 41;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Location = new System.Drawing.Point(3174, 3);
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.TabIndex = 42;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Location = new System.Drawing.Point(3278, 3);
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.TabIndex = 43;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_UmKor_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Location = new System.Drawing.Point(3381, 3);
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UmKor_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.TabIndex = 44;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Location = new System.Drawing.Point(3485, 3);
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.TabIndex = 45;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Location = new System.Drawing.Point(3589, 3);
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.TabIndex = 46;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Location = new System.Drawing.Point(3692, 3);
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.TabIndex = 47;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Location = new System.Drawing.Point(3796, 3);
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.TabIndex = 48;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Location = new System.Drawing.Point(3900, 3);
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.TabIndex = 49;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Location = new System.Drawing.Point(4004, 3);
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.TabIndex = 50;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota
            // 
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.DecimalPlaces = 2;
			
		}
	}
}
