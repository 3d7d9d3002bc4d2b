/*
 * Sets up the read-only cells of one browse row and attaches their Enter and Validated handlers.
 */
namespace ZenteNor.iImport_1_79 {
    using KMPRuntime.UI;
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    public partial class Browse_ROB_DokOper_DzienikTable_1Row : System.Windows.Forms.UserControl {
        
        private void InitializeComponentPart3() {
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Location = new System.Drawing.Point(4108, 3);
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.TabIndex = 51;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota_Validated);
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Location = new System.Drawing.Point(4211, 3);
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.TabIndex = 52;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota_Validated);
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Location = new System.Drawing.Point(4315, 3);
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Name = "EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota";
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.TabIndex = 53;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota_Enter);
            this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota_Validated);
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Location = new System.Drawing.Point(4419, 3);
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.TabIndex = 54;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Location = new System.Drawing.Point(4481, 3);
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.TabIndex = 55;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Location = new System.Drawing.Point(4550, 3);
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.TabIndex = 56;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Location = new System.Drawing.Point(4612, 3);
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyDotac_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.TabIndex = 57;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Location = new System.Drawing.Point(4675, 3);
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.TabIndex = 58;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Location = new System.Drawing.Point(4740, 3);
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.TabIndex = 59;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Location = new System.Drawing.Point(4818, 3);
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.TabIndex = 60;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Location = new System.Drawing.Point(4881, 3);
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyTyp_SySlownik";
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.TabIndex = 61;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik_Enter);
            this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik_Validated);
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Location = new System.Drawing.Point(4944, 3);
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Maximum = new decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.TabIndex = 62;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal__Validated);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Location = new System.Drawing.Point(5008, 3);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.TabIndex = 63;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Location = new System.Drawing.Point(5090, 3);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.TabIndex = 64;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Location = new System.Drawing.Point(5171, 3);
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.TabIndex = 65;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Location = new System.Drawing.Point(5252, 3);
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.TabIndex = 66;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Location = new System.Drawing.Point(5332, 3);
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.TabIndex = 67;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Location = new System.Drawing.Point(5414, 3);
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.TabIndex = 68;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Location = new System.Drawing.Point(5494, 3);
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.TabIndex = 69;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Location = new System.Drawing.Point(5571, 3);
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.TabIndex = 70;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Location = new System.Drawing.Point(5666, 3);
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.TabIndex = 71;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Location = new System.Drawing.Point(5749, 3);
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.TabIndex = 72;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Location = new System.Drawing.Point(5838, 3);
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.TabIndex = 73;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Location = new System.Drawing.Point(5900, 3);
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.TabIndex = 74;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Validated);
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Location = new System.Drawing.Point(5991, 3);
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Name = "EdittableROB_DokOper_Dzienik_RokProd_Rok";
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.TabIndex = 75;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokProd_Rok_Enter);
            this.EdittableROB_DokOper_Dzienik_RokProd_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokProd_Rok_Validated);
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Location = new System.Drawing.Point(6049, 3);
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Name = "EdittableROB_DokOper_Dzienik_MiesProd_Miesiac";
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.TabIndex = 76;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Enter);
            this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Validated);
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Location = new System.Drawing.Point(6108, 3);
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Name = "EdittableROB_DokOper_Dzienik_NrFabr_NrFabr";
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Size = new System.Drawing.Size(145, 13);
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.TabIndex = 77;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Enter);
            this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Validated);
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Location = new System.Drawing.Point(6262, 3);
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Name = "EdittableROB_DokOper_Dzienik_Tresc1_NrFabr";
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Size = new System.Drawing.Size(145, 13);
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.TabIndex = 78;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Enter);
            this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Validated);
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Location = new System.Drawing.Point(6418, 3);
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Name = "EdittableROB_DokOper_Dzienik_Tresc2_NrFabr";
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Size = new System.Drawing.Size(145, 13);
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.TabIndex = 79;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Enter);
            this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Validated);
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Location = new System.Drawing.Point(6572, 3);
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Name = "EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny";
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.TabIndex = 80;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Enter);
        }
    }
}
