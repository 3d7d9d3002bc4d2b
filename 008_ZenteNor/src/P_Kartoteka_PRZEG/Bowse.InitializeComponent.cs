/*
 * Lays out the form: two read-only header lines, the table, function buttons and two off-screen
 * cursor controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor;

namespace ZenteNor.P_Kartoteka_PRZEG
{
	public partial class Bowse : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.Editparent_v_naglowek = new TextEditor();
			this.TableBowse = new BowseTable();
			this.Editparent_v_naglowek_TXT = new TextEditor();
			this.Button_ = new WideButton();
			this.Button__1 = new WideButton();
			this.ButtonTAB_Mies_ = new WideButton();
			this.ButtonF5_Definicja = new WideButton();
			this.ButtonF6_Druk = new WideButton();
			this.ButtonF7_Opis = new WideButton();
			this.ButtonF8_Konta = new WideButton();
			this.ButtonF9_Klucz = new WideButton();
			this.ButtonSF7_Szukaj = new WideButton();
			this.ButtonF3_filtr = new WideButton();
			this.ButtonPobierz = new WideButton();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// Editparent_v_naglowek
			// 
			this.Editparent_v_naglowek.BackColor = SystemColors.ButtonFace;
			this.Editparent_v_naglowek.Border3DStyle = Border3DStyle.SunkenOuter;
			this.Editparent_v_naglowek.Enabled = false;
			this.Editparent_v_naglowek.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			this.Editparent_v_naglowek.ForeColor = SystemColors.WindowText;
			this.Editparent_v_naglowek.Location = new Point(35, 13);
			this.Editparent_v_naglowek.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editparent_v_naglowek.Name = "Editparent_v_naglowek";
			this.Editparent_v_naglowek.ReadOnly = true;
			this.Editparent_v_naglowek.Size = new Size(568, 15);
			this.Editparent_v_naglowek.TabStop = false;
			this.Editparent_v_naglowek.TextAlign = ContentAlignment.MiddleCenter;
			this.Editparent_v_naglowek.Enter += new System.EventHandler(this.Editparent_v_naglowek_Enter);
			this.Editparent_v_naglowek.Validated += new System.EventHandler(this.Editparent_v_naglowek_Validated);
			// 
			// TableBowse
			// 
			this.TableBowse.BackColor = SystemColors.ButtonFace;
			this.TableBowse.BorderStyle = BorderStyle.Fixed3D;
			this.TableBowse.ForeColor = SystemColors.WindowText;
			this.TableBowse.Location = new Point(10, 39);
			this.TableBowse.Name = "TableBowse";
			this.TableBowse.Size = new Size(731, 299);
			// 
			// Editparent_v_naglowek_TXT
			// 
			this.Editparent_v_naglowek_TXT.BackColor = SystemColors.ButtonFace;
			this.Editparent_v_naglowek_TXT.Border3DStyle = Border3DStyle.Flat;
			this.Editparent_v_naglowek_TXT.Enabled = false;
			this.Editparent_v_naglowek_TXT.Font = new Font("Courier New", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
			this.Editparent_v_naglowek_TXT.ForeColor = SystemColors.WindowText;
			this.Editparent_v_naglowek_TXT.Location = new Point(145, 42);
			this.Editparent_v_naglowek_TXT.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editparent_v_naglowek_TXT.Name = "Editparent_v_naglowek_TXT";
			this.Editparent_v_naglowek_TXT.ReadOnly = true;
			this.Editparent_v_naglowek_TXT.Size = new Size(580, 13);
			this.Editparent_v_naglowek_TXT.TabStop = false;
			this.Editparent_v_naglowek_TXT.Enter += new System.EventHandler(this.Editparent_v_naglowek_TXT_Enter);
			this.Editparent_v_naglowek_TXT.Validated += new System.EventHandler(this.Editparent_v_naglowek_TXT_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = SystemColors.Control;
			this.Button_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.Button_.ForeColor = SystemColors.ControlText;
			this.Button_.Location = new Point(10, 351);
			this.Button_.Name = "Button_";
			this.Button_.Size = new Size(35, 23);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "<--";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			// 
			// Button__1
			// 
			this.Button__1.BackColor = SystemColors.Control;
			this.Button__1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.Button__1.ForeColor = SystemColors.ControlText;
			this.Button__1.Location = new Point(50, 351);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new Size(35, 23);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "-->";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			// 
			// ButtonTAB_Mies_
			// 
			this.ButtonTAB_Mies_.BackColor = SystemColors.Control;
			this.ButtonTAB_Mies_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonTAB_Mies_.ForeColor = SystemColors.ControlText;
			this.ButtonTAB_Mies_.Location = new Point(90, 351);
			this.ButtonTAB_Mies_.Name = "ButtonTAB_Mies_";
			this.ButtonTAB_Mies_.Size = new Size(65, 23);
			this.ButtonTAB_Mies_.TabIndex = 0;
			this.ButtonTAB_Mies_.TabStop = false;
			this.ButtonTAB_Mies_.Text = "TAB Mies.";
			this.ButtonTAB_Mies_.Click += new System.EventHandler(this.ButtonTAB_Mies__Click);
			// 
			// ButtonF5_Definicja
			// 
			this.ButtonF5_Definicja.BackColor = SystemColors.Control;
			this.ButtonF5_Definicja.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF5_Definicja.ForeColor = SystemColors.ControlText;
			this.ButtonF5_Definicja.Location = new Point(160, 351);
			this.ButtonF5_Definicja.Name = "ButtonF5_Definicja";
			this.ButtonF5_Definicja.Size = new Size(75, 23);
			this.ButtonF5_Definicja.TabIndex = 0;
			this.ButtonF5_Definicja.TabStop = false;
			this.ButtonF5_Definicja.Text = "F5 Definicja";
			this.ButtonF5_Definicja.Click += new System.EventHandler(this.ButtonF5_Definicja_Click);
			// 
			// ButtonF6_Druk
			// 
			this.ButtonF6_Druk.BackColor = SystemColors.Control;
			this.ButtonF6_Druk.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF6_Druk.ForeColor = SystemColors.ControlText;
			this.ButtonF6_Druk.Location = new Point(240, 351);
			this.ButtonF6_Druk.Name = "ButtonF6_Druk";
			this.ButtonF6_Druk.Size = new Size(65, 23);
			this.ButtonF6_Druk.TabIndex = 0;
			this.ButtonF6_Druk.TabStop = false;
			this.ButtonF6_Druk.Text = "F6 Druk";
			this.ButtonF6_Druk.Click += new System.EventHandler(this.ButtonF6_Druk_Click);
			// 
			// ButtonF7_Opis
			// 
			this.ButtonF7_Opis.BackColor = SystemColors.Control;
			this.ButtonF7_Opis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF7_Opis.ForeColor = SystemColors.ControlText;
			this.ButtonF7_Opis.Location = new Point(310, 351);
			this.ButtonF7_Opis.Name = "ButtonF7_Opis";
			this.ButtonF7_Opis.Size = new Size(75, 23);
			this.ButtonF7_Opis.TabIndex = 0;
			this.ButtonF7_Opis.TabStop = false;
			this.ButtonF7_Opis.Text = "F7 Opis";
			this.ButtonF7_Opis.Click += new System.EventHandler(this.ButtonF7_Opis_Click);
			// 
			// ButtonF8_Konta
			// 
			this.ButtonF8_Konta.BackColor = SystemColors.Control;
			this.ButtonF8_Konta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF8_Konta.ForeColor = SystemColors.ControlText;
			this.ButtonF8_Konta.Location = new Point(390, 351);
			this.ButtonF8_Konta.Name = "ButtonF8_Konta";
			this.ButtonF8_Konta.Size = new Size(65, 23);
			this.ButtonF8_Konta.TabIndex = 0;
			this.ButtonF8_Konta.TabStop = false;
			this.ButtonF8_Konta.Text = "F8 Konta";
			this.ButtonF8_Konta.Click += new System.EventHandler(this.ButtonF8_Konta_Click);
			// 
			// ButtonF9_Klucz
			// 
			this.ButtonF9_Klucz.BackColor = SystemColors.Control;
			this.ButtonF9_Klucz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF9_Klucz.ForeColor = SystemColors.ControlText;
			this.ButtonF9_Klucz.Location = new Point(460, 351);
			this.ButtonF9_Klucz.Name = "ButtonF9_Klucz";
			this.ButtonF9_Klucz.Size = new Size(60, 23);
			this.ButtonF9_Klucz.TabIndex = 0;
			this.ButtonF9_Klucz.TabStop = false;
			this.ButtonF9_Klucz.Text = "F9 Klucz";
			this.ButtonF9_Klucz.Click += new System.EventHandler(this.ButtonF9_Klucz_Click);
			// 
			// ButtonSF7_Szukaj
			// 
			this.ButtonSF7_Szukaj.BackColor = SystemColors.Control;
			this.ButtonSF7_Szukaj.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonSF7_Szukaj.ForeColor = SystemColors.ControlText;
			this.ButtonSF7_Szukaj.Location = new Point(525, 351);
			this.ButtonSF7_Szukaj.Name = "ButtonSF7_Szukaj";
			this.ButtonSF7_Szukaj.Size = new Size(75, 23);
			this.ButtonSF7_Szukaj.TabIndex = 0;
			this.ButtonSF7_Szukaj.TabStop = false;
			this.ButtonSF7_Szukaj.Text = "SF7 Szukaj";
			this.ButtonSF7_Szukaj.Click += new System.EventHandler(this.ButtonSF7_Szukaj_Click);
			// 
			// ButtonF3_filtr
			// 
			this.ButtonF3_filtr.BackColor = SystemColors.Control;
			this.ButtonF3_filtr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonF3_filtr.ForeColor = SystemColors.ControlText;
			this.ButtonF3_filtr.Location = new Point(605, 351);
			this.ButtonF3_filtr.Name = "ButtonF3_filtr";
			this.ButtonF3_filtr.Size = new Size(50, 23);
			this.ButtonF3_filtr.TabIndex = 0;
			this.ButtonF3_filtr.TabStop = false;
			this.ButtonF3_filtr.Text = "F3 filtr";
			this.ButtonF3_filtr.Click += new System.EventHandler(this.ButtonF3_filtr_Click);
			// 
			// ButtonPobierz
			// 
			this.ButtonPobierz.BackColor = SystemColors.Control;
			this.ButtonPobierz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(177)));
			this.ButtonPobierz.ForeColor = SystemColors.ControlText;
			this.ButtonPobierz.Location = new Point(660, 351);
			this.ButtonPobierz.Name = "ButtonPobierz";
			this.ButtonPobierz.Size = new Size(60, 23);
			this.ButtonPobierz.TabIndex = 0;
			this.ButtonPobierz.TabStop = false;
			this.ButtonPobierz.Text = "Pobierz";
			this.ButtonPobierz.Visible = false;
			this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 140;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Bowse
			// 
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(754, 392);
			this.Controls.Add(this.ButtonPobierz);
			this.Controls.Add(this.ButtonF3_filtr);
			this.Controls.Add(this.ButtonSF7_Szukaj);
			this.Controls.Add(this.ButtonF9_Klucz);
			this.Controls.Add(this.ButtonF8_Konta);
			this.Controls.Add(this.ButtonF7_Opis);
			this.Controls.Add(this.ButtonF6_Druk);
			this.Controls.Add(this.ButtonF5_Definicja);
			this.Controls.Add(this.ButtonTAB_Mies_);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.Editparent_v_naglowek_TXT);
			this.Controls.Add(this.TableBowse);
			this.Controls.Add(this.Editparent_v_naglowek);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(72, 32);
			this.MinimumSize = new Size(1, 1);
			this.Name = "Bowse";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = null;
			this.Activated += new System.EventHandler(this.Bowse_Activated);
			this.Click += new System.EventHandler(this.Bowse_Click);
			this.Shown += new System.EventHandler(this.Bowse_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
