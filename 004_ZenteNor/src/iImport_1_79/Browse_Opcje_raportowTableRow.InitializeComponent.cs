/*
 * Lays out one read-only table row: masked text editors side by side, separated by thin 3D labels
 * acting as grid lines.
 */
namespace ZenteNor.iImport_1_79 {
    using KMPRuntime.UI;
    using System;
    
    
    /// <summary>
    /// A table style control that is read only.
    /// </summary>
    public partial class Browse_Opcje_raportowTableRow : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Layout stays suspended until every control is added; each editor forwards Enter and
        /// Validated to this class's handlers.
        /// </summary>
        private void InitializeComponent() {
			this.EdittableOpcje_raportow_Operator_Operator = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_NaOpcji = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableOpcje_raportow_Operator_Operator
			// 
			this.EdittableOpcje_raportow_Operator_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_Operator_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_Operator_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_Operator_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_Operator_Operator.Location = new System.Drawing.Point(5, 3);
			this.EdittableOpcje_raportow_Operator_Operator.Mask = "UUUUUUUUUU";
			this.EdittableOpcje_raportow_Operator_Operator.Name = "EdittableOpcje_raportow_Operator_Operator";
			this.EdittableOpcje_raportow_Operator_Operator.ReadOnly = true;
			this.EdittableOpcje_raportow_Operator_Operator.Size = new System.Drawing.Size(85, 13);
			this.EdittableOpcje_raportow_Operator_Operator.TabIndex = 1;
			this.EdittableOpcje_raportow_Operator_Operator.TabStop = true;
			this.EdittableOpcje_raportow_Operator_Operator.Enter += new System.EventHandler(this.EdittableOpcje_raportow_Operator_Operator_Enter);
			this.EdittableOpcje_raportow_Operator_Operator.Validated += new System.EventHandler(this.EdittableOpcje_raportow_Operator_Operator_Validated);
			// 
			// EdittableOpcje_raportow_NaOpcji
			// 
			this.EdittableOpcje_raportow_NaOpcji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_NaOpcji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_NaOpcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_NaOpcji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_NaOpcji.Location = new System.Drawing.Point(100, 3);
			this.EdittableOpcje_raportow_NaOpcji.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableOpcje_raportow_NaOpcji.Name = "EdittableOpcje_raportow_NaOpcji";
			this.EdittableOpcje_raportow_NaOpcji.ReadOnly = true;
			this.EdittableOpcje_raportow_NaOpcji.Size = new System.Drawing.Size(145, 13);
			this.EdittableOpcje_raportow_NaOpcji.TabIndex = 2;
			this.EdittableOpcje_raportow_NaOpcji.TabStop = true;
			this.EdittableOpcje_raportow_NaOpcji.Enter += new System.EventHandler(this.EdittableOpcje_raportow_NaOpcji_Enter);
			this.EdittableOpcje_raportow_NaOpcji.Validated += new System.EventHandler(this.EdittableOpcje_raportow_NaOpcji_Validated);
			// 
			// EdittableOpcje_raportow_Domyslna_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Location = new System.Drawing.Point(255, 3);
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Name = "EdittableOpcje_raportow_Domyslna_Tak_Nie_P";
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.TabIndex = 3;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Location = new System.Drawing.Point(316, 3);
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Name = "EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P";
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.TabIndex = 4;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Location = new System.Drawing.Point(409, 3);
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Name = "EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P";
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.TabIndex = 5;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Location = new System.Drawing.Point(494, 3);
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Name = "EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P";
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.TabIndex = 6;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Location = new System.Drawing.Point(586, 3);
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.TabIndex = 7;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Location = new System.Drawing.Point(664, 3);
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.TabIndex = 8;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Location = new System.Drawing.Point(742, 3);
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.TabIndex = 9;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Location = new System.Drawing.Point(828, 3);
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.TabIndex = 10;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Location = new System.Drawing.Point(905, 3);
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.TabIndex = 11;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Location = new System.Drawing.Point(982, 3);
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.TabIndex = 12;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Location = new System.Drawing.Point(1068, 3);
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.TabIndex = 13;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Location = new System.Drawing.Point(1155, 3);
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.TabIndex = 14;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Location = new System.Drawing.Point(1248, 3);
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.TabIndex = 15;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Location = new System.Drawing.Point(1334, 3);
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.TabIndex = 16;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Location = new System.Drawing.Point(1420, 3);
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.TabIndex = 17;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Location = new System.Drawing.Point(1495, 3);
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.TabIndex = 18;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Location = new System.Drawing.Point(1564, 3);
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Name = "EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P";
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.TabIndex = 19;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Location = new System.Drawing.Point(1645, 3);
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Name = "EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P";
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.TabIndex = 20;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Location = new System.Drawing.Point(1726, 3);
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Name = "EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P";
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.TabIndex = 21;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Location = new System.Drawing.Point(1809, 3);
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.TabIndex = 22;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Location = new System.Drawing.Point(1901, 3);
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.TabIndex = 23;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Location = new System.Drawing.Point(1990, 3);
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.TabIndex = 24;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Location = new System.Drawing.Point(2090, 3);
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.TabIndex = 25;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Location = new System.Drawing.Point(2188, 3);
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.TabIndex = 26;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Location = new System.Drawing.Point(2289, 3);
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.TabIndex = 27;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Location = new System.Drawing.Point(2384, 3);
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.TabIndex = 28;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Location = new System.Drawing.Point(2491, 3);
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.TabIndex = 29;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Location = new System.Drawing.Point(2592, 3);
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.TabIndex = 30;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Location = new System.Drawing.Point(2680, 3);
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.TabIndex = 31;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Location = new System.Drawing.Point(2764, 3);
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.TabIndex = 32;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Location = new System.Drawing.Point(2859, 3);
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.TabIndex = 33;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Location = new System.Drawing.Point(2951, 3);
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.TabIndex = 34;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Location = new System.Drawing.Point(3048, 3);
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.TabIndex = 35;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Location = new System.Drawing.Point(3138, 3);
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.TabIndex = 36;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Location = new System.Drawing.Point(3228, 3);
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.TabIndex = 37;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Location = new System.Drawing.Point(3320, 3);
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.TabIndex = 38;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Location = new System.Drawing.Point(3418, 3);
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.TabIndex = 39;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Location = new System.Drawing.Point(3519, 3);
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.TabIndex = 40;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Location = new System.Drawing.Point(3625, 3);
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.TabIndex = 41;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Location = new System.Drawing.Point(3725, 3);
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.TabIndex = 42;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Location = new System.Drawing.Point(3828, 3);
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Name = "EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P";
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.TabIndex = 43;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Location = new System.Drawing.Point(3934, 3);
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.TabIndex = 44;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Location = new System.Drawing.Point(4020, 3);
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.TabIndex = 45;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Location = new System.Drawing.Point(4102, 3);
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.TabIndex = 46;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Location = new System.Drawing.Point(4190, 3);
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.TabIndex = 47;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Location = new System.Drawing.Point(4275, 3);
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Name = "EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P";
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.TabIndex = 48;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Location = new System.Drawing.Point(4332, 3);
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Name = "EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P";
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.TabIndex = 49;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Location = new System.Drawing.Point(4390, 3);
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.TabIndex = 50;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Location = new System.Drawing.Point(4480, 3);
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.TabIndex = 51;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Location = new System.Drawing.Point(4568, 3);
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.TabIndex = 52;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Location = new System.Drawing.Point(4660, 3);
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.TabIndex = 53;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Location = new System.Drawing.Point(4749, 3);
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.TabIndex = 54;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Location = new System.Drawing.Point(4829, 3);
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.TabIndex = 55;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_UlgaTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Location = new System.Drawing.Point(4906, 3);
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_UlgaTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.TabIndex = 56;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_UlgaNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Location = new System.Drawing.Point(4980, 3);
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_UlgaNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.TabIndex = 57;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_UmAmTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Location = new System.Drawing.Point(5051, 3);
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_UmAmTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.TabIndex = 58;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_UmAmNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Location = new System.Drawing.Point(5106, 3);
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_UmAmNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.TabIndex = 59;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_CzSklTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Location = new System.Drawing.Point(5164, 3);
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_CzSklTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.TabIndex = 60;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_CzSklNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Location = new System.Drawing.Point(5240, 3);
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_CzSklNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.TabIndex = 61;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Location = new System.Drawing.Point(5312, 3);
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Name = "EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P";
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.TabIndex = 62;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P_Validated);
			// 
			// EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P
			// 
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Location = new System.Drawing.Point(5402, 3);
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Mask = "X";
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Name = "EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P";
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.ReadOnly = true;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.TabIndex = 63;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.TabStop = true;
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P_Enter);
			this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(5506, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(5506, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel127
			// 
			this.borderLabel127 = new System.Windows.Forms.Label();
			this.borderLabel127.Name = "borderLabel127";
			this.borderLabel127.AutoSize = false;
			this.borderLabel127.Text = "";
			this.borderLabel127.Location = new System.Drawing.Point(0, 0);
			this.borderLabel127.Size = new System.Drawing.Size(2, 20);
			this.borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel127);
			// 
			// borderLabel128
			// 
			this.borderLabel128 = new System.Windows.Forms.Label();
			this.borderLabel128.Name = "borderLabel128";
			this.borderLabel128.AutoSize = false;
			this.borderLabel128.Text = "";
			this.borderLabel128.Location = new System.Drawing.Point(95, 0);
			this.borderLabel128.Size = new System.Drawing.Size(2, 20);
			this.borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel128);
			// 
			// borderLabel129
			// 
			this.borderLabel129 = new System.Windows.Forms.Label();
			this.borderLabel129.Name = "borderLabel129";
			this.borderLabel129.AutoSize = false;
			this.borderLabel129.Text = "";
			this.borderLabel129.Location = new System.Drawing.Point(250, 0);
			this.borderLabel129.Size = new System.Drawing.Size(2, 20);
			this.borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel129);
			// 
			// borderLabel130
			// 
			this.borderLabel130 = new System.Windows.Forms.Label();
			this.borderLabel130.Name = "borderLabel130";
			this.borderLabel130.AutoSize = false;
			this.borderLabel130.Text = "";
			this.borderLabel130.Location = new System.Drawing.Point(311, 0);
			this.borderLabel130.Size = new System.Drawing.Size(2, 20);
			this.borderLabel130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel130);
			// 
			// borderLabel131
			// 
			this.borderLabel131 = new System.Windows.Forms.Label();
			this.borderLabel131.Name = "borderLabel131";
			this.borderLabel131.AutoSize = false;
			this.borderLabel131.Text = "";
			this.borderLabel131.Location = new System.Drawing.Point(404, 0);
			this.borderLabel131.Size = new System.Drawing.Size(2, 20);
			this.borderLabel131.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel131);
			// 
			// borderLabel132
			// 
			this.borderLabel132 = new System.Windows.Forms.Label();
			this.borderLabel132.Name = "borderLabel132";
			this.borderLabel132.AutoSize = false;
			this.borderLabel132.Text = "";
			this.borderLabel132.Location = new System.Drawing.Point(489, 0);
			this.borderLabel132.Size = new System.Drawing.Size(2, 20);
			this.borderLabel132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel132);
			// 
			// borderLabel133
			// 
			this.borderLabel133 = new System.Windows.Forms.Label();
			this.borderLabel133.Name = "borderLabel133";
			this.borderLabel133.AutoSize = false;
			this.borderLabel133.Text = "";
			this.borderLabel133.Location = new System.Drawing.Point(581, 0);
			this.borderLabel133.Size = new System.Drawing.Size(2, 20);
			this.borderLabel133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel133);
			// 
			// borderLabel134
			// 
			this.borderLabel134 = new System.Windows.Forms.Label();
			this.borderLabel134.Name = "borderLabel134";
			this.borderLabel134.AutoSize = false;
			this.borderLabel134.Text = "";
			this.borderLabel134.Location = new System.Drawing.Point(659, 0);
			this.borderLabel134.Size = new System.Drawing.Size(2, 20);
			this.borderLabel134.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel134);
			// 
			// borderLabel135
			// 
			this.borderLabel135 = new System.Windows.Forms.Label();
			this.borderLabel135.Name = "borderLabel135";
			this.borderLabel135.AutoSize = false;
			this.borderLabel135.Text = "";
			this.borderLabel135.Location = new System.Drawing.Point(738, 0);
			this.borderLabel135.Size = new System.Drawing.Size(2, 20);
			this.borderLabel135.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel135);
			// 
			// borderLabel136
			// 
			this.borderLabel136 = new System.Windows.Forms.Label();
			this.borderLabel136.Name = "borderLabel136";
			this.borderLabel136.AutoSize = false;
			this.borderLabel136.Text = "";
			this.borderLabel136.Location = new System.Drawing.Point(822, 0);
			this.borderLabel136.Size = new System.Drawing.Size(2, 20);
			this.borderLabel136.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel136);
			// 
			// borderLabel137
			// 
			this.borderLabel137 = new System.Windows.Forms.Label();
			this.borderLabel137.Name = "borderLabel137";
			this.borderLabel137.AutoSize = false;
			this.borderLabel137.Text = "";
			this.borderLabel137.Location = new System.Drawing.Point(900, 0);
			this.borderLabel137.Size = new System.Drawing.Size(2, 20);
			this.borderLabel137.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel137);
			// 
			// borderLabel138
			// 
			this.borderLabel138 = new System.Windows.Forms.Label();
			this.borderLabel138.Name = "borderLabel138";
			this.borderLabel138.AutoSize = false;
			this.borderLabel138.Text = "";
			this.borderLabel138.Location = new System.Drawing.Point(978, 0);
			this.borderLabel138.Size = new System.Drawing.Size(2, 20);
			this.borderLabel138.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel138);
			// 
			// borderLabel139
			// 
			this.borderLabel139 = new System.Windows.Forms.Label();
			this.borderLabel139.Name = "borderLabel139";
			this.borderLabel139.AutoSize = false;
			this.borderLabel139.Text = "";
			this.borderLabel139.Location = new System.Drawing.Point(1062, 0);
			this.borderLabel139.Size = new System.Drawing.Size(2, 20);
			this.borderLabel139.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel139);
			// 
			// borderLabel140
			// 
			this.borderLabel140 = new System.Windows.Forms.Label();
			this.borderLabel140.Name = "borderLabel140";
			this.borderLabel140.AutoSize = false;
			this.borderLabel140.Text = "";
			this.borderLabel140.Location = new System.Drawing.Point(1150, 0);
			this.borderLabel140.Size = new System.Drawing.Size(2, 20);
			this.borderLabel140.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel140);
			// 
			// borderLabel141
			// 
			this.borderLabel141 = new System.Windows.Forms.Label();
			this.borderLabel141.Name = "borderLabel141";
			this.borderLabel141.AutoSize = false;
			this.borderLabel141.Text = "";
			this.borderLabel141.Location = new System.Drawing.Point(1242, 0);
			this.borderLabel141.Size = new System.Drawing.Size(2, 20);
			this.borderLabel141.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel141);
			// 
			// borderLabel142
			// 
			this.borderLabel142 = new System.Windows.Forms.Label();
			this.borderLabel142.Name = "borderLabel142";
			this.borderLabel142.AutoSize = false;
			this.borderLabel142.Text = "";
			this.borderLabel142.Location = new System.Drawing.Point(1329, 0);
			this.borderLabel142.Size = new System.Drawing.Size(2, 20);
			this.borderLabel142.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel142);
			// 
			// borderLabel143
			// 
			this.borderLabel143 = new System.Windows.Forms.Label();
			this.borderLabel143.Name = "borderLabel143";
			this.borderLabel143.AutoSize = false;
			this.borderLabel143.Text = "";
			this.borderLabel143.Location = new System.Drawing.Point(1415, 0);
			this.borderLabel143.Size = new System.Drawing.Size(2, 20);
			this.borderLabel143.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel143);
			// 
			// borderLabel144
			// 
			this.borderLabel144 = new System.Windows.Forms.Label();
			this.borderLabel144.Name = "borderLabel144";
			this.borderLabel144.AutoSize = false;
			this.borderLabel144.Text = "";
			this.borderLabel144.Location = new System.Drawing.Point(1490, 0);
			this.borderLabel144.Size = new System.Drawing.Size(2, 20);
			this.borderLabel144.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel144);
			// 
			// borderLabel145
			// 
			this.borderLabel145 = new System.Windows.Forms.Label();
			this.borderLabel145.Name = "borderLabel145";
			this.borderLabel145.AutoSize = false;
			this.borderLabel145.Text = "";
			this.borderLabel145.Location = new System.Drawing.Point(1559, 0);
			this.borderLabel145.Size = new System.Drawing.Size(2, 20);
			this.borderLabel145.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel145);
			// 
			// borderLabel146
			// 
			this.borderLabel146 = new System.Windows.Forms.Label();
			this.borderLabel146.Name = "borderLabel146";
			this.borderLabel146.AutoSize = false;
			this.borderLabel146.Text = "";
			this.borderLabel146.Location = new System.Drawing.Point(1640, 0);
			this.borderLabel146.Size = new System.Drawing.Size(2, 20);
			this.borderLabel146.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel146);
			// 
			// borderLabel147
			// 
			this.borderLabel147 = new System.Windows.Forms.Label();
			this.borderLabel147.Name = "borderLabel147";
			this.borderLabel147.AutoSize = false;
			this.borderLabel147.Text = "";
			this.borderLabel147.Location = new System.Drawing.Point(1721, 0);
			this.borderLabel147.Size = new System.Drawing.Size(2, 20);
			this.borderLabel147.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel147);
			// 
			// borderLabel148
			// 
			this.borderLabel148 = new System.Windows.Forms.Label();
			this.borderLabel148.Name = "borderLabel148";
			this.borderLabel148.AutoSize = false;
			this.borderLabel148.Text = "";
			this.borderLabel148.Location = new System.Drawing.Point(1804, 0);
			this.borderLabel148.Size = new System.Drawing.Size(2, 20);
			this.borderLabel148.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel148);
			// 
			// borderLabel149
			// 
			this.borderLabel149 = new System.Windows.Forms.Label();
			this.borderLabel149.Name = "borderLabel149";
			this.borderLabel149.AutoSize = false;
			this.borderLabel149.Text = "";
			this.borderLabel149.Location = new System.Drawing.Point(1896, 0);
			this.borderLabel149.Size = new System.Drawing.Size(2, 20);
			this.borderLabel149.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel149);
			// 
			// borderLabel150
			// 
			this.borderLabel150 = new System.Windows.Forms.Label();
			this.borderLabel150.Name = "borderLabel150";
			this.borderLabel150.AutoSize = false;
			this.borderLabel150.Text = "";
			this.borderLabel150.Location = new System.Drawing.Point(1985, 0);
			this.borderLabel150.Size = new System.Drawing.Size(2, 20);
			this.borderLabel150.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel150);
			// 
			// borderLabel151
			// 
			this.borderLabel151 = new System.Windows.Forms.Label();
			this.borderLabel151.Name = "borderLabel151";
			this.borderLabel151.AutoSize = false;
			this.borderLabel151.Text = "";
			this.borderLabel151.Location = new System.Drawing.Point(2085, 0);
			this.borderLabel151.Size = new System.Drawing.Size(2, 20);
			this.borderLabel151.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel151);
			// 
			// borderLabel152
			// 
			this.borderLabel152 = new System.Windows.Forms.Label();
			this.borderLabel152.Name = "borderLabel152";
			this.borderLabel152.AutoSize = false;
			this.borderLabel152.Text = "";
			this.borderLabel152.Location = new System.Drawing.Point(2182, 0);
			this.borderLabel152.Size = new System.Drawing.Size(2, 20);
			this.borderLabel152.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel152);
			// 
			// borderLabel153
			// 
			this.borderLabel153 = new System.Windows.Forms.Label();
			this.borderLabel153.Name = "borderLabel153";
			this.borderLabel153.AutoSize = false;
			this.borderLabel153.Text = "";
			this.borderLabel153.Location = new System.Drawing.Point(2284, 0);
			this.borderLabel153.Size = new System.Drawing.Size(2, 20);
			this.borderLabel153.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel153);
			// 
			// borderLabel154
			// 
			this.borderLabel154 = new System.Windows.Forms.Label();
			this.borderLabel154.Name = "borderLabel154";
			this.borderLabel154.AutoSize = false;
			this.borderLabel154.Text = "";
			this.borderLabel154.Location = new System.Drawing.Point(2379, 0);
			this.borderLabel154.Size = new System.Drawing.Size(2, 20);
			this.borderLabel154.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel154);
			// 
			// borderLabel155
			// 
			this.borderLabel155 = new System.Windows.Forms.Label();
			this.borderLabel155.Name = "borderLabel155";
			this.borderLabel155.AutoSize = false;
			this.borderLabel155.Text = "";
			this.borderLabel155.Location = new System.Drawing.Point(2486, 0);
			this.borderLabel155.Size = new System.Drawing.Size(2, 20);
			this.borderLabel155.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel155);
			// 
			// borderLabel156
			// 
			this.borderLabel156 = new System.Windows.Forms.Label();
			this.borderLabel156.Name = "borderLabel156";
			this.borderLabel156.AutoSize = false;
			this.borderLabel156.Text = "";
			this.borderLabel156.Location = new System.Drawing.Point(2588, 0);
			this.borderLabel156.Size = new System.Drawing.Size(2, 20);
			this.borderLabel156.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel156);
			// 
			// borderLabel157
			// 
			this.borderLabel157 = new System.Windows.Forms.Label();
			this.borderLabel157.Name = "borderLabel157";
			this.borderLabel157.AutoSize = false;
			this.borderLabel157.Text = "";
			this.borderLabel157.Location = new System.Drawing.Point(2675, 0);
			this.borderLabel157.Size = new System.Drawing.Size(2, 20);
			this.borderLabel157.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel157);
			// 
			// borderLabel158
			// 
			this.borderLabel158 = new System.Windows.Forms.Label();
			this.borderLabel158.Name = "borderLabel158";
			this.borderLabel158.AutoSize = false;
			this.borderLabel158.Text = "";
			this.borderLabel158.Location = new System.Drawing.Point(2759, 0);
			this.borderLabel158.Size = new System.Drawing.Size(2, 20);
			this.borderLabel158.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel158);
			// 
			// borderLabel159
			// 
			this.borderLabel159 = new System.Windows.Forms.Label();
			this.borderLabel159.Name = "borderLabel159";
			this.borderLabel159.AutoSize = false;
			this.borderLabel159.Text = "";
			this.borderLabel159.Location = new System.Drawing.Point(2854, 0);
			this.borderLabel159.Size = new System.Drawing.Size(2, 20);
			this.borderLabel159.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel159);
			// 
			// borderLabel160
			// 
			this.borderLabel160 = new System.Windows.Forms.Label();
			this.borderLabel160.Name = "borderLabel160";
			this.borderLabel160.AutoSize = false;
			this.borderLabel160.Text = "";
			this.borderLabel160.Location = new System.Drawing.Point(2946, 0);
			this.borderLabel160.Size = new System.Drawing.Size(2, 20);
			this.borderLabel160.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel160);
			// 
			// borderLabel161
			// 
			this.borderLabel161 = new System.Windows.Forms.Label();
			this.borderLabel161.Name = "borderLabel161";
			this.borderLabel161.AutoSize = false;
			this.borderLabel161.Text = "";
			this.borderLabel161.Location = new System.Drawing.Point(3042, 0);
			this.borderLabel161.Size = new System.Drawing.Size(2, 20);
			this.borderLabel161.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel161);
			// 
			// borderLabel162
			// 
			this.borderLabel162 = new System.Windows.Forms.Label();
			this.borderLabel162.Name = "borderLabel162";
			this.borderLabel162.AutoSize = false;
			this.borderLabel162.Text = "";
			this.borderLabel162.Location = new System.Drawing.Point(3132, 0);
			this.borderLabel162.Size = new System.Drawing.Size(2, 20);
			this.borderLabel162.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel162);
			// 
			// borderLabel163
			// 
			this.borderLabel163 = new System.Windows.Forms.Label();
			this.borderLabel163.Name = "borderLabel163";
			this.borderLabel163.AutoSize = false;
			this.borderLabel163.Text = "";
			this.borderLabel163.Location = new System.Drawing.Point(3222, 0);
			this.borderLabel163.Size = new System.Drawing.Size(2, 20);
			this.borderLabel163.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel163);
			// 
			// borderLabel164
			// 
			this.borderLabel164 = new System.Windows.Forms.Label();
			this.borderLabel164.Name = "borderLabel164";
			this.borderLabel164.AutoSize = false;
			this.borderLabel164.Text = "";
			this.borderLabel164.Location = new System.Drawing.Point(3315, 0);
			this.borderLabel164.Size = new System.Drawing.Size(2, 20);
			this.borderLabel164.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel164);
			// 
			// borderLabel165
			// 
			this.borderLabel165 = new System.Windows.Forms.Label();
			this.borderLabel165.Name = "borderLabel165";
			this.borderLabel165.AutoSize = false;
			this.borderLabel165.Text = "";
			this.borderLabel165.Location = new System.Drawing.Point(3412, 0);
			this.borderLabel165.Size = new System.Drawing.Size(2, 20);
			this.borderLabel165.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel165);
			// 
			// borderLabel166
			// 
			this.borderLabel166 = new System.Windows.Forms.Label();
			this.borderLabel166.Name = "borderLabel166";
			this.borderLabel166.AutoSize = false;
			this.borderLabel166.Text = "";
			this.borderLabel166.Location = new System.Drawing.Point(3514, 0);
			this.borderLabel166.Size = new System.Drawing.Size(2, 20);
			this.borderLabel166.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel166);
			// 
			// borderLabel167
			// 
			this.borderLabel167 = new System.Windows.Forms.Label();
			this.borderLabel167.Name = "borderLabel167";
			this.borderLabel167.AutoSize = false;
			this.borderLabel167.Text = "";
			this.borderLabel167.Location = new System.Drawing.Point(3620, 0);
			this.borderLabel167.Size = new System.Drawing.Size(2, 20);
			this.borderLabel167.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel167);
			// 
			// borderLabel168
			// 
			this.borderLabel168 = new System.Windows.Forms.Label();
			this.borderLabel168.Name = "borderLabel168";
			this.borderLabel168.AutoSize = false;
			this.borderLabel168.Text = "";
			this.borderLabel168.Location = new System.Drawing.Point(3720, 0);
			this.borderLabel168.Size = new System.Drawing.Size(2, 20);
			this.borderLabel168.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel168);
			// 
			// borderLabel169
			// 
			this.borderLabel169 = new System.Windows.Forms.Label();
			this.borderLabel169.Name = "borderLabel169";
			this.borderLabel169.AutoSize = false;
			this.borderLabel169.Text = "";
			this.borderLabel169.Location = new System.Drawing.Point(3822, 0);
			this.borderLabel169.Size = new System.Drawing.Size(2, 20);
			this.borderLabel169.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel169);
			// 
			// borderLabel170
			// 
			this.borderLabel170 = new System.Windows.Forms.Label();
			this.borderLabel170.Name = "borderLabel170";
			this.borderLabel170.AutoSize = false;
			this.borderLabel170.Text = "";
			this.borderLabel170.Location = new System.Drawing.Point(3929, 0);
			this.borderLabel170.Size = new System.Drawing.Size(2, 20);
			this.borderLabel170.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel170);
			// 
			// borderLabel171
			// 
			this.borderLabel171 = new System.Windows.Forms.Label();
			this.borderLabel171.Name = "borderLabel171";
			this.borderLabel171.AutoSize = false;
			this.borderLabel171.Text = "";
			this.borderLabel171.Location = new System.Drawing.Point(4015, 0);
			this.borderLabel171.Size = new System.Drawing.Size(2, 20);
			this.borderLabel171.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel171);
			// 
			// borderLabel172
			// 
			this.borderLabel172 = new System.Windows.Forms.Label();
			this.borderLabel172.Name = "borderLabel172";
			this.borderLabel172.AutoSize = false;
			this.borderLabel172.Text = "";
			this.borderLabel172.Location = new System.Drawing.Point(4098, 0);
			this.borderLabel172.Size = new System.Drawing.Size(2, 20);
			this.borderLabel172.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel172);
			// 
			// borderLabel173
			// 
			this.borderLabel173 = new System.Windows.Forms.Label();
			this.borderLabel173.Name = "borderLabel173";
			this.borderLabel173.AutoSize = false;
			this.borderLabel173.Text = "";
			this.borderLabel173.Location = new System.Drawing.Point(4185, 0);
			this.borderLabel173.Size = new System.Drawing.Size(2, 20);
			this.borderLabel173.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel173);
			// 
			// borderLabel174
			// 
			this.borderLabel174 = new System.Windows.Forms.Label();
			this.borderLabel174.Name = "borderLabel174";
			this.borderLabel174.AutoSize = false;
			this.borderLabel174.Text = "";
			this.borderLabel174.Location = new System.Drawing.Point(4270, 0);
			this.borderLabel174.Size = new System.Drawing.Size(2, 20);
			this.borderLabel174.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel174);
			// 
			// borderLabel175
			// 
			this.borderLabel175 = new System.Windows.Forms.Label();
			this.borderLabel175.Name = "borderLabel175";
			this.borderLabel175.AutoSize = false;
			this.borderLabel175.Text = "";
			this.borderLabel175.Location = new System.Drawing.Point(4328, 0);
			this.borderLabel175.Size = new System.Drawing.Size(2, 20);
			this.borderLabel175.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel175);
			// 
			// borderLabel176
			// 
			this.borderLabel176 = new System.Windows.Forms.Label();
			this.borderLabel176.Name = "borderLabel176";
			this.borderLabel176.AutoSize = false;
			this.borderLabel176.Text = "";
			this.borderLabel176.Location = new System.Drawing.Point(4385, 0);
			this.borderLabel176.Size = new System.Drawing.Size(2, 20);
			this.borderLabel176.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel176);
			// 
			// borderLabel177
			// 
			this.borderLabel177 = new System.Windows.Forms.Label();
			this.borderLabel177.Name = "borderLabel177";
			this.borderLabel177.AutoSize = false;
			this.borderLabel177.Text = "";
			this.borderLabel177.Location = new System.Drawing.Point(4475, 0);
			this.borderLabel177.Size = new System.Drawing.Size(2, 20);
			this.borderLabel177.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel177);
			// 
			// borderLabel178
			// 
			this.borderLabel178 = new System.Windows.Forms.Label();
			this.borderLabel178.Name = "borderLabel178";
			this.borderLabel178.AutoSize = false;
			this.borderLabel178.Text = "";
			this.borderLabel178.Location = new System.Drawing.Point(4562, 0);
			this.borderLabel178.Size = new System.Drawing.Size(2, 20);
			this.borderLabel178.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel178);
			// 
			// borderLabel179
			// 
			this.borderLabel179 = new System.Windows.Forms.Label();
			this.borderLabel179.Name = "borderLabel179";
			this.borderLabel179.AutoSize = false;
			this.borderLabel179.Text = "";
			this.borderLabel179.Location = new System.Drawing.Point(4655, 0);
			this.borderLabel179.Size = new System.Drawing.Size(2, 20);
			this.borderLabel179.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel179);
			// 
			// borderLabel180
			// 
			this.borderLabel180 = new System.Windows.Forms.Label();
			this.borderLabel180.Name = "borderLabel180";
			this.borderLabel180.AutoSize = false;
			this.borderLabel180.Text = "";
			this.borderLabel180.Location = new System.Drawing.Point(4744, 0);
			this.borderLabel180.Size = new System.Drawing.Size(2, 20);
			this.borderLabel180.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel180);
			// 
			// borderLabel181
			// 
			this.borderLabel181 = new System.Windows.Forms.Label();
			this.borderLabel181.Name = "borderLabel181";
			this.borderLabel181.AutoSize = false;
			this.borderLabel181.Text = "";
			this.borderLabel181.Location = new System.Drawing.Point(4824, 0);
			this.borderLabel181.Size = new System.Drawing.Size(2, 20);
			this.borderLabel181.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel181);
			// 
			// borderLabel182
			// 
			this.borderLabel182 = new System.Windows.Forms.Label();
			this.borderLabel182.Name = "borderLabel182";
			this.borderLabel182.AutoSize = false;
			this.borderLabel182.Text = "";
			this.borderLabel182.Location = new System.Drawing.Point(4901, 0);
			this.borderLabel182.Size = new System.Drawing.Size(2, 20);
			this.borderLabel182.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel182);
			// 
			// borderLabel183
			// 
			this.borderLabel183 = new System.Windows.Forms.Label();
			this.borderLabel183.Name = "borderLabel183";
			this.borderLabel183.AutoSize = false;
			this.borderLabel183.Text = "";
			this.borderLabel183.Location = new System.Drawing.Point(4975, 0);
			this.borderLabel183.Size = new System.Drawing.Size(2, 20);
			this.borderLabel183.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel183);
			// 
			// borderLabel184
			// 
			this.borderLabel184 = new System.Windows.Forms.Label();
			this.borderLabel184.Name = "borderLabel184";
			this.borderLabel184.AutoSize = false;
			this.borderLabel184.Text = "";
			this.borderLabel184.Location = new System.Drawing.Point(5046, 0);
			this.borderLabel184.Size = new System.Drawing.Size(2, 20);
			this.borderLabel184.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel184);
			// 
			// borderLabel185
			// 
			this.borderLabel185 = new System.Windows.Forms.Label();
			this.borderLabel185.Name = "borderLabel185";
			this.borderLabel185.AutoSize = false;
			this.borderLabel185.Text = "";
			this.borderLabel185.Location = new System.Drawing.Point(5101, 0);
			this.borderLabel185.Size = new System.Drawing.Size(2, 20);
			this.borderLabel185.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel185);
			// 
			// borderLabel186
			// 
			this.borderLabel186 = new System.Windows.Forms.Label();
			this.borderLabel186.Name = "borderLabel186";
			this.borderLabel186.AutoSize = false;
			this.borderLabel186.Text = "";
			this.borderLabel186.Location = new System.Drawing.Point(5159, 0);
			this.borderLabel186.Size = new System.Drawing.Size(2, 20);
			this.borderLabel186.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel186);
			// 
			// borderLabel187
			// 
			this.borderLabel187 = new System.Windows.Forms.Label();
			this.borderLabel187.Name = "borderLabel187";
			this.borderLabel187.AutoSize = false;
			this.borderLabel187.Text = "";
			this.borderLabel187.Location = new System.Drawing.Point(5235, 0);
			this.borderLabel187.Size = new System.Drawing.Size(2, 20);
			this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel187);
			// 
			// borderLabel188
			// 
			this.borderLabel188 = new System.Windows.Forms.Label();
			this.borderLabel188.Name = "borderLabel188";
			this.borderLabel188.AutoSize = false;
			this.borderLabel188.Text = "";
			this.borderLabel188.Location = new System.Drawing.Point(5308, 0);
			this.borderLabel188.Size = new System.Drawing.Size(2, 20);
			this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel188);
			// 
			// borderLabel189
			// 
			this.borderLabel189 = new System.Windows.Forms.Label();
			this.borderLabel189.Name = "borderLabel189";
			this.borderLabel189.AutoSize = false;
			this.borderLabel189.Text = "";
			this.borderLabel189.Location = new System.Drawing.Point(5398, 0);
			this.borderLabel189.Size = new System.Drawing.Size(2, 20);
			this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel189);
			this.Controls.Add(this.EdittableOpcje_raportow_Operator_Operator);
			this.Controls.Add(this.EdittableOpcje_raportow_NaOpcji);
			this.Controls.Add(this.EdittableOpcje_raportow_Domyslna_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_UlgaTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_UlgaNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_UmAmTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_UmAmNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_CzSklTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_CzSklNie_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P);
			this.Controls.Add(this.EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P);
			this.Size = new System.Drawing.Size(5506, 20);
			this.Enter += new System.EventHandler(this.Browse_Opcje_raportowTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
