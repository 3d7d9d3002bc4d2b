/*
 * Lays out read-only masked and numeric fields left to right in one row and wires their focus
 * handlers.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using ZenteNor;
    using KMPRuntime.UI;
    
    
    public partial class Browse_DokOper_KOPTableRow : UserControl {
        /// <summary>
        /// Tab indices rise from 61 to 93 as the x position grows, so tabbing moves along the row.
        /// </summary>
        private void InitializeComponentPart3() {
            EdittableDokOper_KOP_SyTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyTyp.Location = new System.Drawing.Point(4874, 3);
            EdittableDokOper_KOP_SyTyp.Mask = "UUUUUU";
            EdittableDokOper_KOP_SyTyp.Name = "EdittableDokOper_KOP_SyTyp";
            EdittableDokOper_KOP_SyTyp.ReadOnly = true;
            EdittableDokOper_KOP_SyTyp.Size = new System.Drawing.Size(52, 13);
            EdittableDokOper_KOP_SyTyp.TabIndex = 61;
            EdittableDokOper_KOP_SyTyp.TabStop = true;
            EdittableDokOper_KOP_SyTyp.Enter += new System.EventHandler(this.EdittableDokOper_KOP_SyTyp_Enter);
            EdittableDokOper_KOP_SyTyp.Validated += new System.EventHandler(this.EdittableDokOper_KOP_SyTyp_Validated);
            // EdittableDokOper_KOP_SyDostaw_Konto_anal_
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.HasPadding = true;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Location = new System.Drawing.Point(4936, 3);
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Maximum = new decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Name = "EdittableDokOper_KOP_SyDostaw_Konto_anal_";
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.ReadOnly = true;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.TabIndex = 62;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.TabStop = true;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Enter += new System.EventHandler(this.EdittableDokOper_KOP_SyDostaw_Konto_anal__Enter);
            EdittableDokOper_KOP_SyDostaw_Konto_anal_.Validated += new System.EventHandler(this.EdittableDokOper_KOP_SyDostaw_Konto_anal__Validated);
            // EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Location = new System.Drawing.Point(5000, 3);
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P";
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.TabIndex = 63;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Location = new System.Drawing.Point(5082, 3);
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P";
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.TabIndex = 64;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Location = new System.Drawing.Point(5164, 3);
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P";
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.TabIndex = 65;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Location = new System.Drawing.Point(5245, 3);
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P";
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.TabIndex = 66;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Location = new System.Drawing.Point(5325, 3);
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P";
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.TabIndex = 67;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Location = new System.Drawing.Point(5406, 3);
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P";
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.TabIndex = 68;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Location = new System.Drawing.Point(5486, 3);
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P";
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.TabIndex = 69;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Location = new System.Drawing.Point(5564, 3);
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P";
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.TabIndex = 70;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskUzywania_Tak_Nie_P
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Location = new System.Drawing.Point(5659, 3);
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskUzywania_Tak_Nie_P";
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.TabIndex = 71;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskUzywania_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskUzywania_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Location = new System.Drawing.Point(5741, 3);
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P";
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.TabIndex = 72;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskWNP_Tak_Nie_P
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Location = new System.Drawing.Point(5830, 3);
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskWNP_Tak_Nie_P";
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.TabIndex = 73;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskWNP_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskWNP_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Location = new System.Drawing.Point(5892, 3);
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Name = "EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P";
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.TabIndex = 74;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_RokProd_Rok
            EdittableDokOper_KOP_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_RokProd_Rok.Location = new System.Drawing.Point(5984, 3);
            EdittableDokOper_KOP_RokProd_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_RokProd_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_RokProd_Rok.Name = "EdittableDokOper_KOP_RokProd_Rok";
            EdittableDokOper_KOP_RokProd_Rok.ReadOnly = true;
            EdittableDokOper_KOP_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDokOper_KOP_RokProd_Rok.TabIndex = 75;
            EdittableDokOper_KOP_RokProd_Rok.TabStop = true;
            EdittableDokOper_KOP_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_RokProd_Rok.Enter += new System.EventHandler(this.EdittableDokOper_KOP_RokProd_Rok_Enter);
            EdittableDokOper_KOP_RokProd_Rok.Validated += new System.EventHandler(this.EdittableDokOper_KOP_RokProd_Rok_Validated);
            // EdittableDokOper_KOP_MiesProd_Miesiac
            EdittableDokOper_KOP_MiesProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_MiesProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_MiesProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_MiesProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_MiesProd_Miesiac.Location = new System.Drawing.Point(6041, 3);
            EdittableDokOper_KOP_MiesProd_Miesiac.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_MiesProd_Miesiac.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_MiesProd_Miesiac.Name = "EdittableDokOper_KOP_MiesProd_Miesiac";
            EdittableDokOper_KOP_MiesProd_Miesiac.ReadOnly = true;
            EdittableDokOper_KOP_MiesProd_Miesiac.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_MiesProd_Miesiac.TabIndex = 76;
            EdittableDokOper_KOP_MiesProd_Miesiac.TabStop = true;
            EdittableDokOper_KOP_MiesProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_MiesProd_Miesiac.Enter += new System.EventHandler(this.EdittableDokOper_KOP_MiesProd_Miesiac_Enter);
            EdittableDokOper_KOP_MiesProd_Miesiac.Validated += new System.EventHandler(this.EdittableDokOper_KOP_MiesProd_Miesiac_Validated);
            // EdittableDokOper_KOP_NrFabr
            EdittableDokOper_KOP_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_NrFabr.Location = new System.Drawing.Point(6100, 3);
            EdittableDokOper_KOP_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            EdittableDokOper_KOP_NrFabr.Name = "EdittableDokOper_KOP_NrFabr";
            EdittableDokOper_KOP_NrFabr.ReadOnly = true;
            EdittableDokOper_KOP_NrFabr.Size = new System.Drawing.Size(145, 13);
            EdittableDokOper_KOP_NrFabr.TabIndex = 77;
            EdittableDokOper_KOP_NrFabr.TabStop = true;
            EdittableDokOper_KOP_NrFabr.Enter += new System.EventHandler(this.EdittableDokOper_KOP_NrFabr_Enter);
            EdittableDokOper_KOP_NrFabr.Validated += new System.EventHandler(this.EdittableDokOper_KOP_NrFabr_Validated);
            // EdittableDokOper_KOP_Tresc1
            EdittableDokOper_KOP_Tresc1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Tresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_Tresc1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Tresc1.Location = new System.Drawing.Point(6255, 3);
            EdittableDokOper_KOP_Tresc1.Mask = "XXXXXXXXXXXXXXXXXXXX";
            EdittableDokOper_KOP_Tresc1.Name = "EdittableDokOper_KOP_Tresc1";
            EdittableDokOper_KOP_Tresc1.ReadOnly = true;
            EdittableDokOper_KOP_Tresc1.Size = new System.Drawing.Size(145, 13);
            EdittableDokOper_KOP_Tresc1.TabIndex = 78;
            EdittableDokOper_KOP_Tresc1.TabStop = true;
            EdittableDokOper_KOP_Tresc1.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Tresc1_Enter);
            EdittableDokOper_KOP_Tresc1.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Tresc1_Validated);
            // EdittableDokOper_KOP_Tresc2
            EdittableDokOper_KOP_Tresc2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Tresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_Tresc2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Tresc2.Location = new System.Drawing.Point(6410, 3);
            EdittableDokOper_KOP_Tresc2.Mask = "XXXXXXXXXXXXXXXXXXXX";
            EdittableDokOper_KOP_Tresc2.Name = "EdittableDokOper_KOP_Tresc2";
            EdittableDokOper_KOP_Tresc2.ReadOnly = true;
            EdittableDokOper_KOP_Tresc2.Size = new System.Drawing.Size(145, 13);
            EdittableDokOper_KOP_Tresc2.TabIndex = 79;
            EdittableDokOper_KOP_Tresc2.TabStop = true;
            EdittableDokOper_KOP_Tresc2.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Tresc2_Enter);
            EdittableDokOper_KOP_Tresc2.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Tresc2_Validated);
            // EdittableDokOper_KOP_LpDz_Nr_kolejny
            EdittableDokOper_KOP_LpDz_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_LpDz_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Location = new System.Drawing.Point(6565, 3);
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Name = "EdittableDokOper_KOP_LpDz_Nr_kolejny";
            EdittableDokOper_KOP_LpDz_Nr_kolejny.ReadOnly = true;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
            EdittableDokOper_KOP_LpDz_Nr_kolejny.TabIndex = 80;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.TabStop = true;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Enter += new System.EventHandler(this.EdittableDokOper_KOP_LpDz_Nr_kolejny_Enter);
            EdittableDokOper_KOP_LpDz_Nr_kolejny.Validated += new System.EventHandler(this.EdittableDokOper_KOP_LpDz_Nr_kolejny_Validated);
            // EdittableDokOper_KOP_PartKRST
            EdittableDokOper_KOP_PartKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartKRST.Location = new System.Drawing.Point(6608, 3);
            EdittableDokOper_KOP_PartKRST.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartKRST.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartKRST.Name = "EdittableDokOper_KOP_PartKRST";
            EdittableDokOper_KOP_PartKRST.ReadOnly = true;
            EdittableDokOper_KOP_PartKRST.Size = new System.Drawing.Size(26, 13);
            EdittableDokOper_KOP_PartKRST.TabIndex = 81;
            EdittableDokOper_KOP_PartKRST.TabStop = true;
            EdittableDokOper_KOP_PartKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_PartKRST.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartKRST_Enter);
            EdittableDokOper_KOP_PartKRST.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartKRST_Validated);
            // EdittableDokOper_KOP_PartDSP
            EdittableDokOper_KOP_PartDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartDSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartDSP.Location = new System.Drawing.Point(6670, 3);
            EdittableDokOper_KOP_PartDSP.Mask = "UUUU";
            EdittableDokOper_KOP_PartDSP.Name = "EdittableDokOper_KOP_PartDSP";
            EdittableDokOper_KOP_PartDSP.ReadOnly = true;
            EdittableDokOper_KOP_PartDSP.Size = new System.Drawing.Size(38, 13);
            EdittableDokOper_KOP_PartDSP.TabIndex = 82;
            EdittableDokOper_KOP_PartDSP.TabStop = true;
            EdittableDokOper_KOP_PartDSP.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartDSP_Enter);
            EdittableDokOper_KOP_PartDSP.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartDSP_Validated);
            // EdittableDokOper_KOP_PartNrInw
            EdittableDokOper_KOP_PartNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartNrInw.Location = new System.Drawing.Point(6726, 3);
            EdittableDokOper_KOP_PartNrInw.Mask = "UUUUUUUUUU";
            EdittableDokOper_KOP_PartNrInw.Name = "EdittableDokOper_KOP_PartNrInw";
            EdittableDokOper_KOP_PartNrInw.ReadOnly = true;
            EdittableDokOper_KOP_PartNrInw.Size = new System.Drawing.Size(85, 13);
            EdittableDokOper_KOP_PartNrInw.TabIndex = 83;
            EdittableDokOper_KOP_PartNrInw.TabStop = true;
            EdittableDokOper_KOP_PartNrInw.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartNrInw_Enter);
            EdittableDokOper_KOP_PartNrInw.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartNrInw_Validated);
            // EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.HasPadding = true;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Location = new System.Drawing.Point(6821, 3);
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Name = "EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z";
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ReadOnly = true;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.TabIndex = 84;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.TabStop = true;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Enter);
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Validated);
            // EdittableDokOper_KOP_PartSyStan_Konto_anal_
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.HasPadding = true;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Location = new System.Drawing.Point(6886, 3);
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Maximum = new decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Name = "EdittableDokOper_KOP_PartSyStan_Konto_anal_";
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.ReadOnly = true;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.TabIndex = 85;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.TabStop = true;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartSyStan_Konto_anal__Enter);
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartSyStan_Konto_anal__Validated);
            // EdittableDokOper_KOP_PartSyMod_Konto_anal_
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.HasPadding = true;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Location = new System.Drawing.Point(6954, 3);
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Maximum = new decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Name = "EdittableDokOper_KOP_PartSyMod_Konto_anal_";
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.ReadOnly = true;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.TabIndex = 86;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.TabStop = true;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PartSyMod_Konto_anal__Enter);
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PartSyMod_Konto_anal__Validated);
            // EdittableDokOper_KOP_IloCzSklad
            EdittableDokOper_KOP_IloCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_IloCzSklad.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_IloCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_IloCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_IloCzSklad.Location = new System.Drawing.Point(7021, 3);
            EdittableDokOper_KOP_IloCzSklad.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_IloCzSklad.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_IloCzSklad.Name = "EdittableDokOper_KOP_IloCzSklad";
            EdittableDokOper_KOP_IloCzSklad.ReadOnly = true;
            EdittableDokOper_KOP_IloCzSklad.Size = new System.Drawing.Size(26, 13);
            EdittableDokOper_KOP_IloCzSklad.TabIndex = 87;
            EdittableDokOper_KOP_IloCzSklad.TabStop = true;
            EdittableDokOper_KOP_IloCzSklad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_IloCzSklad.Enter += new System.EventHandler(this.EdittableDokOper_KOP_IloCzSklad_Enter);
            EdittableDokOper_KOP_IloCzSklad.Validated += new System.EventHandler(this.EdittableDokOper_KOP_IloCzSklad_Validated);
            // EdittableDokOper_KOP_PrzeTran_Tak_Nie_P
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Location = new System.Drawing.Point(7086, 3);
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Name = "EdittableDokOper_KOP_PrzeTran_Tak_Nie_P";
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.TabIndex = 88;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_PrzeTran_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_PrzeTran_Tak_Nie_P_Validated);
            // EdittableDokOper_KOP_Koment_Tresc
            EdittableDokOper_KOP_Koment_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Koment_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Koment_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_Koment_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Koment_Tresc.Location = new System.Drawing.Point(7144, 3);
            EdittableDokOper_KOP_Koment_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableDokOper_KOP_Koment_Tresc.Name = "EdittableDokOper_KOP_Koment_Tresc";
            EdittableDokOper_KOP_Koment_Tresc.ReadOnly = true;
            EdittableDokOper_KOP_Koment_Tresc.Size = new System.Drawing.Size(215, 13);
            EdittableDokOper_KOP_Koment_Tresc.TabIndex = 89;
            EdittableDokOper_KOP_Koment_Tresc.TabStop = true;
            EdittableDokOper_KOP_Koment_Tresc.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Koment_Tresc_Enter);
            EdittableDokOper_KOP_Koment_Tresc.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Koment_Tresc_Validated);
            // EdittableDokOper_KOP_P1Ok
            EdittableDokOper_KOP_P1Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_P1Ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_P1Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_P1Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_P1Ok.Location = new System.Drawing.Point(7369, 3);
            EdittableDokOper_KOP_P1Ok.Mask = "X";
            EdittableDokOper_KOP_P1Ok.Name = "EdittableDokOper_KOP_P1Ok";
            EdittableDokOper_KOP_P1Ok.ReadOnly = true;
            EdittableDokOper_KOP_P1Ok.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_P1Ok.TabIndex = 90;
            EdittableDokOper_KOP_P1Ok.TabStop = true;
            EdittableDokOper_KOP_P1Ok.Enter += new System.EventHandler(this.EdittableDokOper_KOP_P1Ok_Enter);
            EdittableDokOper_KOP_P1Ok.Validated += new System.EventHandler(this.EdittableDokOper_KOP_P1Ok_Validated);
            // EdittableDokOper_KOP_P2Ok
            EdittableDokOper_KOP_P2Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_P2Ok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_P2Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_P2Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_P2Ok.Location = new System.Drawing.Point(7411, 3);
            EdittableDokOper_KOP_P2Ok.Mask = "X";
            EdittableDokOper_KOP_P2Ok.Name = "EdittableDokOper_KOP_P2Ok";
            EdittableDokOper_KOP_P2Ok.ReadOnly = true;
            EdittableDokOper_KOP_P2Ok.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_P2Ok.TabIndex = 91;
            EdittableDokOper_KOP_P2Ok.TabStop = true;
            EdittableDokOper_KOP_P2Ok.Enter += new System.EventHandler(this.EdittableDokOper_KOP_P2Ok_Enter);
            EdittableDokOper_KOP_P2Ok.Validated += new System.EventHandler(this.EdittableDokOper_KOP_P2Ok_Validated);
            // EdittableDokOper_KOP_RokDot_Rok
            EdittableDokOper_KOP_RokDot_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_RokDot_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_RokDot_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_RokDot_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_RokDot_Rok.Location = new System.Drawing.Point(7454, 3);
            EdittableDokOper_KOP_RokDot_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_RokDot_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_RokDot_Rok.Name = "EdittableDokOper_KOP_RokDot_Rok";
            EdittableDokOper_KOP_RokDot_Rok.ReadOnly = true;
            EdittableDokOper_KOP_RokDot_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDokOper_KOP_RokDot_Rok.TabIndex = 92;
            EdittableDokOper_KOP_RokDot_Rok.TabStop = true;
            EdittableDokOper_KOP_RokDot_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_RokDot_Rok.Enter += new System.EventHandler(this.EdittableDokOper_KOP_RokDot_Rok_Enter);
            EdittableDokOper_KOP_RokDot_Rok.Validated += new System.EventHandler(this.EdittableDokOper_KOP_RokDot_Rok_Validated);
            // EdittableDokOper_KOP_McDot_Miesiac
            EdittableDokOper_KOP_McDot_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_McDot_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_McDot_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_McDot_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_McDot_Miesiac.Location = new System.Drawing.Point(7506, 3);
            EdittableDokOper_KOP_McDot_Miesiac.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_McDot_Miesiac.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDokOper_KOP_McDot_Miesiac.Name = "EdittableDokOper_KOP_McDot_Miesiac";
            EdittableDokOper_KOP_McDot_Miesiac.ReadOnly = true;
            EdittableDokOper_KOP_McDot_Miesiac.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_McDot_Miesiac.TabIndex = 93;
            EdittableDokOper_KOP_McDot_Miesiac.TabStop = true;
            EdittableDokOper_KOP_McDot_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_McDot_Miesiac.Enter += new System.EventHandler(this.EdittableDokOper_KOP_McDot_Miesiac_Enter);
        }
    }
}
