using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using KMPRuntime;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_ROB_DokOper_DzienikTable_1Row : System.Windows.Forms.UserControl
    {

        private void InitializeComponentPart4()
        {
            this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Validated);
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Location = new System.Drawing.Point(6615, 3);
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Name = "EdittableROB_DokOper_Dzienik_PartKRST_KRST";
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.TabIndex = 81;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartKRST_KRST_Enter);
            this.EdittableROB_DokOper_Dzienik_PartKRST_KRST.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartKRST_KRST_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PartDSP_DSP
            // 
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Location = new System.Drawing.Point(6678, 3);
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Mask = "UUUU";
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Name = "EdittableROB_DokOper_Dzienik_PartDSP_DSP";
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.TabIndex = 82;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartDSP_DSP_Enter);
            this.EdittableROB_DokOper_Dzienik_PartDSP_DSP.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartDSP_DSP_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks
            // 
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Location = new System.Drawing.Point(6734, 3);
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks";
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.TabIndex = 83;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Enter);
            this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z
            // 
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Location = new System.Drawing.Point(6829, 3);
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Name = "EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z";
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.TabIndex = 84;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Enter);
            this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_
            // 
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Location = new System.Drawing.Point(6894, 3);
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.TabIndex = 85;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_
            // 
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.HasPadding = true;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Location = new System.Drawing.Point(6961, 3);
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_";
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.TabIndex = 86;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Enter);
            this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Validated);
            // 
            // EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl
            // 
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Location = new System.Drawing.Point(7029, 3);
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Name = "EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl";
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.TabIndex = 87;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl_Enter);
            this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P
            // 
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Location = new System.Drawing.Point(7094, 3);
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P";
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.TabIndex = 88;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P_Enter);
            this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_Koment_Tresc
            // 
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Location = new System.Drawing.Point(7151, 3);
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Name = "EdittableROB_DokOper_Dzienik_Koment_Tresc";
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Size = new System.Drawing.Size(215, 13);
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.TabIndex = 89;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Koment_Tresc_Enter);
            this.EdittableROB_DokOper_Dzienik_Koment_Tresc.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Koment_Tresc_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_P1ok
            // 
            this.EdittableROB_DokOper_Dzienik_P1ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_P1ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_P1ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_P1ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_P1ok.Location = new System.Drawing.Point(7376, 3);
            this.EdittableROB_DokOper_Dzienik_P1ok.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_P1ok.Name = "EdittableROB_DokOper_Dzienik_P1ok";
            this.EdittableROB_DokOper_Dzienik_P1ok.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_P1ok.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_P1ok.TabIndex = 90;
            this.EdittableROB_DokOper_Dzienik_P1ok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_P1ok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_P1ok_Enter);
            this.EdittableROB_DokOper_Dzienik_P1ok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_P1ok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_P2ok
            // 
            this.EdittableROB_DokOper_Dzienik_P2ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_P2ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_P2ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_P2ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_P2ok.Location = new System.Drawing.Point(7416, 3);
            this.EdittableROB_DokOper_Dzienik_P2ok.Mask = "X";
            this.EdittableROB_DokOper_Dzienik_P2ok.Name = "EdittableROB_DokOper_Dzienik_P2ok";
            this.EdittableROB_DokOper_Dzienik_P2ok.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_P2ok.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_DokOper_Dzienik_P2ok.TabIndex = 91;
            this.EdittableROB_DokOper_Dzienik_P2ok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_P2ok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_P2ok_Enter);
            this.EdittableROB_DokOper_Dzienik_P2ok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_P2ok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_RokDot_Rok
            // 
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Location = new System.Drawing.Point(7456, 3);
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Name = "EdittableROB_DokOper_Dzienik_RokDot_Rok";
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.TabIndex = 92;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokDot_Rok_Enter);
            this.EdittableROB_DokOper_Dzienik_RokDot_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokDot_Rok_Validated);
            // 
            // EdittableROB_DokOper_Dzienik_McDot_Miesiac
            // 
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Location = new System.Drawing.Point(7509, 3);
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Name = "EdittableROB_DokOper_Dzienik_McDot_Miesiac";
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.ReadOnly = true;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.TabIndex = 93;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.TabStop = true;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_McDot_Miesiac_Enter);
            this.EdittableROB_DokOper_Dzienik_McDot_Miesiac.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_McDot_Miesiac_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(7572, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(7572, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            this.borderLabel187 = new System.Windows.Forms.Label();
            this.borderLabel187.Name = "borderLabel187";
            this.borderLabel187.AutoSize = false;
            this.borderLabel187.Text = "";
            this.borderLabel187.Location = new System.Drawing.Point(0, 0);
            this.borderLabel187.Size = new System.Drawing.Size(2, 20);
            this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel187);
            this.borderLabel188 = new System.Windows.Forms.Label();
            this.borderLabel188.Name = "borderLabel188";
            this.borderLabel188.AutoSize = false;
            this.borderLabel188.Text = "";
            this.borderLabel188.Location = new System.Drawing.Point(42, 0);
            this.borderLabel188.Size = new System.Drawing.Size(2, 20);
            this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel188);
            this.borderLabel189 = new System.Windows.Forms.Label();
            this.borderLabel189.Name = "borderLabel189";
            this.borderLabel189.AutoSize = false;
            this.borderLabel189.Text = "";
            this.borderLabel189.Location = new System.Drawing.Point(80, 0);
            this.borderLabel189.Size = new System.Drawing.Size(2, 20);
            this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel189);
            this.borderLabel190 = new System.Windows.Forms.Label();
            this.borderLabel190.Name = "borderLabel190";
            this.borderLabel190.AutoSize = false;
            this.borderLabel190.Text = "";
            this.borderLabel190.Location = new System.Drawing.Point(128, 0);
            this.borderLabel190.Size = new System.Drawing.Size(2, 20);
            this.borderLabel190.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel190);
            this.borderLabel191 = new System.Windows.Forms.Label();
            this.borderLabel191.Name = "borderLabel191";
            this.borderLabel191.AutoSize = false;
            this.borderLabel191.Text = "";
            this.borderLabel191.Location = new System.Drawing.Point(174, 0);
            this.borderLabel191.Size = new System.Drawing.Size(2, 20);
            this.borderLabel191.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel191);
            this.borderLabel192 = new System.Windows.Forms.Label();
            this.borderLabel192.Name = "borderLabel192";
            this.borderLabel192.AutoSize = false;
            this.borderLabel192.Text = "";
            this.borderLabel192.Location = new System.Drawing.Point(236, 0);
            this.borderLabel192.Size = new System.Drawing.Size(2, 20);
            this.borderLabel192.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel192);
            this.borderLabel193 = new System.Windows.Forms.Label();
            this.borderLabel193.Name = "borderLabel193";
            this.borderLabel193.AutoSize = false;
            this.borderLabel193.Text = "";
            this.borderLabel193.Location = new System.Drawing.Point(322, 0);
            this.borderLabel193.Size = new System.Drawing.Size(2, 20);
            this.borderLabel193.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel193);
            this.borderLabel194 = new System.Windows.Forms.Label();
            this.borderLabel194.Name = "borderLabel194";
            this.borderLabel194.AutoSize = false;
            this.borderLabel194.Text = "";
            this.borderLabel194.Location = new System.Drawing.Point(376, 0);
            this.borderLabel194.Size = new System.Drawing.Size(2, 20);
            this.borderLabel194.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel194);
            this.borderLabel195 = new System.Windows.Forms.Label();
            this.borderLabel195.Name = "borderLabel195";
            this.borderLabel195.AutoSize = false;
            this.borderLabel195.Text = "";
            this.borderLabel195.Location = new System.Drawing.Point(419, 0);
            this.borderLabel195.Size = new System.Drawing.Size(2, 20);
            this.borderLabel195.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel195);
            this.borderLabel196 = new System.Windows.Forms.Label();
            this.borderLabel196.Name = "borderLabel196";
            this.borderLabel196.AutoSize = false;
            this.borderLabel196.Text = "";
            this.borderLabel196.Location = new System.Drawing.Point(496, 0);
            this.borderLabel196.Size = new System.Drawing.Size(2, 20);
            this.borderLabel196.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel196);
            this.borderLabel197 = new System.Windows.Forms.Label();
            this.borderLabel197.Name = "borderLabel197";
            this.borderLabel197.AutoSize = false;
            this.borderLabel197.Text = "";
            this.borderLabel197.Location = new System.Drawing.Point(584, 0);
            this.borderLabel197.Size = new System.Drawing.Size(2, 20);
            this.borderLabel197.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel197);
            this.borderLabel198 = new System.Windows.Forms.Label();
            this.borderLabel198.Name = "borderLabel198";
            this.borderLabel198.AutoSize = false;
            this.borderLabel198.Text = "";
            this.borderLabel198.Location = new System.Drawing.Point(671, 0);
            this.borderLabel198.Size = new System.Drawing.Size(2, 20);
            this.borderLabel198.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel198);
            this.borderLabel199 = new System.Windows.Forms.Label();
            this.borderLabel199.Name = "borderLabel199";
            this.borderLabel199.AutoSize = false;
            this.borderLabel199.Text = "";
            this.borderLabel199.Location = new System.Drawing.Point(759, 0);
            this.borderLabel199.Size = new System.Drawing.Size(2, 20);
            this.borderLabel199.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel199);
            this.borderLabel200 = new System.Windows.Forms.Label();
            this.borderLabel200.Name = "borderLabel200";
            this.borderLabel200.AutoSize = false;
            this.borderLabel200.Text = "";
            this.borderLabel200.Location = new System.Drawing.Point(846, 0);
            this.borderLabel200.Size = new System.Drawing.Size(2, 20);
            this.borderLabel200.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel200);
            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(890, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 20);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel201);
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(938, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 20);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel202);
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(1032, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 20);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel203);
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(1368, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 20);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel204);
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(1414, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 20);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel205);
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(1478, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 20);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel206);
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(1541, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 20);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel207);
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(1606, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 20);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel208);
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(1678, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 20);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel209);
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(1740, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 20);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(1810, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 20);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel211);
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(1880, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 20);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel212);
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(1958, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 20);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel213);
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(2011, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 20);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel214);
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(2074, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 20);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel215);
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(2149, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 20);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel216);
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(2231, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 20);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel217);
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(2319, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 20);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel218);
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(2392, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 20);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel219);
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(2472, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 20);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel220);
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(2538, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 20);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel221);
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(2610, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 20);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel222);
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
            this.borderLabel223.AutoSize = false;
            this.borderLabel223.Text = "";
            this.borderLabel223.Location = new System.Drawing.Point(2655, 0);
            this.borderLabel223.Size = new System.Drawing.Size(2, 20);
            this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel223);
            this.borderLabel224 = new System.Windows.Forms.Label();
            this.borderLabel224.Name = "borderLabel224";
            this.borderLabel224.AutoSize = false;
            this.borderLabel224.Text = "";
            this.borderLabel224.Location = new System.Drawing.Point(2754, 0);
            this.borderLabel224.Size = new System.Drawing.Size(2, 20);
            this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel224);
            this.borderLabel225 = new System.Windows.Forms.Label();
            this.borderLabel225.Name = "borderLabel225";
            this.borderLabel225.AutoSize = false;
            this.borderLabel225.Text = "";
            this.borderLabel225.Location = new System.Drawing.Point(2858, 0);
            this.borderLabel225.Size = new System.Drawing.Size(2, 20);
            this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel225);
            this.borderLabel226 = new System.Windows.Forms.Label();
            this.borderLabel226.Name = "borderLabel226";
            this.borderLabel226.AutoSize = false;
            this.borderLabel226.Text = "";
            this.borderLabel226.Location = new System.Drawing.Point(2961, 0);
            this.borderLabel226.Size = new System.Drawing.Size(2, 20);
            this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel226);
            this.borderLabel227 = new System.Windows.Forms.Label();
            this.borderLabel227.Name = "borderLabel227";
            this.borderLabel227.AutoSize = false;
            this.borderLabel227.Text = "";
            this.borderLabel227.Location = new System.Drawing.Point(3065, 0);
            this.borderLabel227.Size = new System.Drawing.Size(2, 20);
            this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel227);
            this.borderLabel228 = new System.Windows.Forms.Label();
            this.borderLabel228.Name = "borderLabel228";
            this.borderLabel228.AutoSize = false;
            this.borderLabel228.Text = "";
            this.borderLabel228.Location = new System.Drawing.Point(3169, 0);
            this.borderLabel228.Size = new System.Drawing.Size(2, 20);
            this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel228);
            this.borderLabel229 = new System.Windows.Forms.Label();
            this.borderLabel229.Name = "borderLabel229";
            this.borderLabel229.AutoSize = false;
            this.borderLabel229.Text = "";
            this.borderLabel229.Location = new System.Drawing.Point(3272, 0);
            this.borderLabel229.Size = new System.Drawing.Size(2, 20);
            this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel229);
            this.borderLabel230 = new System.Windows.Forms.Label();
            this.borderLabel230.Name = "borderLabel230";
            this.borderLabel230.AutoSize = false;
            this.borderLabel230.Text = "";
            this.borderLabel230.Location = new System.Drawing.Point(3376, 0);
            this.borderLabel230.Size = new System.Drawing.Size(2, 20);
            this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel230);
            this.borderLabel231 = new System.Windows.Forms.Label();
            this.borderLabel231.Name = "borderLabel231";
            this.borderLabel231.AutoSize = false;
            this.borderLabel231.Text = "";
            this.borderLabel231.Location = new System.Drawing.Point(3480, 0);
            this.borderLabel231.Size = new System.Drawing.Size(2, 20);
            this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel231);
            this.borderLabel232 = new System.Windows.Forms.Label();
            this.borderLabel232.Name = "borderLabel232";
            this.borderLabel232.AutoSize = false;
            this.borderLabel232.Text = "";
            this.borderLabel232.Location = new System.Drawing.Point(3584, 0);
            this.borderLabel232.Size = new System.Drawing.Size(2, 20);
            this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel232);
            this.borderLabel233 = new System.Windows.Forms.Label();
            this.borderLabel233.Name = "borderLabel233";
            this.borderLabel233.AutoSize = false;
            this.borderLabel233.Text = "";
            this.borderLabel233.Location = new System.Drawing.Point(3688, 0);
            this.borderLabel233.Size = new System.Drawing.Size(2, 20);
            this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel233);
            this.borderLabel234 = new System.Windows.Forms.Label();
            this.borderLabel234.Name = "borderLabel234";
            this.borderLabel234.AutoSize = false;
            this.borderLabel234.Text = "";
            this.borderLabel234.Location = new System.Drawing.Point(3791, 0);
            this.borderLabel234.Size = new System.Drawing.Size(2, 20);
            this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel234);
            this.borderLabel235 = new System.Windows.Forms.Label();
            this.borderLabel235.Name = "borderLabel235";
            this.borderLabel235.AutoSize = false;
            this.borderLabel235.Text = "";
            this.borderLabel235.Location = new System.Drawing.Point(3895, 0);
            this.borderLabel235.Size = new System.Drawing.Size(2, 20);
            this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel235);
            this.borderLabel236 = new System.Windows.Forms.Label();
            this.borderLabel236.Name = "borderLabel236";
            this.borderLabel236.AutoSize = false;
            this.borderLabel236.Text = "";
            this.borderLabel236.Location = new System.Drawing.Point(3999, 0);
            this.borderLabel236.Size = new System.Drawing.Size(2, 20);
            this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel236);
            this.borderLabel237 = new System.Windows.Forms.Label();
            this.borderLabel237.Name = "borderLabel237";
            this.borderLabel237.AutoSize = false;
            this.borderLabel237.Text = "";
            this.borderLabel237.Location = new System.Drawing.Point(4102, 0);
            this.borderLabel237.Size = new System.Drawing.Size(2, 20);
            this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel237);
            this.borderLabel238 = new System.Windows.Forms.Label();
            this.borderLabel238.Name = "borderLabel238";
            this.borderLabel238.AutoSize = false;
            this.borderLabel238.Text = "";
            this.borderLabel238.Location = new System.Drawing.Point(4206, 0);
            this.borderLabel238.Size = new System.Drawing.Size(2, 20);
            this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel238);
            this.borderLabel239 = new System.Windows.Forms.Label();
            this.borderLabel239.Name = "borderLabel239";
            this.borderLabel239.AutoSize = false;
            this.borderLabel239.Text = "";
            this.borderLabel239.Location = new System.Drawing.Point(4310, 0);
            this.borderLabel239.Size = new System.Drawing.Size(2, 20);
            this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel239);
            this.borderLabel240 = new System.Windows.Forms.Label();
            this.borderLabel240.Name = "borderLabel240";
            this.borderLabel240.AutoSize = false;
            this.borderLabel240.Text = "";
            this.borderLabel240.Location = new System.Drawing.Point(4414, 0);
            this.borderLabel240.Size = new System.Drawing.Size(2, 20);
            this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel240);
            this.borderLabel241 = new System.Windows.Forms.Label();
            this.borderLabel241.Name = "borderLabel241";
            this.borderLabel241.AutoSize = false;
            this.borderLabel241.Text = "";
            this.borderLabel241.Location = new System.Drawing.Point(4476, 0);
            this.borderLabel241.Size = new System.Drawing.Size(2, 20);
            this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel241);
            this.borderLabel242 = new System.Windows.Forms.Label();
            this.borderLabel242.Name = "borderLabel242";
            this.borderLabel242.AutoSize = false;

        }
    }
}
