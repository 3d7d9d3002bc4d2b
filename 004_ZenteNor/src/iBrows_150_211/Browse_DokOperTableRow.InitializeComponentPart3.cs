/*
 * Configures a horizontal row of read-only fields with Enter and Validated handlers, then adds
 * thin 3D border labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_DokOperTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The edit fields are never created here, so they must already be constructed before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.EdittableAMDokOper_WskLaczenia.Mask = "X";
            this.EdittableAMDokOper_WskLaczenia.Name = "EdittableAMDokOper_WskLaczenia";
            this.EdittableAMDokOper_WskLaczenia.ReadOnly = true;
            this.EdittableAMDokOper_WskLaczenia.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskLaczenia.TabIndex = 68;
            this.EdittableAMDokOper_WskLaczenia.TabStop = true;
            this.EdittableAMDokOper_WskLaczenia.Enter += new System.EventHandler(this.EdittableAMDokOper_WskLaczenia_Enter);
            this.EdittableAMDokOper_WskLaczenia.Validated += new System.EventHandler(this.EdittableAMDokOper_WskLaczenia_Validated);
            // 
            // EdittableAMDokOper_WskPodzialu
            // 
            this.EdittableAMDokOper_WskPodzialu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskPodzialu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskPodzialu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskPodzialu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskPodzialu.Location = new System.Drawing.Point(5499, 3);
            this.EdittableAMDokOper_WskPodzialu.Mask = "X";
            this.EdittableAMDokOper_WskPodzialu.Name = "EdittableAMDokOper_WskPodzialu";
            this.EdittableAMDokOper_WskPodzialu.ReadOnly = true;
            this.EdittableAMDokOper_WskPodzialu.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskPodzialu.TabIndex = 69;
            this.EdittableAMDokOper_WskPodzialu.TabStop = true;
            this.EdittableAMDokOper_WskPodzialu.Enter += new System.EventHandler(this.EdittableAMDokOper_WskPodzialu_Enter);
            this.EdittableAMDokOper_WskPodzialu.Validated += new System.EventHandler(this.EdittableAMDokOper_WskPodzialu_Validated);
            // 
            // EdittableAMDokOper_WskZmianKRST
            // 
            this.EdittableAMDokOper_WskZmianKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskZmianKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskZmianKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskZmianKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskZmianKRST.Location = new System.Drawing.Point(5576, 3);
            this.EdittableAMDokOper_WskZmianKRST.Mask = "X";
            this.EdittableAMDokOper_WskZmianKRST.Name = "EdittableAMDokOper_WskZmianKRST";
            this.EdittableAMDokOper_WskZmianKRST.ReadOnly = true;
            this.EdittableAMDokOper_WskZmianKRST.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskZmianKRST.TabIndex = 70;
            this.EdittableAMDokOper_WskZmianKRST.TabStop = true;
            this.EdittableAMDokOper_WskZmianKRST.Enter += new System.EventHandler(this.EdittableAMDokOper_WskZmianKRST_Enter);
            this.EdittableAMDokOper_WskZmianKRST.Validated += new System.EventHandler(this.EdittableAMDokOper_WskZmianKRST_Validated);
            // 
            // EdittableAMDokOper_WskUzywania
            // 
            this.EdittableAMDokOper_WskUzywania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskUzywania.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskUzywania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskUzywania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskUzywania.Location = new System.Drawing.Point(5671, 3);
            this.EdittableAMDokOper_WskUzywania.Mask = "X";
            this.EdittableAMDokOper_WskUzywania.Name = "EdittableAMDokOper_WskUzywania";
            this.EdittableAMDokOper_WskUzywania.ReadOnly = true;
            this.EdittableAMDokOper_WskUzywania.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskUzywania.TabIndex = 71;
            this.EdittableAMDokOper_WskUzywania.TabStop = true;
            this.EdittableAMDokOper_WskUzywania.Enter += new System.EventHandler(this.EdittableAMDokOper_WskUzywania_Enter);
            this.EdittableAMDokOper_WskUzywania.Validated += new System.EventHandler(this.EdittableAMDokOper_WskUzywania_Validated);
            // 
            // EdittableAMDokOper_WskUlepszania
            // 
            this.EdittableAMDokOper_WskUlepszania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskUlepszania.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskUlepszania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskUlepszania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskUlepszania.Location = new System.Drawing.Point(5754, 3);
            this.EdittableAMDokOper_WskUlepszania.Mask = "X";
            this.EdittableAMDokOper_WskUlepszania.Name = "EdittableAMDokOper_WskUlepszania";
            this.EdittableAMDokOper_WskUlepszania.ReadOnly = true;
            this.EdittableAMDokOper_WskUlepszania.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskUlepszania.TabIndex = 72;
            this.EdittableAMDokOper_WskUlepszania.TabStop = true;
            this.EdittableAMDokOper_WskUlepszania.Enter += new System.EventHandler(this.EdittableAMDokOper_WskUlepszania_Enter);
            this.EdittableAMDokOper_WskUlepszania.Validated += new System.EventHandler(this.EdittableAMDokOper_WskUlepszania_Validated);
            // 
            // EdittableAMDokOper_WskWNP
            // 
            this.EdittableAMDokOper_WskWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskWNP.Location = new System.Drawing.Point(5842, 3);
            this.EdittableAMDokOper_WskWNP.Mask = "X";
            this.EdittableAMDokOper_WskWNP.Name = "EdittableAMDokOper_WskWNP";
            this.EdittableAMDokOper_WskWNP.ReadOnly = true;
            this.EdittableAMDokOper_WskWNP.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskWNP.TabIndex = 73;
            this.EdittableAMDokOper_WskWNP.TabStop = true;
            this.EdittableAMDokOper_WskWNP.Enter += new System.EventHandler(this.EdittableAMDokOper_WskWNP_Enter);
            this.EdittableAMDokOper_WskWNP.Validated += new System.EventHandler(this.EdittableAMDokOper_WskWNP_Validated);
            // 
            // EdittableAMDokOper_WskModOdpisu
            // 
            this.EdittableAMDokOper_WskModOdpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_WskModOdpisu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_WskModOdpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_WskModOdpisu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_WskModOdpisu.Location = new System.Drawing.Point(5905, 3);
            this.EdittableAMDokOper_WskModOdpisu.Mask = "X";
            this.EdittableAMDokOper_WskModOdpisu.Name = "EdittableAMDokOper_WskModOdpisu";
            this.EdittableAMDokOper_WskModOdpisu.ReadOnly = true;
            this.EdittableAMDokOper_WskModOdpisu.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_WskModOdpisu.TabIndex = 74;
            this.EdittableAMDokOper_WskModOdpisu.TabStop = true;
            this.EdittableAMDokOper_WskModOdpisu.Enter += new System.EventHandler(this.EdittableAMDokOper_WskModOdpisu_Enter);
            this.EdittableAMDokOper_WskModOdpisu.Validated += new System.EventHandler(this.EdittableAMDokOper_WskModOdpisu_Validated);
            // 
            // EdittableAMDokOper_RokProd
            // 
            this.EdittableAMDokOper_RokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_RokProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_RokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_RokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_RokProd.Location = new System.Drawing.Point(5996, 3);
            this.EdittableAMDokOper_RokProd.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableAMDokOper_RokProd.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_RokProd.Name = "EdittableAMDokOper_RokProd";
            this.EdittableAMDokOper_RokProd.ReadOnly = true;
            this.EdittableAMDokOper_RokProd.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMDokOper_RokProd.TabIndex = 75;
            this.EdittableAMDokOper_RokProd.TabStop = true;
            this.EdittableAMDokOper_RokProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_RokProd.Enter += new System.EventHandler(this.EdittableAMDokOper_RokProd_Enter);
            this.EdittableAMDokOper_RokProd.Validated += new System.EventHandler(this.EdittableAMDokOper_RokProd_Validated);
            // 
            // EdittableAMDokOper_MiesProd
            //
            this.EdittableAMDokOper_MiesProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_MiesProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_MiesProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_MiesProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_MiesProd.Location = new System.Drawing.Point(6054, 3);
            this.EdittableAMDokOper_MiesProd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableAMDokOper_MiesProd.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_MiesProd.Name = "EdittableAMDokOper_MiesProd";
            this.EdittableAMDokOper_MiesProd.ReadOnly = true;
            this.EdittableAMDokOper_MiesProd.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMDokOper_MiesProd.TabIndex = 76;
            this.EdittableAMDokOper_MiesProd.TabStop = true;
            this.EdittableAMDokOper_MiesProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_MiesProd.Enter += new System.EventHandler(this.EdittableAMDokOper_MiesProd_Enter);
            this.EdittableAMDokOper_MiesProd.Validated += new System.EventHandler(this.EdittableAMDokOper_MiesProd_Validated);
            // 
            // EdittableAMDokOper_NrFabr
            // 
            this.EdittableAMDokOper_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_NrFabr.Location = new System.Drawing.Point(6112, 3);
            this.EdittableAMDokOper_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMDokOper_NrFabr.Name = "EdittableAMDokOper_NrFabr";
            this.EdittableAMDokOper_NrFabr.ReadOnly = true;
            this.EdittableAMDokOper_NrFabr.Size = new System.Drawing.Size(145, 13);
            this.EdittableAMDokOper_NrFabr.TabIndex = 77;
            this.EdittableAMDokOper_NrFabr.TabStop = true;
            this.EdittableAMDokOper_NrFabr.Enter += new System.EventHandler(this.EdittableAMDokOper_NrFabr_Enter);
            this.EdittableAMDokOper_NrFabr.Validated += new System.EventHandler(this.EdittableAMDokOper_NrFabr_Validated);
            // 
            // EdittableAMDokOper_Tresc1
            // 
            this.EdittableAMDokOper_Tresc1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Tresc1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Tresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Tresc1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Tresc1.Location = new System.Drawing.Point(6268, 3);
            this.EdittableAMDokOper_Tresc1.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMDokOper_Tresc1.Name = "EdittableAMDokOper_Tresc1";
            this.EdittableAMDokOper_Tresc1.ReadOnly = true;
            this.EdittableAMDokOper_Tresc1.Size = new System.Drawing.Size(145, 13);
            this.EdittableAMDokOper_Tresc1.TabIndex = 78;
            this.EdittableAMDokOper_Tresc1.TabStop = true;
            this.EdittableAMDokOper_Tresc1.Enter += new System.EventHandler(this.EdittableAMDokOper_Tresc1_Enter);
            this.EdittableAMDokOper_Tresc1.Validated += new System.EventHandler(this.EdittableAMDokOper_Tresc1_Validated);
            // 
            // EdittableAMDokOper_Tresc2
            // 
            this.EdittableAMDokOper_Tresc2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Tresc2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Tresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Tresc2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Tresc2.Location = new System.Drawing.Point(6422, 3);
            this.EdittableAMDokOper_Tresc2.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMDokOper_Tresc2.Name = "EdittableAMDokOper_Tresc2";
            this.EdittableAMDokOper_Tresc2.ReadOnly = true;
            this.EdittableAMDokOper_Tresc2.Size = new System.Drawing.Size(145, 13);
            this.EdittableAMDokOper_Tresc2.TabIndex = 79;
            this.EdittableAMDokOper_Tresc2.TabStop = true;
            this.EdittableAMDokOper_Tresc2.Enter += new System.EventHandler(this.EdittableAMDokOper_Tresc2_Enter);
            this.EdittableAMDokOper_Tresc2.Validated += new System.EventHandler(this.EdittableAMDokOper_Tresc2_Validated);
            // 
            // EdittableAMDokOper_LpDz
            // 
            this.EdittableAMDokOper_LpDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_LpDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_LpDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_LpDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_LpDz.Location = new System.Drawing.Point(6578, 3);
            this.EdittableAMDokOper_LpDz.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableAMDokOper_LpDz.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_LpDz.Name = "EdittableAMDokOper_LpDz";
            this.EdittableAMDokOper_LpDz.ReadOnly = true;
            this.EdittableAMDokOper_LpDz.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMDokOper_LpDz.TabIndex = 80;
            this.EdittableAMDokOper_LpDz.TabStop = true;
            this.EdittableAMDokOper_LpDz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_LpDz.Enter += new System.EventHandler(this.EdittableAMDokOper_LpDz_Enter);
            this.EdittableAMDokOper_LpDz.Validated += new System.EventHandler(this.EdittableAMDokOper_LpDz_Validated);
            // 
            // EdittableAMDokOper_PartKRST
            // 
            this.EdittableAMDokOper_PartKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartKRST.Location = new System.Drawing.Point(6620, 3);
            this.EdittableAMDokOper_PartKRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartKRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartKRST.Name = "EdittableAMDokOper_PartKRST";
            this.EdittableAMDokOper_PartKRST.ReadOnly = true;
            this.EdittableAMDokOper_PartKRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMDokOper_PartKRST.TabIndex = 81;
            this.EdittableAMDokOper_PartKRST.TabStop = true;
            this.EdittableAMDokOper_PartKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_PartKRST.Enter += new System.EventHandler(this.EdittableAMDokOper_PartKRST_Enter);
            this.EdittableAMDokOper_PartKRST.Validated += new System.EventHandler(this.EdittableAMDokOper_PartKRST_Validated);
            // 
            // EdittableAMDokOper_PartDSP
            // 
            this.EdittableAMDokOper_PartDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartDSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartDSP.Location = new System.Drawing.Point(6682, 3);
            this.EdittableAMDokOper_PartDSP.Mask = "UUUU";
            this.EdittableAMDokOper_PartDSP.Name = "EdittableAMDokOper_PartDSP";
            this.EdittableAMDokOper_PartDSP.ReadOnly = true;
            this.EdittableAMDokOper_PartDSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableAMDokOper_PartDSP.TabIndex = 82;
            this.EdittableAMDokOper_PartDSP.TabStop = true;
            this.EdittableAMDokOper_PartDSP.Enter += new System.EventHandler(this.EdittableAMDokOper_PartDSP_Enter);
            this.EdittableAMDokOper_PartDSP.Validated += new System.EventHandler(this.EdittableAMDokOper_PartDSP_Validated);
            // 
            // EdittableAMDokOper_PartNrInw
            // 
            this.EdittableAMDokOper_PartNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartNrInw.Location = new System.Drawing.Point(6739, 3);
            this.EdittableAMDokOper_PartNrInw.Mask = "UUUUUUUUUU";
            this.EdittableAMDokOper_PartNrInw.Name = "EdittableAMDokOper_PartNrInw";
            this.EdittableAMDokOper_PartNrInw.ReadOnly = true;
            this.EdittableAMDokOper_PartNrInw.Size = new System.Drawing.Size(85, 13);
            this.EdittableAMDokOper_PartNrInw.TabIndex = 83;
            this.EdittableAMDokOper_PartNrInw.TabStop = true;
            this.EdittableAMDokOper_PartNrInw.Enter += new System.EventHandler(this.EdittableAMDokOper_PartNrInw_Enter);
            this.EdittableAMDokOper_PartNrInw.Validated += new System.EventHandler(this.EdittableAMDokOper_PartNrInw_Validated);
            // 
            // EdittableAMDokOper_PartSyZak
            // 
            this.EdittableAMDokOper_PartSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartSyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartSyZak.HasPadding = true;
            this.EdittableAMDokOper_PartSyZak.Location = new System.Drawing.Point(6834, 3);
            this.EdittableAMDokOper_PartSyZak.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyZak.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyZak.Name = "EdittableAMDokOper_PartSyZak";
            this.EdittableAMDokOper_PartSyZak.ReadOnly = true;
            this.EdittableAMDokOper_PartSyZak.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMDokOper_PartSyZak.TabIndex = 84;
            this.EdittableAMDokOper_PartSyZak.TabStop = true;
            this.EdittableAMDokOper_PartSyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_PartSyZak.Enter += new System.EventHandler(this.EdittableAMDokOper_PartSyZak_Enter);
            this.EdittableAMDokOper_PartSyZak.Validated += new System.EventHandler(this.EdittableAMDokOper_PartSyZak_Validated);
            // 
            // EdittableAMDokOper_PartSyStan
            // 
            this.EdittableAMDokOper_PartSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartSyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartSyStan.HasPadding = true;
            this.EdittableAMDokOper_PartSyStan.Location = new System.Drawing.Point(6899, 3);
            this.EdittableAMDokOper_PartSyStan.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyStan.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyStan.Name = "EdittableAMDokOper_PartSyStan";
            this.EdittableAMDokOper_PartSyStan.ReadOnly = true;
            this.EdittableAMDokOper_PartSyStan.Size = new System.Drawing.Size(54, 13);
            this.EdittableAMDokOper_PartSyStan.TabIndex = 85;
            this.EdittableAMDokOper_PartSyStan.TabStop = true;
            this.EdittableAMDokOper_PartSyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_PartSyStan.Enter += new System.EventHandler(this.EdittableAMDokOper_PartSyStan_Enter);
            this.EdittableAMDokOper_PartSyStan.Validated += new System.EventHandler(this.EdittableAMDokOper_PartSyStan_Validated);
            // 
            // EdittableAMDokOper_PartSyMod
            // 
            this.EdittableAMDokOper_PartSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PartSyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PartSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PartSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PartSyMod.HasPadding = true;
            this.EdittableAMDokOper_PartSyMod.Location = new System.Drawing.Point(6966, 3);
            this.EdittableAMDokOper_PartSyMod.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyMod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_PartSyMod.Name = "EdittableAMDokOper_PartSyMod";
            this.EdittableAMDokOper_PartSyMod.ReadOnly = true;
            this.EdittableAMDokOper_PartSyMod.Size = new System.Drawing.Size(54, 13);
            this.EdittableAMDokOper_PartSyMod.TabIndex = 86;
            this.EdittableAMDokOper_PartSyMod.TabStop = true;
            this.EdittableAMDokOper_PartSyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_PartSyMod.Enter += new System.EventHandler(this.EdittableAMDokOper_PartSyMod_Enter);
            this.EdittableAMDokOper_PartSyMod.Validated += new System.EventHandler(this.EdittableAMDokOper_PartSyMod_Validated);
            // 
            // EdittableAMDokOper_IloCzSklad
            // 
            this.EdittableAMDokOper_IloCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_IloCzSklad.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_IloCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_IloCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_IloCzSklad.Location = new System.Drawing.Point(7034, 3);
            this.EdittableAMDokOper_IloCzSklad.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableAMDokOper_IloCzSklad.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_IloCzSklad.Name = "EdittableAMDokOper_IloCzSklad";
            this.EdittableAMDokOper_IloCzSklad.ReadOnly = true;
            this.EdittableAMDokOper_IloCzSklad.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMDokOper_IloCzSklad.TabIndex = 87;
            this.EdittableAMDokOper_IloCzSklad.TabStop = true;
            this.EdittableAMDokOper_IloCzSklad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_IloCzSklad.Enter += new System.EventHandler(this.EdittableAMDokOper_IloCzSklad_Enter);
            this.EdittableAMDokOper_IloCzSklad.Validated += new System.EventHandler(this.EdittableAMDokOper_IloCzSklad_Validated);
            // 
            // EdittableAMDokOper_PrzeTran
            // 
            this.EdittableAMDokOper_PrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_PrzeTran.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_PrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_PrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_PrzeTran.Location = new System.Drawing.Point(7099, 3);
            this.EdittableAMDokOper_PrzeTran.Mask = "X";
            this.EdittableAMDokOper_PrzeTran.Name = "EdittableAMDokOper_PrzeTran";
            this.EdittableAMDokOper_PrzeTran.ReadOnly = true;
            this.EdittableAMDokOper_PrzeTran.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_PrzeTran.TabIndex = 88;
            this.EdittableAMDokOper_PrzeTran.TabStop = true;
            this.EdittableAMDokOper_PrzeTran.Enter += new System.EventHandler(this.EdittableAMDokOper_PrzeTran_Enter);
            this.EdittableAMDokOper_PrzeTran.Validated += new System.EventHandler(this.EdittableAMDokOper_PrzeTran_Validated);
            // 
            // EdittableAMDokOper_Koment
            //
            this.EdittableAMDokOper_Koment.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Koment.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Koment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Koment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Koment.Location = new System.Drawing.Point(7156, 3);
            this.EdittableAMDokOper_Koment.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMDokOper_Koment.Name = "EdittableAMDokOper_Koment";
            this.EdittableAMDokOper_Koment.ReadOnly = true;
            this.EdittableAMDokOper_Koment.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMDokOper_Koment.TabIndex = 89;
            this.EdittableAMDokOper_Koment.TabStop = true;
            this.EdittableAMDokOper_Koment.Enter += new System.EventHandler(this.EdittableAMDokOper_Koment_Enter);
            this.EdittableAMDokOper_Koment.Validated += new System.EventHandler(this.EdittableAMDokOper_Koment_Validated);
            // 
            // EdittableAMDokOper_P1Ok
            // 
            this.EdittableAMDokOper_P1Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_P1Ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_P1Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_P1Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_P1Ok.Location = new System.Drawing.Point(7381, 3);
            this.EdittableAMDokOper_P1Ok.Mask = "X";
            this.EdittableAMDokOper_P1Ok.Name = "EdittableAMDokOper_P1Ok";
            this.EdittableAMDokOper_P1Ok.ReadOnly = true;
            this.EdittableAMDokOper_P1Ok.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_P1Ok.TabIndex = 90;
            this.EdittableAMDokOper_P1Ok.TabStop = true;
            this.EdittableAMDokOper_P1Ok.Enter += new System.EventHandler(this.EdittableAMDokOper_P1Ok_Enter);
            this.EdittableAMDokOper_P1Ok.Validated += new System.EventHandler(this.EdittableAMDokOper_P1Ok_Validated);
            // 
            // EdittableAMDokOper_P2Ok
            // 
            this.EdittableAMDokOper_P2Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_P2Ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_P2Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_P2Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_P2Ok.Location = new System.Drawing.Point(7424, 3);
            this.EdittableAMDokOper_P2Ok.Mask = "X";
            this.EdittableAMDokOper_P2Ok.Name = "EdittableAMDokOper_P2Ok";
            this.EdittableAMDokOper_P2Ok.ReadOnly = true;
            this.EdittableAMDokOper_P2Ok.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_P2Ok.TabIndex = 91;
            this.EdittableAMDokOper_P2Ok.TabStop = true;
            this.EdittableAMDokOper_P2Ok.Enter += new System.EventHandler(this.EdittableAMDokOper_P2Ok_Enter);
            this.EdittableAMDokOper_P2Ok.Validated += new System.EventHandler(this.EdittableAMDokOper_P2Ok_Validated);
            // 
            // EdittableAMDokOper_RokDot
            // 
            this.EdittableAMDokOper_RokDot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_RokDot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_RokDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_RokDot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_RokDot.Location = new System.Drawing.Point(7466, 3);
            this.EdittableAMDokOper_RokDot.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableAMDokOper_RokDot.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_RokDot.Name = "EdittableAMDokOper_RokDot";
            this.EdittableAMDokOper_RokDot.ReadOnly = true;
            this.EdittableAMDokOper_RokDot.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMDokOper_RokDot.TabIndex = 92;
            this.EdittableAMDokOper_RokDot.TabStop = true;
            this.EdittableAMDokOper_RokDot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_RokDot.Enter += new System.EventHandler(this.EdittableAMDokOper_RokDot_Enter);
            this.EdittableAMDokOper_RokDot.Validated += new System.EventHandler(this.EdittableAMDokOper_RokDot_Validated);
            // 
            // EdittableAMDokOper_McDot
            // 
            this.EdittableAMDokOper_McDot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_McDot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_McDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_McDot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_McDot.Location = new System.Drawing.Point(7519, 3);
            this.EdittableAMDokOper_McDot.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableAMDokOper_McDot.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMDokOper_McDot.Name = "EdittableAMDokOper_McDot";
            this.EdittableAMDokOper_McDot.ReadOnly = true;
            this.EdittableAMDokOper_McDot.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMDokOper_McDot.TabIndex = 93;
            this.EdittableAMDokOper_McDot.TabStop = true;
            this.EdittableAMDokOper_McDot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_McDot.Enter += new System.EventHandler(this.EdittableAMDokOper_McDot_Enter);
            this.EdittableAMDokOper_McDot.Validated += new System.EventHandler(this.EdittableAMDokOper_McDot_Validated);
            // 
            // EdittableAMDokOper_AmPodRozch
            // 
            this.EdittableAMDokOper_AmPodRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_AmPodRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_AmPodRozch.DecimalPlaces = 2;
            this.EdittableAMDokOper_AmPodRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_AmPodRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_AmPodRozch.Location = new System.Drawing.Point(7566, 3);
            this.EdittableAMDokOper_AmPodRozch.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMDokOper_AmPodRozch.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMDokOper_AmPodRozch.Name = "EdittableAMDokOper_AmPodRozch";
            this.EdittableAMDokOper_AmPodRozch.ReadOnly = true;
            this.EdittableAMDokOper_AmPodRozch.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMDokOper_AmPodRozch.TabIndex = 94;
            this.EdittableAMDokOper_AmPodRozch.TabStop = true;
            this.EdittableAMDokOper_AmPodRozch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_AmPodRozch.ThousandsSeparator = true;
            this.EdittableAMDokOper_AmPodRozch.Enter += new System.EventHandler(this.EdittableAMDokOper_AmPodRozch_Enter);
            this.EdittableAMDokOper_AmPodRozch.Validated += new System.EventHandler(this.EdittableAMDokOper_AmPodRozch_Validated);
            // 
            // EdittableAMDokOper_AmPodNarast
            // 
            this.EdittableAMDokOper_AmPodNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_AmPodNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_AmPodNarast.DecimalPlaces = 2;
            this.EdittableAMDokOper_AmPodNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_AmPodNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_AmPodNarast.Location = new System.Drawing.Point(7670, 3);
            this.EdittableAMDokOper_AmPodNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMDokOper_AmPodNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMDokOper_AmPodNarast.Name = "EdittableAMDokOper_AmPodNarast";
            this.EdittableAMDokOper_AmPodNarast.ReadOnly = true;
            this.EdittableAMDokOper_AmPodNarast.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMDokOper_AmPodNarast.TabIndex = 95;
            this.EdittableAMDokOper_AmPodNarast.TabStop = true;
            this.EdittableAMDokOper_AmPodNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_AmPodNarast.ThousandsSeparator = true;
            this.EdittableAMDokOper_AmPodNarast.Enter += new System.EventHandler(this.EdittableAMDokOper_AmPodNarast_Enter);
            this.EdittableAMDokOper_AmPodNarast.Validated += new System.EventHandler(this.EdittableAMDokOper_AmPodNarast_Validated);
            // 
            // EdittableAMDokOper_Puste96
            // 
            this.EdittableAMDokOper_Puste96.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Puste96.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Puste96.DecimalPlaces = 2;
            this.EdittableAMDokOper_Puste96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Puste96.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Puste96.Location = new System.Drawing.Point(7774, 3);
            this.EdittableAMDokOper_Puste96.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMDokOper_Puste96.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMDokOper_Puste96.Name = "EdittableAMDokOper_Puste96";
            this.EdittableAMDokOper_Puste96.ReadOnly = true;
            this.EdittableAMDokOper_Puste96.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMDokOper_Puste96.TabIndex = 96;
            this.EdittableAMDokOper_Puste96.TabStop = true;
            this.EdittableAMDokOper_Puste96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_Puste96.ThousandsSeparator = true;
            this.EdittableAMDokOper_Puste96.Enter += new System.EventHandler(this.EdittableAMDokOper_Puste96_Enter);
            this.EdittableAMDokOper_Puste96.Validated += new System.EventHandler(this.EdittableAMDokOper_Puste96_Validated);
            // 
            // EdittableAMDokOper_Puste97
            // 
            this.EdittableAMDokOper_Puste97.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Puste97.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Puste97.DecimalPlaces = 2;
            this.EdittableAMDokOper_Puste97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Puste97.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Puste97.Location = new System.Drawing.Point(7878, 3);
            this.EdittableAMDokOper_Puste97.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMDokOper_Puste97.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMDokOper_Puste97.Name = "EdittableAMDokOper_Puste97";
            this.EdittableAMDokOper_Puste97.ReadOnly = true;
            this.EdittableAMDokOper_Puste97.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMDokOper_Puste97.TabIndex = 97;
            this.EdittableAMDokOper_Puste97.TabStop = true;
            this.EdittableAMDokOper_Puste97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMDokOper_Puste97.ThousandsSeparator = true;
            this.EdittableAMDokOper_Puste97.Enter += new System.EventHandler(this.EdittableAMDokOper_Puste97_Enter);
            this.EdittableAMDokOper_Puste97.Validated += new System.EventHandler(this.EdittableAMDokOper_Puste97_Validated);
            // 
            // EdittableAMDokOper_Puste98
            // 
            this.EdittableAMDokOper_Puste98.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Puste98.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Puste98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Puste98.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Puste98.Location = new System.Drawing.Point(7981, 3);
            this.EdittableAMDokOper_Puste98.Mask = "X";
            this.EdittableAMDokOper_Puste98.Name = "EdittableAMDokOper_Puste98";
            this.EdittableAMDokOper_Puste98.ReadOnly = true;
            this.EdittableAMDokOper_Puste98.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_Puste98.TabIndex = 98;
            this.EdittableAMDokOper_Puste98.TabStop = true;
            this.EdittableAMDokOper_Puste98.Enter += new System.EventHandler(this.EdittableAMDokOper_Puste98_Enter);
            this.EdittableAMDokOper_Puste98.Validated += new System.EventHandler(this.EdittableAMDokOper_Puste98_Validated);
            // 
            // EdittableAMDokOper_Puste99
            // 
            this.EdittableAMDokOper_Puste99.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Puste99.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Puste99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Puste99.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Puste99.Location = new System.Drawing.Point(8035, 3);
            this.EdittableAMDokOper_Puste99.Mask = "X";
            this.EdittableAMDokOper_Puste99.Name = "EdittableAMDokOper_Puste99";
            this.EdittableAMDokOper_Puste99.ReadOnly = true;
            this.EdittableAMDokOper_Puste99.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMDokOper_Puste99.TabIndex = 99;
            this.EdittableAMDokOper_Puste99.TabStop = true;
            this.EdittableAMDokOper_Puste99.Enter += new System.EventHandler(this.EdittableAMDokOper_Puste99_Enter);
            this.EdittableAMDokOper_Puste99.Validated += new System.EventHandler(this.EdittableAMDokOper_Puste99_Validated);
            // 
            // EdittableAMDokOper_Puste100
            // 
            this.EdittableAMDokOper_Puste100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMDokOper_Puste100.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMDokOper_Puste100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMDokOper_Puste100.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMDokOper_Puste100.Location = new System.Drawing.Point(8089, 3);
            this.EdittableAMDokOper_Puste100.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMDokOper_Puste100.Name = "EdittableAMDokOper_Puste100";
            this.EdittableAMDokOper_Puste100.ReadOnly = true;
            this.EdittableAMDokOper_Puste100.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMDokOper_Puste100.TabIndex = 100;
            this.EdittableAMDokOper_Puste100.TabStop = true;
            this.EdittableAMDokOper_Puste100.Enter += new System.EventHandler(this.EdittableAMDokOper_Puste100_Enter);
            this.EdittableAMDokOper_Puste100.Validated += new System.EventHandler(this.EdittableAMDokOper_Puste100_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(8330, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(8330, 2);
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
            this.borderLabel203.Location = new System.Drawing.Point(80, 0);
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
            this.borderLabel204.Location = new System.Drawing.Point(128, 0);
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
            this.borderLabel205.Location = new System.Drawing.Point(174, 0);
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
            this.borderLabel206.Location = new System.Drawing.Point(236, 0);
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
            this.borderLabel207.Location = new System.Drawing.Point(318, 0);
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
            this.borderLabel208.Location = new System.Drawing.Point(371, 0);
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
            this.borderLabel209.Location = new System.Drawing.Point(414, 0);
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
            this.borderLabel210.Location = new System.Drawing.Point(501, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 20);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            // 
            // borderLabel211
            // 
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
        }
    }
}
