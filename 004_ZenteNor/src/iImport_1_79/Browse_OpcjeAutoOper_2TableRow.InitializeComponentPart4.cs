/*
 * Lays out one wide row of read-only masked and numeric fields, hooks their Enter and Validated
 * handlers, then adds thin bordered labels as grid lines.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using RalsaDex;
    
    public partial class Browse_OpcjeAutoOper_2TableRow : System.Windows.Forms.UserControl
    {
        
        /// <summary>
        /// Each Maximum of {99999,0,0,131072} puts scale 2 in the top bits, so the percent fields
        /// cap at 999.99.
        /// </summary>
        private void InitializeComponentPart4()
        {
EdittableOpcjeAutoOper_2_StopaUstPod_2.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaUstPod_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaUstPod_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaUstPod_2.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.Location = new System.Drawing.Point(6345, 3);
EdittableOpcjeAutoOper_2_StopaUstPod_2.Mask = "[U][U]";
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.Name = "EdittableOpcjeAutoOper_2_StopaUstPod_2";
EdittableOpcjeAutoOper_2_StopaUstPod_2.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.Size = new System.Drawing.Size(32, 13);
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.TabIndex = 84;
EdittableOpcjeAutoOper_2_StopaUstPod_2.TabStop = true;
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaUstPod_2_Enter);
this.EdittableOpcjeAutoOper_2_StopaUstPod_2.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaUstPod_2_Validated);
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Location = new System.Drawing.Point(6432, 3);
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent";
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.TabIndex = 85;
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Location = new System.Drawing.Point(6512, 3);
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent";
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.TabIndex = 86;
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Location = new System.Drawing.Point(6592, 3);
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Mask = "X";
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P";
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.TabIndex = 87;
EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.TabStop = true;
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P_Enter);
this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P_Validated);
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Location = new System.Drawing.Point(6670, 3);
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent";
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.TabIndex = 88;
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent_Validated);
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Location = new System.Drawing.Point(6732, 3);
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent";
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.TabIndex = 89;
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Location = new System.Drawing.Point(6820, 3);
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent";
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.TabIndex = 90;
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Location = new System.Drawing.Point(6908, 3);
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Mask = "X";
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P";
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.TabIndex = 91;
EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.TabStop = true;
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P_Enter);
this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P_Validated);
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Location = new System.Drawing.Point(6994, 3);
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Name = "EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent";
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.TabIndex = 92;
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Location = new System.Drawing.Point(7065, 3);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.TabIndex = 93;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Location = new System.Drawing.Point(7176, 3);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.TabIndex = 94;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Location = new System.Drawing.Point(7288, 3);
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Mask = "X";
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P";
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.TabIndex = 95;
EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.TabStop = true;
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P_Validated);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Location = new System.Drawing.Point(7368, 3);
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.TabIndex = 96;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Location = new System.Drawing.Point(7461, 3);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.TabIndex = 97;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Location = new System.Drawing.Point(7580, 3);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.TabIndex = 98;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent_Validated);
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Location = new System.Drawing.Point(7699, 3);
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Mask = "X";
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P";
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.TabIndex = 99;
EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.TabStop = true;
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P_Validated);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.DecimalPlaces = 2;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Location = new System.Drawing.Point(7786, 3);
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Maximum = new System.Decimal(new int[] {
99999,
0,
0,
131072});
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Name = "EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent";
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.ReadOnly = true;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Size = new System.Drawing.Size(42, 13);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.TabIndex = 100;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.TabStop = true;
EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent_Enter);
this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent_Validated);
this.borderLabelTop = new System.Windows.Forms.Label();
this.borderLabelTop.Name = "borderLabelTop";
this.borderLabelTop.Text = "";
this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
this.borderLabelTop.Size = new System.Drawing.Size(7905, 2);
this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabelTop);
this.borderLabelBottom = new System.Windows.Forms.Label();
this.borderLabelBottom.Name = "borderLabelBottom";
this.borderLabelBottom.Text = "";
this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
this.borderLabelBottom.Size = new System.Drawing.Size(7905, 2);
this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabelBottom);
this.borderLabel201 = new System.Windows.Forms.Label();
this.borderLabel201.Name = "borderLabel201";
this.borderLabel201.AutoSize = false;
this.borderLabel201.Text = "";
this.borderLabel201.Location = new System.Drawing.Point(0, 0);
this.borderLabel201.Size = new System.Drawing.Size(2, 20);
this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel201);
this.borderLabel202 = new System.Windows.Forms.Label();
this.borderLabel202.Name = "borderLabel202";
this.borderLabel202.AutoSize = false;
this.borderLabel202.Text = "";
this.borderLabel202.Location = new System.Drawing.Point(42, 0);
this.borderLabel202.Size = new System.Drawing.Size(2, 20);
this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel202);
this.borderLabel203 = new System.Windows.Forms.Label();
this.borderLabel203.Name = "borderLabel203";
this.borderLabel203.AutoSize = false;
this.borderLabel203.Text = "";
this.borderLabel203.Location = new System.Drawing.Point(80, 0);
this.borderLabel203.Size = new System.Drawing.Size(2, 20);
this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel203);
this.borderLabel204 = new System.Windows.Forms.Label();
this.borderLabel204.Name = "borderLabel204";
this.borderLabel204.AutoSize = false;
this.borderLabel204.Text = "";
this.borderLabel204.Location = new System.Drawing.Point(130, 0);
this.borderLabel204.Size = new System.Drawing.Size(2, 20);
this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel204);
this.borderLabel205 = new System.Windows.Forms.Label();
this.borderLabel205.Name = "borderLabel205";
this.borderLabel205.AutoSize = false;
this.borderLabel205.Text = "";
this.borderLabel205.Location = new System.Drawing.Point(159, 0);
this.borderLabel205.Size = new System.Drawing.Size(2, 20);
this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel205);
this.borderLabel206 = new System.Windows.Forms.Label();
this.borderLabel206.Name = "borderLabel206";
this.borderLabel206.AutoSize = false;
this.borderLabel206.Text = "";
this.borderLabel206.Location = new System.Drawing.Point(200, 0);
this.borderLabel206.Size = new System.Drawing.Size(2, 20);
this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel206);
this.borderLabel207 = new System.Windows.Forms.Label();
this.borderLabel207.Name = "borderLabel207";
this.borderLabel207.AutoSize = false;
this.borderLabel207.Text = "";
this.borderLabel207.Location = new System.Drawing.Point(264, 0);
this.borderLabel207.Size = new System.Drawing.Size(2, 20);
this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel207);
this.borderLabel208 = new System.Windows.Forms.Label();
this.borderLabel208.Name = "borderLabel208";
this.borderLabel208.AutoSize = false;
this.borderLabel208.Text = "";
this.borderLabel208.Location = new System.Drawing.Point(320, 0);
this.borderLabel208.Size = new System.Drawing.Size(2, 20);
this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel208);
this.borderLabel209 = new System.Windows.Forms.Label();
this.borderLabel209.Name = "borderLabel209";
this.borderLabel209.AutoSize = false;
this.borderLabel209.Text = "";
this.borderLabel209.Location = new System.Drawing.Point(376, 0);
this.borderLabel209.Size = new System.Drawing.Size(2, 20);
this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel209);
this.borderLabel210 = new System.Windows.Forms.Label();
this.borderLabel210.Name = "borderLabel210";
this.borderLabel210.AutoSize = false;
this.borderLabel210.Text = "";
this.borderLabel210.Location = new System.Drawing.Point(434, 0);
this.borderLabel210.Size = new System.Drawing.Size(2, 20);
this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel210);
this.borderLabel211 = new System.Windows.Forms.Label();
this.borderLabel211.Name = "borderLabel211";
this.borderLabel211.AutoSize = false;
this.borderLabel211.Text = "";
this.borderLabel211.Location = new System.Drawing.Point(491, 0);
this.borderLabel211.Size = new System.Drawing.Size(2, 20);
this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel211);
this.borderLabel212 = new System.Windows.Forms.Label();
this.borderLabel212.Name = "borderLabel212";
this.borderLabel212.AutoSize = false;
this.borderLabel212.Text = "";
this.borderLabel212.Location = new System.Drawing.Point(569, 0);
this.borderLabel212.Size = new System.Drawing.Size(2, 20);
this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel212);
this.borderLabel213 = new System.Windows.Forms.Label();
this.borderLabel213.Name = "borderLabel213";
this.borderLabel213.AutoSize = false;
this.borderLabel213.Text = "";
this.borderLabel213.Location = new System.Drawing.Point(646, 0);
this.borderLabel213.Size = new System.Drawing.Size(2, 20);
this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel213);
this.borderLabel214 = new System.Windows.Forms.Label();
this.borderLabel214.Name = "borderLabel214";
this.borderLabel214.AutoSize = false;
this.borderLabel214.Text = "";
this.borderLabel214.Location = new System.Drawing.Point(734, 0);
this.borderLabel214.Size = new System.Drawing.Size(2, 20);
this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel214);
this.borderLabel215 = new System.Windows.Forms.Label();
this.borderLabel215.Name = "borderLabel215";
this.borderLabel215.AutoSize = false;
this.borderLabel215.Text = "";
this.borderLabel215.Location = new System.Drawing.Point(821, 0);
this.borderLabel215.Size = new System.Drawing.Size(2, 20);
this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel215);
this.borderLabel216 = new System.Windows.Forms.Label();
this.borderLabel216.Name = "borderLabel216";
this.borderLabel216.AutoSize = false;
this.borderLabel216.Text = "";
this.borderLabel216.Location = new System.Drawing.Point(976, 0);
this.borderLabel216.Size = new System.Drawing.Size(2, 20);
this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel216);
this.borderLabel217 = new System.Windows.Forms.Label();
this.borderLabel217.Name = "borderLabel217";
this.borderLabel217.AutoSize = false;
this.borderLabel217.Text = "";
this.borderLabel217.Location = new System.Drawing.Point(1131, 0);
this.borderLabel217.Size = new System.Drawing.Size(2, 20);
this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel217);
this.borderLabel218 = new System.Windows.Forms.Label();
this.borderLabel218.Name = "borderLabel218";
this.borderLabel218.AutoSize = false;
this.borderLabel218.Text = "";
this.borderLabel218.Location = new System.Drawing.Point(1201, 0);
this.borderLabel218.Size = new System.Drawing.Size(2, 20);
this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel218);
this.borderLabel219 = new System.Windows.Forms.Label();
this.borderLabel219.Name = "borderLabel219";
this.borderLabel219.AutoSize = false;
this.borderLabel219.Text = "";
this.borderLabel219.Location = new System.Drawing.Point(1271, 0);
this.borderLabel219.Size = new System.Drawing.Size(2, 20);
this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel219);
this.borderLabel220 = new System.Windows.Forms.Label();
this.borderLabel220.Name = "borderLabel220";
this.borderLabel220.AutoSize = false;
this.borderLabel220.Text = "";
this.borderLabel220.Location = new System.Drawing.Point(1324, 0);
this.borderLabel220.Size = new System.Drawing.Size(2, 20);
this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel220);
this.borderLabel221 = new System.Windows.Forms.Label();
this.borderLabel221.Name = "borderLabel221";
this.borderLabel221.AutoSize = false;
this.borderLabel221.Text = "";
this.borderLabel221.Location = new System.Drawing.Point(1371, 0);
this.borderLabel221.Size = new System.Drawing.Size(2, 20);
this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel221);
this.borderLabel222 = new System.Windows.Forms.Label();
this.borderLabel222.Name = "borderLabel222";
this.borderLabel222.AutoSize = false;
this.borderLabel222.Text = "";
this.borderLabel222.Location = new System.Drawing.Point(1466, 0);
this.borderLabel222.Size = new System.Drawing.Size(2, 20);
this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel222);
this.borderLabel223 = new System.Windows.Forms.Label();
this.borderLabel223.Name = "borderLabel223";
this.borderLabel223.AutoSize = false;
this.borderLabel223.Text = "";
this.borderLabel223.Location = new System.Drawing.Point(1561, 0);
this.borderLabel223.Size = new System.Drawing.Size(2, 20);
this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel223);
this.borderLabel224 = new System.Windows.Forms.Label();
this.borderLabel224.Name = "borderLabel224";
this.borderLabel224.AutoSize = false;
this.borderLabel224.Text = "";
this.borderLabel224.Location = new System.Drawing.Point(1656, 0);
this.borderLabel224.Size = new System.Drawing.Size(2, 20);
this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel224);
this.borderLabel225 = new System.Windows.Forms.Label();
this.borderLabel225.Name = "borderLabel225";
this.borderLabel225.AutoSize = false;
this.borderLabel225.Text = "";
this.borderLabel225.Location = new System.Drawing.Point(1729, 0);
this.borderLabel225.Size = new System.Drawing.Size(2, 20);
this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel225);
this.borderLabel226 = new System.Windows.Forms.Label();
this.borderLabel226.Name = "borderLabel226";
this.borderLabel226.AutoSize = false;
this.borderLabel226.Text = "";
this.borderLabel226.Location = new System.Drawing.Point(1801, 0);
this.borderLabel226.Size = new System.Drawing.Size(2, 20);
this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel226);
this.borderLabel227 = new System.Windows.Forms.Label();
this.borderLabel227.Name = "borderLabel227";
this.borderLabel227.AutoSize = false;
this.borderLabel227.Text = "";
this.borderLabel227.Location = new System.Drawing.Point(1871, 0);
this.borderLabel227.Size = new System.Drawing.Size(2, 20);
this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel227);
this.borderLabel228 = new System.Windows.Forms.Label();
this.borderLabel228.Name = "borderLabel228";
this.borderLabel228.AutoSize = false;
this.borderLabel228.Text = "";
this.borderLabel228.Location = new System.Drawing.Point(1926, 0);
this.borderLabel228.Size = new System.Drawing.Size(2, 20);
this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(this.borderLabel228);
this.borderLabel229 = new System.Windows.Forms.Label();
this.borderLabel229.Name = "borderLabel229";
this.borderLabel229.AutoSize = false;
this.borderLabel229.Text = "";
this.borderLabel229.Location = new System.Drawing.Point(2001, 0);
this.borderLabel229.Size = new System.Drawing.Size(2, 20);
        }
    }
}
