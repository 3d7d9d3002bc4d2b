/*
 * Configures the remaining controls and event handlers, adds all controls to the form, and sets
 * the form's window properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form , IP_Edycja_Zmiany_odpisu_DOK 
	{
		/// <summary>
		/// Both percent editors cap at 999.99, since decimal bits {99999,0,0,131072} mean 99999
		/// with scale 2.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.Editv_StopaBil_Pref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Editv_StopaBil_Pref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_StopaBil_Pref_S_Procent.Location = new System.Drawing.Point(432, 504);
			this.Editv_StopaBil_Pref_S_Procent.Maximum = new decimal(new int[] {
																							99999,
																							0,
																							0,
																							131072});
			this.Editv_StopaBil_Pref_S_Procent.Minimum = new decimal(new int[] {
																							0,
																							0,
																							0,
																							0});
			this.Editv_StopaBil_Pref_S_Procent.Name = "Editv_StopaBil_Pref_S_Procent";
			this.Editv_StopaBil_Pref_S_Procent.Size = new System.Drawing.Size(59, 20);
			this.Editv_StopaBil_Pref_S_Procent.TabIndex = 516;
			this.Editv_StopaBil_Pref_S_Procent.TabStop = true;
			this.Editv_StopaBil_Pref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_StopaBil_Pref_S_Procent.Visible = false;
			this.Editv_StopaBil_Pref_S_Procent.Enter += new System.EventHandler(this.Editv_StopaBil_Pref_S_Procent_Enter);
			this.Editv_StopaBil_Pref_S_Procent.Validated += new System.EventHandler(this.Editv_StopaBil_Pref_S_Procent_Validated);
			
			this.Editv_StopaPod_Pref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_StopaPod_Pref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_StopaPod_Pref_S_Procent.DecimalPlaces = 2;
			this.Editv_StopaPod_Pref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Editv_StopaPod_Pref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_StopaPod_Pref_S_Procent.Location = new System.Drawing.Point(562, 504);
			this.Editv_StopaPod_Pref_S_Procent.Maximum = new decimal(new int[] {
																							  99999,
																							  0,
																							  0,
																							  131072});
			this.Editv_StopaPod_Pref_S_Procent.Minimum = new decimal(new int[] {
																							  0,
																							  0,
																							  0,
																							  0});
			this.Editv_StopaPod_Pref_S_Procent.Name = "Editv_StopaPod_Pref_S_Procent";
			this.Editv_StopaPod_Pref_S_Procent.Size = new System.Drawing.Size(59, 20);
			this.Editv_StopaPod_Pref_S_Procent.TabIndex = 519;
			this.Editv_StopaPod_Pref_S_Procent.TabStop = true;
			this.Editv_StopaPod_Pref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_StopaPod_Pref_S_Procent.Visible = false;
			this.Editv_StopaPod_Pref_S_Procent.Enter += new System.EventHandler(this.Editv_StopaPod_Pref_S_Procent_Enter);
			this.Editv_StopaPod_Pref_S_Procent.Validated += new System.EventHandler(this.Editv_StopaPod_Pref_S_Procent_Validated);
			
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(178, 52);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(22, 20);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			
			this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(310, 102);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(22, 20);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			
			this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(560, 102);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(22, 20);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
			
			this.Button__3.BackColor = System.Drawing.SystemColors.Control;
			
			this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__3.Location = new System.Drawing.Point(180, 104);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(22, 20);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enabled = false;
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(218, 348);
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P";
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabIndex = 100;
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Text = null;
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter);
			this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated);
			
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enabled = false;
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(322, 348);
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P";
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabIndex = 101;
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Text = null;
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter);
			this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(432, 348);
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.TabIndex = 241;
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(562, 348);
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.TabIndex = 243;
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P_Validated);
			
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Enabled = false;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(218, 426);
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P";
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.TabIndex = 106;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Text = null;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Visible = false;
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_Enter);
			this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(432, 426);
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.TabIndex = 291;
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Visible = false;
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P_Validated);
			
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enabled = false;
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(218, 465);
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P";
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.TabIndex = 111;
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Text = null;
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Enter);
			this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Validated);
			
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enabled = false;
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(322, 465);
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P";
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.TabIndex = 112;
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Text = null;
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Enter);
			this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(432, 465);
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.TabIndex = 333;
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Location = new System.Drawing.Point(432, 465);
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.TabIndex = 343;
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(562, 465);
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.TabIndex = 336;
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P_Validated);
			
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Location = new System.Drawing.Point(562, 465);
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Name = "CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P";
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.TabIndex = 348;
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Text = null;
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_CheckedChanged);
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_Enter);
			this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P_Validated);
			
			this.ButtonF3_Usun.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonF3_Usun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonF3_Usun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF3_Usun.Location = new System.Drawing.Point(28, 540);
			this.ButtonF3_Usun.Name = "ButtonF3_Usun";
			this.ButtonF3_Usun.Size = new System.Drawing.Size(62, 26);
			this.ButtonF3_Usun.TabIndex = 0;
			this.ButtonF3_Usun.TabStop = false;
			this.ButtonF3_Usun.Text = "F3 Usuń";
			this.ButtonF3_Usun.Click += new System.EventHandler(this.ButtonF3_Usun_Click);
			
			this.ButtonF4_WartosciOdpis.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonF4_WartosciOdpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonF4_WartosciOdpis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF4_WartosciOdpis.Location = new System.Drawing.Point(108, 540);
			this.ButtonF4_WartosciOdpis.Name = "ButtonF4_WartosciOdpis";
			this.ButtonF4_WartosciOdpis.Size = new System.Drawing.Size(128, 26);
			this.ButtonF4_WartosciOdpis.TabIndex = 0;
			this.ButtonF4_WartosciOdpis.TabStop = false;
			this.ButtonF4_WartosciOdpis.Text = "F4 Wartości/Odpis";
			this.ButtonF4_WartosciOdpis.Click += new System.EventHandler(this.ButtonF4_WartosciOdpis_Click);
			
			this.ButtonF7_Opis.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonF7_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonF7_Opis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF7_Opis.Location = new System.Drawing.Point(252, 540);
			this.ButtonF7_Opis.Name = "ButtonF7_Opis";
			this.ButtonF7_Opis.Size = new System.Drawing.Size(60, 26);
			this.ButtonF7_Opis.TabIndex = 0;
			this.ButtonF7_Opis.TabStop = false;
			this.ButtonF7_Opis.Text = "F7 Opis";
			this.ButtonF7_Opis.Click += new System.EventHandler(this.ButtonF7_Opis_Click);
			
			this.ButtonF8_Konta_MPK.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonF8_Konta_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonF8_Konta_MPK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF8_Konta_MPK.Location = new System.Drawing.Point(328, 540);
			this.ButtonF8_Konta_MPK.Name = "ButtonF8_Konta_MPK";
			this.ButtonF8_Konta_MPK.Size = new System.Drawing.Size(98, 26);
			this.ButtonF8_Konta_MPK.TabIndex = 0;
			this.ButtonF8_Konta_MPK.TabStop = false;
			this.ButtonF8_Konta_MPK.Text = "F8 Konta MPK";
			this.ButtonF8_Konta_MPK.Click += new System.EventHandler(this.ButtonF8_Konta_MPK_Click);
			
			this.ButtonDruk_dokum_.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonDruk_dokum_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonDruk_dokum_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonDruk_dokum_.Location = new System.Drawing.Point(442, 540);
			this.ButtonDruk_dokum_.Name = "ButtonDruk_dokum_";
			this.ButtonDruk_dokum_.Size = new System.Drawing.Size(110, 26);
			this.ButtonDruk_dokum_.TabIndex = 647;
			this.ButtonDruk_dokum_.Text = "&Druk dokum.";
			this.ButtonDruk_dokum_.Click += new System.EventHandler(this.ButtonDruk_dokum__Click);
			this.ButtonDruk_dokum_.Enter += new System.EventHandler(this.ButtonDruk_dokum__Enter);
			this.ButtonDruk_dokum_.Validated += new System.EventHandler(this.ButtonDruk_dokum__Validated);
			
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(682, 540);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(60, 26);
			this.ButtonO_K_.TabIndex = 648;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(752, 540);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(59, 26);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 651;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(821, 587);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.ButtonDruk_dokum_);
			this.Controls.Add(this.ButtonF8_Konta_MPK);
			this.Controls.Add(this.ButtonF7_Opis);
			this.Controls.Add(this.ButtonF4_WartosciOdpis);
			this.Controls.Add(this.ButtonF3_Usun);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.Editv_StopaPod_Pref_S_Procent);
			this.Controls.Add(this.Editv_StopaBil_Pref_S_Procent);
			this.Controls.Add(this.Editv_RokPref_Rok);
			this.Controls.Add(this.Editv_McPref_Miesiac);
			this.Controls.Add(this.EditEmpty_Name_16);
			this.Controls.Add(this.EditEmpty_Name_15);
			this.Controls.Add(this.EdittableINFODOKLink116_AmPodKor);
			this.Controls.Add(this.EdittableINFODOKLink116_AmBilKor);
			this.Controls.Add(this.EdittableDokOper_KOP_AmPodKor);
			this.Controls.Add(this.EdittableDokOper_KOP_AmBilKor);
			this.Controls.Add(this.LabelKorekta_w_mies_wprow_Plus_);
			this.Controls.Add(this.LabelEmpty_Name_6);
			this.Controls.Add(this.LabelEmpty_Name_5);
			this.Controls.Add(this.LabelBlokada_nal_Odpis_b_mies_);
			this.Controls.Add(this.EdittableINFODOKLink116_OdpisPod);
			this.Controls.Add(this.EdittableINFODOKLink116_OdpisBil);
			this.Controls.Add(this.EdittableDokOper_KOP_OdpisPod);
			this.Controls.Add(this.EdittableDokOper_KOP_OdpisBil);
			this.Controls.Add(this.LabelOdpis_mies_potencjalny);
			this.Controls.Add(this.Editv_12);
			this.Controls.Add(this.Editv_11);
			this.Controls.Add(this.Editv_10);
			this.Controls.Add(this.Editv_09);
			this.Controls.Add(this.Editv_08);
			this.Controls.Add(this.Editv_07);
			this.Controls.Add(this.Editv_06);
			this.Controls.Add(this.Editv_05);
			this.Controls.Add(this.Editv_04);
			this.Controls.Add(this.Editv_03);
			this.Controls.Add(this.Editv_02);
			this.Controls.Add(this.Editv_01);
			this.Controls.Add(this.EditEmpty_Name_14);
			this.Controls.Add(this.EdittableDokOper_KOP_MiesSezon);
			this.Controls.Add(this.Editv_ilomiessez);
			this.Controls.Add(this.EditEmpty_Name_13);
			this.Controls.Add(this.EditEmpty_Name_12);
			this.Controls.Add(this.EditEmpty_Name_11);
			this.Controls.Add(this.EditEmpty_Name_10);
			this.Controls.Add(this.EditEmpty_Name_9);
			this.Controls.Add(this.EditEmpty_Name_8);
			this.Controls.Add(this.EdittableINFODOKLink116_WspPodwPod);
			this.Controls.Add(this.EdittableINFODOKLink116_WspPodwBil);
			this.Controls.Add(this.EdittableDokOper_KOP_WspPodwPod);
			this.Controls.Add(this.EdittableDokOper_KOP_WspPodwBil);
			this.Controls.Add(this.EditEmpty_Name_7);
			this.Controls.Add(this.EdittableINFODOKLink116_StopaPod);
			this.Controls.Add(this.EdittableINFODOKLink116_StopaBil);
			this.Controls.Add(this.EdittableDokOper_KOP_StopaPod);
			this.Controls.Add(this.EdittableDokOper_KOP_StopaBil);
			this.Controls.Add(this.EditEmpty_Name_6);
			this.Controls.Add(this.EditEmpty_Name_5);
			this.Controls.Add(this.EdittableINFODOKLink116_MetodaPod);
			this.Controls.Add(this.EdittableINFODOKLink116_MetodaBil);
			this.Controls.Add(this.EdittableDokOper_KOP_MetodaPod);
			this.Controls.Add(this.EdittableDokOper_KOP_MetodaBil);
			this.Controls.Add(this.EditEmpty_Name_4);
			this.Controls.Add(this.LineEmpty_Name_3);
			this.Controls.Add(this.LabelPodatkowy_1);
			this.Controls.Add(this.LabelBilansowy_1);
			this.Controls.Add(this.LabelPodatkowy);
			this.Controls.Add(this.LabelBilansowy);
			this.Controls.Add(this.LineEmpty_Name_2);
			this.Controls.Add(this.LineEmpty_Name_1);
			this.Controls.Add(this.LineEmpty_Name);
			this.Controls.Add(this.EdittableINFODOKLink116_WspSkupNkup);
			this.Controls.Add(this.EdittableDokOper_KOP_WspSkupNkup);
			this.Controls.Add(this.LabelWsp_podz_am_pod_SKUP_i_NKUP);
			this.Controls.Add(this.EdittableINFODOKLink116_RachBilPod);
			this.Controls.Add(this.EdittableINFODOKLink116_LiczUmAm);
			this.Controls.Add(this.EdittableDokOper_KOP_RachBilPod);
			this.Controls.Add(this.EdittableDokOper_KOP_LiczUmAm);
			this.Controls.Add(this.LabelWsk_um_am_Rach_bil_pod_);
			this.Controls.Add(this.LabelEmpty_Name_4);
			this.Controls.Add(this.EdittableINFODOKLink116_NrInw);
			this.Controls.Add(this.LabelEmpty_Name_3);
			this.Controls.Add(this.EdittableINFODOKLink116_DSP);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.EdittableINFODOKLink116_KRST);
			this.Controls.Add(this.EditEmpty_Name_3);
			this.Controls.Add(this.EditEmpty_Name_2);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.LabelKRST_DSP_Nr_inwetarzowy);
			this.Controls.Add(this.GroupBoxNowy);
			this.Controls.Add(this.GroupBoxStary);
			this.Controls.Add(this.GroupBoxParametr_zmieniany);
			this.Controls.Add(this.EdittableDokOper_KOP_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.EdittableDokOper_KOP_Tresc2);
			this.Controls.Add(this.EdittableDokOper_KOP_Tresc1);
			this.Controls.Add(this.LabelTresc);
			this.Controls.Add(this.EdittableDokOper_KOP_NrInw);
			this.Controls.Add(this.LabelNr_inw_);
			this.Controls.Add(this.EdittableDokOper_KOP_DSP);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.EdittableDokOper_KOP_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.EdittableDokOper_KOP_DzWyst);
			this.Controls.Add(this.LabelData_wystaw_);
			this.Controls.Add(this.EditPAR_Nr_NR_dokumentu);
			this.Controls.Add(this.LabelNr_dokumentu);
			this.Controls.Add(this.EdittableSOperacjiLink576_NaOper_nazwa_1);
			this.Controls.Add(this.EdittableAMSlDokLink568_GrDok);
			this.Controls.Add(this.EdittableAMSlDokLink568_NaDok);
			this.Controls.Add(this.EditPAR_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.LabelSymb_dokumentu);
			this.Controls.Add(this.Labelr__1);
			this.Controls.Add(this.EditPAR_Rok_Dot_Rok);
			this.Controls.Add(this.EditPAR_M_c_Dot_Miesiac);
			this.Controls.Add(this.LabelDotyczy_miesiaca);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditPAR_Rok_Wpr_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.Editv_nazwa_mca_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditPAR_M_c_Wpr_Miesiac);
			this.Controls.Add(this.LabelMiesiac_wprow_);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(35, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "P_Edycja_Zmiany_odpisu_DOK";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Click += new System.EventHandler(this.P_Edycja_Zmiany_odpisu_DOK_Click);
			this.Shown += new System.EventHandler(this.P_Edycja_Zmiany_odpisu_DOK_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
