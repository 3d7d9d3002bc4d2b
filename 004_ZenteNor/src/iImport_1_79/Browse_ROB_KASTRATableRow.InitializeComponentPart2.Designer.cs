namespace ZenteNor.iImport_1_79 {
    public partial class Browse_ROB_KASTRATableRow : System.Windows.Forms.UserControl {
        private void InitializeComponentPart2() {

            this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KASTRA_Sezon_Tak_Nie_P_Enter);
            this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KASTRA_Sezon_Tak_Nie_P_Validated);
            // 
            // EdittableROB_KASTRA_OdpisBil_S_Kwota
            // 
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Location = new System.Drawing.Point(1836, 3);
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Name = "EdittableROB_KASTRA_OdpisBil_S_Kwota";
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.TabIndex = 25;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_OdpisBil_S_Kwota_Enter);
            this.EdittableROB_KASTRA_OdpisBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_OdpisBil_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_OdpisPod_S_Kwota
            // 
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Location = new System.Drawing.Point(1940, 3);
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Name = "EdittableROB_KASTRA_OdpisPod_S_Kwota";
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.TabIndex = 26;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_OdpisPod_S_Kwota_Enter);
            this.EdittableROB_KASTRA_OdpisPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_OdpisPod_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPBORR_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Location = new System.Drawing.Point(2044, 3);
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Name = "EdittableROB_KASTRA_WPBORR_S_Kwota";
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.TabIndex = 27;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPBORR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPBORR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPBORR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPPrzychRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Location = new System.Drawing.Point(2148, 3);
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Name = "EdittableROB_KASTRA_WPPrzychRR_S_Kwota";
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.TabIndex = 28;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPRozOgRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Location = new System.Drawing.Point(2251, 3);
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Name = "EdittableROB_KASTRA_WPRozOgRR_S_Kwota";
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.TabIndex = 29;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPRozCzRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Location = new System.Drawing.Point(2355, 3);
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Name = "EdittableROB_KASTRA_WPRozCzRR_S_Kwota";
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.TabIndex = 30;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPBrutto_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Location = new System.Drawing.Point(2459, 3);
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Name = "EdittableROB_KASTRA_WPBrutto_S_Kwota";
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.TabIndex = 31;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPBrutto_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPBrutto_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPBrutto_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmBORR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Location = new System.Drawing.Point(2562, 3);
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Name = "EdittableROB_KASTRA_UmBORR_S_Kwota";
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.TabIndex = 32;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmBORR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmBORR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmBORR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmPrzychRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Location = new System.Drawing.Point(2666, 3);
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Name = "EdittableROB_KASTRA_UmPrzychRR_S_Kwota";
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.TabIndex = 33;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmRozOgRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Location = new System.Drawing.Point(2770, 3);
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Name = "EdittableROB_KASTRA_UmRozOgRR_S_Kwota";
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.TabIndex = 34;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmRozCzRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Location = new System.Drawing.Point(2874, 3);
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Name = "EdittableROB_KASTRA_UmRozCzRR_S_Kwota";
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.TabIndex = 35;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmBiezRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Location = new System.Drawing.Point(2978, 3);
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Name = "EdittableROB_KASTRA_UmBiezRR_S_Kwota";
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.TabIndex = 36;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmBiezRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmBiezRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmBiezRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmKorRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Location = new System.Drawing.Point(3081, 3);
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Name = "EdittableROB_KASTRA_UmKorRR_S_Kwota";
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.TabIndex = 37;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmKorRR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmKorRR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmKorRR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmNarast_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Location = new System.Drawing.Point(3185, 3);
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Name = "EdittableROB_KASTRA_UmNarast_S_Kwota";
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.TabIndex = 38;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmNarast_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmNarast_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPBOMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Location = new System.Drawing.Point(3289, 3);
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Name = "EdittableROB_KASTRA_WPBOMM_S_Kwota";
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.TabIndex = 39;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPBOMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPBOMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPPrzychMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Location = new System.Drawing.Point(3392, 3);
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Name = "EdittableROB_KASTRA_WPPrzychMM_S_Kwota";
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.TabIndex = 40;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPRozOgMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Location = new System.Drawing.Point(3496, 3);
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Name = "EdittableROB_KASTRA_WPRozOgMM_S_Kwota";
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.TabIndex = 41;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_WPRozCzMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Location = new System.Drawing.Point(3600, 3);
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Name = "EdittableROB_KASTRA_WPRozCzMM_S_Kwota";
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.TabIndex = 42;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmBOMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Location = new System.Drawing.Point(3704, 3);
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Name = "EdittableROB_KASTRA_UmBOMM_S_Kwota";
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.TabIndex = 43;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmBOMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmBOMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmPrzychMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Location = new System.Drawing.Point(3808, 3);
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Name = "EdittableROB_KASTRA_UmPrzychMM_S_Kwota";
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.TabIndex = 44;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmRozOgMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Location = new System.Drawing.Point(3911, 3);
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Name = "EdittableROB_KASTRA_UmRozOgMM_S_Kwota";
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.TabIndex = 45;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmRozCzMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Location = new System.Drawing.Point(4015, 3);
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Name = "EdittableROB_KASTRA_UmRozCzMM_S_Kwota";
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.TabIndex = 46;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmBiezMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Location = new System.Drawing.Point(4119, 3);
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Name = "EdittableROB_KASTRA_UmBiezMM_S_Kwota";
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.TabIndex = 47;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmBiezMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmBiezMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmBiezMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_UmKorMM_S_Kwota
            // 
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Location = new System.Drawing.Point(4222, 3);
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Name = "EdittableROB_KASTRA_UmKorMM_S_Kwota";
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.TabIndex = 48;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_UmKorMM_S_Kwota_Enter);
            this.EdittableROB_KASTRA_UmKorMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_UmKorMM_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_AmBilBORR_S_Kwota
            // 
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Location = new System.Drawing.Point(4326, 3);
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            131072});
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191, 
            23, 
            0, 
            -2147352576});
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Name = "EdittableROB_KASTRA_AmBilBORR_S_Kwota";
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.ReadOnly = true;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.TabIndex = 49;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.TabStop = true;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KASTRA_AmBilBORR_S_Kwota_Enter);
            this.EdittableROB_KASTRA_AmBilBORR_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KASTRA_AmBilBORR_S_Kwota_Validated);
            // 
            // EdittableROB_KASTRA_AmBilBiezRR_S_Kwota
            // 
            this.EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
        }
    }
}
