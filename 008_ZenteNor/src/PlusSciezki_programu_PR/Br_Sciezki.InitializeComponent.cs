/*
 * Lays out the form: two disabled name fields, two path-and-year rows, then fifteen path, year
 * (0–9999) and description rows.
 */
using System;
using System.Windows.Forms;
using KMPRuntime; using System.Globalization; using System.IO; using KMPRuntime.UI; 
using System.Runtime.CompilerServices;

namespace ZenteNor.PlusSciezki_programu_PR
{
	public partial class Br_Sciezki : Form
	{
		#region Form Code
		#pragma warning disable 0109

		/// <summary>
		/// Both cursor-park controls sit off-screen at (-500, -500), and recordFinalizeControl's
		/// tab index of 81 places it after every editor.
		/// </summary>
		void InitializeComponent()
		{
			//-------------------------------------------//
			//          Initialize KMP Components        //
			//-------------------------------------------//
			this.Label_Naza_programu_ = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Naza_programu = new global::KMPRuntime.UI.TextEditor();
			this.Label_Nazwa_Logiczna = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Nazwa_Logiczna = new global::KMPRuntime.UI.TextEditor();
			this.Label_SC_biezacy = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_SC_biezacy = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_B_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.Label_SC_nastepny = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_SC_nastepny = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_N_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.LabelSciezka = new global::KMPRuntime.UI.WideLabel();
			this.LabelRok_Opis = new global::KMPRuntime.UI.WideLabel();
			this.LabelA1 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A1 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_1_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_1 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA2 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A2 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_2_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_2 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA3 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A3 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_3_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_3 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA4 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A4 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_4_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_4 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA5 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A5 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_5_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_5 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA6 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A6 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_6_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_6 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA7 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A7 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_7_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_7 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA8 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A8 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_8_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_8 = new global::KMPRuntime.UI.TextEditor();
			this.LabelA9 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A9 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_9_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_9 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A10 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A10 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_10_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_10 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A11 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A11 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_11_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_11 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A12 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A12 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_12_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_12 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A13 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A13 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_13_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_13 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A14 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A14 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_14_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_14 = new global::KMPRuntime.UI.TextEditor();
			this.Label_A15 = new global::KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A15 = new global::KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Rok_15_Rok = new global::KMPRuntime.UI.NumberEditor();
			this.EdittableSciezki_Opis_15 = new global::KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new global::KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new global::KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//--------------//
			//    Label_Naza_programu_   //
			//--------------//
			this.Label_Naza_programu_.AllowBreak = true;
			this.Label_Naza_programu_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Naza_programu_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Naza_programu_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Naza_programu_.Location = new System.Drawing.Point(0, 0);
			this.Label_Naza_programu_.Name = "Label_Naza_programu_";
			this.Label_Naza_programu_.Size = new System.Drawing.Size(80, 13);
			this.Label_Naza_programu_.TabIndex = 0;
			this.Label_Naza_programu_.TabStop = false;
			this.Label_Naza_programu_.Text = " Naza programu :";
			//--------------------//
			//    EdittableSciezki_Naza_programu   //
			//--------------------//
			this.EdittableSciezki_Naza_programu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Naza_programu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Naza_programu.Enabled = false;
			this.EdittableSciezki_Naza_programu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Naza_programu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Naza_programu.Location = new System.Drawing.Point(90, 0);
			this.EdittableSciezki_Naza_programu.Mask = "UUUUUUUUUU";
			this.EdittableSciezki_Naza_programu.Name = "EdittableSciezki_Naza_programu";
			this.EdittableSciezki_Naza_programu.Size = new System.Drawing.Size(65, 13);
			this.EdittableSciezki_Naza_programu.TabIndex = 1;
			this.EdittableSciezki_Naza_programu.TabStop = false;
			this.EdittableSciezki_Naza_programu.Enter += new System.EventHandler(this.EdittableSciezki_Naza_programu_Enter);
			this.EdittableSciezki_Naza_programu.Validated += new System.EventHandler(this.EdittableSciezki_Naza_programu_Validated);
			//--------------//
			//    Label_Nazwa_Logiczna   //
			//--------------//
			this.Label_Nazwa_Logiczna.AllowBreak = true;
			this.Label_Nazwa_Logiczna.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nazwa_Logiczna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Nazwa_Logiczna.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nazwa_Logiczna.Location = new System.Drawing.Point(160, 0);
			this.Label_Nazwa_Logiczna.Name = "Label_Nazwa_Logiczna";
			this.Label_Nazwa_Logiczna.Size = new System.Drawing.Size(85, 13);
			this.Label_Nazwa_Logiczna.TabIndex = 0;
			this.Label_Nazwa_Logiczna.TabStop = false;
			this.Label_Nazwa_Logiczna.Text = " Nazwa Logiczna:";
			//--------------------//
			//    EdittableSciezki_Nazwa_Logiczna   //
			//--------------------//
			this.EdittableSciezki_Nazwa_Logiczna.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Nazwa_Logiczna.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Nazwa_Logiczna.Enabled = false;
			this.EdittableSciezki_Nazwa_Logiczna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Nazwa_Logiczna.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Nazwa_Logiczna.Location = new System.Drawing.Point(255, 0);
			this.EdittableSciezki_Nazwa_Logiczna.Mask = "XXXXXXXXXXXXXXX";
			this.EdittableSciezki_Nazwa_Logiczna.Name = "EdittableSciezki_Nazwa_Logiczna";
			this.EdittableSciezki_Nazwa_Logiczna.Size = new System.Drawing.Size(75, 13);
			this.EdittableSciezki_Nazwa_Logiczna.TabIndex = 2;
			this.EdittableSciezki_Nazwa_Logiczna.TabStop = false;
			this.EdittableSciezki_Nazwa_Logiczna.Enter += new System.EventHandler(this.EdittableSciezki_Nazwa_Logiczna_Enter);
			this.EdittableSciezki_Nazwa_Logiczna.Validated += new System.EventHandler(this.EdittableSciezki_Nazwa_Logiczna_Validated);
			//--------------//
			//    Label_SC_biezacy   //
			//--------------//
			this.Label_SC_biezacy.AllowBreak = true;
			this.Label_SC_biezacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_SC_biezacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_SC_biezacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_SC_biezacy.Location = new System.Drawing.Point(0, 26);
			this.Label_SC_biezacy.Name = "Label_SC_biezacy";
			this.Label_SC_biezacy.Size = new System.Drawing.Size(65, 13);
			this.Label_SC_biezacy.TabIndex = 0;
			this.Label_SC_biezacy.TabStop = false;
			this.Label_SC_biezacy.Text = " SC bieżący:";
			//--------------------//
			//    EdittableSciezki_SC_biezacy   //
			//--------------------//
			this.EdittableSciezki_SC_biezacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_SC_biezacy.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_SC_biezacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_SC_biezacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_SC_biezacy.Location = new System.Drawing.Point(75, 26);
			this.EdittableSciezki_SC_biezacy.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_SC_biezacy.Name = "EdittableSciezki_SC_biezacy";
			this.EdittableSciezki_SC_biezacy.Size = new System.Drawing.Size(335, 13);
			this.EdittableSciezki_SC_biezacy.TabIndex = 3;
			this.EdittableSciezki_SC_biezacy.TabStop = true;
			this.EdittableSciezki_SC_biezacy.Enter += new System.EventHandler(this.EdittableSciezki_SC_biezacy_Enter);
			this.EdittableSciezki_SC_biezacy.Validated += new System.EventHandler(this.EdittableSciezki_SC_biezacy_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_B_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_B_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_B_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_B_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_B_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_B_Rok.Location = new System.Drawing.Point(420, 26);
			this.EdittableSciezki_Rok_B_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_B_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_B_Rok.Name = "EdittableSciezki_Rok_B_Rok";
			this.EdittableSciezki_Rok_B_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_B_Rok.TabIndex = 7;
			this.EdittableSciezki_Rok_B_Rok.TabStop = true;
			this.EdittableSciezki_Rok_B_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_B_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_B_Rok_Enter);
			this.EdittableSciezki_Rok_B_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_B_Rok_Validated);
			//--------------//
			//    Label_SC_nastepny   //
			//--------------//
			this.Label_SC_nastepny.AllowBreak = true;
			this.Label_SC_nastepny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_SC_nastepny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_SC_nastepny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_SC_nastepny.Location = new System.Drawing.Point(0, 39);
			this.Label_SC_nastepny.Name = "Label_SC_nastepny";
			this.Label_SC_nastepny.Size = new System.Drawing.Size(65, 13);
			this.Label_SC_nastepny.TabIndex = 0;
			this.Label_SC_nastepny.TabStop = false;
			this.Label_SC_nastepny.Text = " SC następny:";
			//--------------------//
			//    EdittableSciezki_SC_nastepny   //
			//--------------------//
			this.EdittableSciezki_SC_nastepny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_SC_nastepny.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_SC_nastepny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_SC_nastepny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_SC_nastepny.Location = new System.Drawing.Point(75, 39);
			this.EdittableSciezki_SC_nastepny.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_SC_nastepny.Name = "EdittableSciezki_SC_nastepny";
			this.EdittableSciezki_SC_nastepny.Size = new System.Drawing.Size(335, 13);
			this.EdittableSciezki_SC_nastepny.TabIndex = 8;
			this.EdittableSciezki_SC_nastepny.TabStop = true;
			this.EdittableSciezki_SC_nastepny.Enter += new System.EventHandler(this.EdittableSciezki_SC_nastepny_Enter);
			this.EdittableSciezki_SC_nastepny.Validated += new System.EventHandler(this.EdittableSciezki_SC_nastepny_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_N_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_N_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_N_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_N_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_N_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_N_Rok.Location = new System.Drawing.Point(420, 39);
			this.EdittableSciezki_Rok_N_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_N_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_N_Rok.Name = "EdittableSciezki_Rok_N_Rok";
			this.EdittableSciezki_Rok_N_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_N_Rok.TabIndex = 11;
			this.EdittableSciezki_Rok_N_Rok.TabStop = true;
			this.EdittableSciezki_Rok_N_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_N_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_N_Rok_Enter);
			this.EdittableSciezki_Rok_N_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_N_Rok_Validated);
			//--------------//
			//    LabelSciezka   //
			//--------------//
			this.LabelSciezka.AllowBreak = true;
			this.LabelSciezka.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSciezka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSciezka.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSciezka.Location = new System.Drawing.Point(115, 65);
			this.LabelSciezka.Name = "LabelSciezka";
			this.LabelSciezka.Size = new System.Drawing.Size(40, 13);
			this.LabelSciezka.TabIndex = 0;
			this.LabelSciezka.TabStop = false;
			this.LabelSciezka.Text = "Scieżka:";
			//-----------------//
			//    LabelRok_Opis   //
			//-----------------//
			this.LabelRok_Opis.AllowBreak = true;
			this.LabelRok_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_Opis.Location = new System.Drawing.Point(340, 65);
			this.LabelRok_Opis.Name = "LabelRok_Opis";
			this.LabelRok_Opis.Size = new System.Drawing.Size(100, 13);
			this.LabelRok_Opis.TabIndex = 0;
			this.LabelRok_Opis.TabStop = false;
			this.LabelRok_Opis.Text = "Rok:           Opis:";
			//--------------//
			//    LabelA1   //
			//--------------//
			this.LabelA1.AllowBreak = true;
			this.LabelA1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA1.Location = new System.Drawing.Point(10, 78);
			this.LabelA1.Name = "LabelA1";
			this.LabelA1.Size = new System.Drawing.Size(18, 13);
			this.LabelA1.TabIndex = 0;
			this.LabelA1.TabStop = false;
			this.LabelA1.Text = "A1";
			//--------------------//
			//    EdittableSciezki_Sc_A1   //
			//--------------------//
			this.EdittableSciezki_Sc_A1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A1.Location = new System.Drawing.Point(35, 78);
			this.EdittableSciezki_Sc_A1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A1.Name = "EdittableSciezki_Sc_A1";
			this.EdittableSciezki_Sc_A1.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A1.TabIndex = 13;
			this.EdittableSciezki_Sc_A1.TabStop = true;
			this.EdittableSciezki_Sc_A1.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A1_Enter);
			this.EdittableSciezki_Sc_A1.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A1_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_1_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_1_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_1_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_1_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_1_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_1_Rok.Location = new System.Drawing.Point(340, 78);
			this.EdittableSciezki_Rok_1_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_1_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_1_Rok.Name = "EdittableSciezki_Rok_1_Rok";
			this.EdittableSciezki_Rok_1_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_1_Rok.TabIndex = 16;
			this.EdittableSciezki_Rok_1_Rok.TabStop = true;
			this.EdittableSciezki_Rok_1_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_1_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_1_Rok_Enter);
			this.EdittableSciezki_Rok_1_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_1_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_1   //
			//--------------------//
			this.EdittableSciezki_Opis_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_1.Location = new System.Drawing.Point(385, 78);
			this.EdittableSciezki_Opis_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_1.Name = "EdittableSciezki_Opis_1";
			this.EdittableSciezki_Opis_1.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_1.TabIndex = 17;
			this.EdittableSciezki_Opis_1.TabStop = true;
			this.EdittableSciezki_Opis_1.Enter += new System.EventHandler(this.EdittableSciezki_Opis_1_Enter);
			this.EdittableSciezki_Opis_1.Validated += new System.EventHandler(this.EdittableSciezki_Opis_1_Validated);
			//--------------//
			//    LabelA2   //
			//--------------//
			this.LabelA2.AllowBreak = true;
			this.LabelA2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA2.Location = new System.Drawing.Point(10, 91);
			this.LabelA2.Name = "LabelA2";
			this.LabelA2.Size = new System.Drawing.Size(18, 13);
			this.LabelA2.TabIndex = 0;
			this.LabelA2.TabStop = false;
			this.LabelA2.Text = "A2";
			//--------------------//
			//    EdittableSciezki_Sc_A2   //
			//--------------------//
			this.EdittableSciezki_Sc_A2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A2.Location = new System.Drawing.Point(35, 91);
			this.EdittableSciezki_Sc_A2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A2.Name = "EdittableSciezki_Sc_A2";
			this.EdittableSciezki_Sc_A2.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A2.TabIndex = 18;
			this.EdittableSciezki_Sc_A2.TabStop = true;
			this.EdittableSciezki_Sc_A2.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A2_Enter);
			this.EdittableSciezki_Sc_A2.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A2_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_2_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_2_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_2_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_2_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_2_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_2_Rok.Location = new System.Drawing.Point(340, 91);
			this.EdittableSciezki_Rok_2_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_2_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_2_Rok.Name = "EdittableSciezki_Rok_2_Rok";
			this.EdittableSciezki_Rok_2_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_2_Rok.TabIndex = 21;
			this.EdittableSciezki_Rok_2_Rok.TabStop = true;
			this.EdittableSciezki_Rok_2_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_2_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_2_Rok_Enter);
			this.EdittableSciezki_Rok_2_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_2_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_2   //
			//--------------------//
			this.EdittableSciezki_Opis_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_2.Location = new System.Drawing.Point(385, 91);
			this.EdittableSciezki_Opis_2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_2.Name = "EdittableSciezki_Opis_2";
			this.EdittableSciezki_Opis_2.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_2.TabIndex = 22;
			this.EdittableSciezki_Opis_2.TabStop = true;
			this.EdittableSciezki_Opis_2.Enter += new System.EventHandler(this.EdittableSciezki_Opis_2_Enter);
			this.EdittableSciezki_Opis_2.Validated += new System.EventHandler(this.EdittableSciezki_Opis_2_Validated);
			//--------------//
			//    LabelA3   //
			//--------------//
			this.LabelA3.AllowBreak = true;
			this.LabelA3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA3.Location = new System.Drawing.Point(10, 104);
			this.LabelA3.Name = "LabelA3";
			this.LabelA3.Size = new System.Drawing.Size(18, 13);
			this.LabelA3.TabIndex = 0;
			this.LabelA3.TabStop = false;
			this.LabelA3.Text = "A3";
			//--------------------//
			//    EdittableSciezki_Sc_A3   //
			//--------------------//
			this.EdittableSciezki_Sc_A3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A3.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A3.Location = new System.Drawing.Point(35, 104);
			this.EdittableSciezki_Sc_A3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A3.Name = "EdittableSciezki_Sc_A3";
			this.EdittableSciezki_Sc_A3.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A3.TabIndex = 23;
			this.EdittableSciezki_Sc_A3.TabStop = true;
			this.EdittableSciezki_Sc_A3.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A3_Enter);
			this.EdittableSciezki_Sc_A3.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A3_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_3_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_3_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_3_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_3_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_3_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_3_Rok.Location = new System.Drawing.Point(340, 104);
			this.EdittableSciezki_Rok_3_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_3_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_3_Rok.Name = "EdittableSciezki_Rok_3_Rok";
			this.EdittableSciezki_Rok_3_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_3_Rok.TabIndex = 26;
			this.EdittableSciezki_Rok_3_Rok.TabStop = true;
			this.EdittableSciezki_Rok_3_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_3_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_3_Rok_Enter);
			this.EdittableSciezki_Rok_3_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_3_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_3   //
			//--------------------//
			this.EdittableSciezki_Opis_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_3.Location = new System.Drawing.Point(385, 104);
			this.EdittableSciezki_Opis_3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_3.Name = "EdittableSciezki_Opis_3";
			this.EdittableSciezki_Opis_3.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_3.TabIndex = 27;
			this.EdittableSciezki_Opis_3.TabStop = true;
			this.EdittableSciezki_Opis_3.Enter += new System.EventHandler(this.EdittableSciezki_Opis_3_Enter);
			this.EdittableSciezki_Opis_3.Validated += new System.EventHandler(this.EdittableSciezki_Opis_3_Validated);
			//--------------//
			//    LabelA4   //
			//--------------//
			this.LabelA4.AllowBreak = true;
			this.LabelA4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA4.Location = new System.Drawing.Point(10, 117);
			this.LabelA4.Name = "LabelA4";
			this.LabelA4.Size = new System.Drawing.Size(18, 13);
			this.LabelA4.TabIndex = 0;
			this.LabelA4.TabStop = false;
			this.LabelA4.Text = "A4";
			//--------------------//
			//    EdittableSciezki_Sc_A4   //
			//--------------------//
			this.EdittableSciezki_Sc_A4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A4.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A4.Location = new System.Drawing.Point(35, 117);
			this.EdittableSciezki_Sc_A4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A4.Name = "EdittableSciezki_Sc_A4";
			this.EdittableSciezki_Sc_A4.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A4.TabIndex = 28;
			this.EdittableSciezki_Sc_A4.TabStop = true;
			this.EdittableSciezki_Sc_A4.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A4_Enter);
			this.EdittableSciezki_Sc_A4.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A4_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_4_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_4_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_4_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_4_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_4_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_4_Rok.Location = new System.Drawing.Point(340, 117);
			this.EdittableSciezki_Rok_4_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_4_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_4_Rok.Name = "EdittableSciezki_Rok_4_Rok";
			this.EdittableSciezki_Rok_4_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_4_Rok.TabIndex = 31;
			this.EdittableSciezki_Rok_4_Rok.TabStop = true;
			this.EdittableSciezki_Rok_4_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_4_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_4_Rok_Enter);
			this.EdittableSciezki_Rok_4_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_4_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_4   //
			//--------------------//
			this.EdittableSciezki_Opis_4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_4.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_4.Location = new System.Drawing.Point(385, 117);
			this.EdittableSciezki_Opis_4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_4.Name = "EdittableSciezki_Opis_4";
			this.EdittableSciezki_Opis_4.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_4.TabIndex = 32;
			this.EdittableSciezki_Opis_4.TabStop = true;
			this.EdittableSciezki_Opis_4.Enter += new System.EventHandler(this.EdittableSciezki_Opis_4_Enter);
			this.EdittableSciezki_Opis_4.Validated += new System.EventHandler(this.EdittableSciezki_Opis_4_Validated);
			//--------------//
			//    LabelA5   //
			//--------------//
			this.LabelA5.AllowBreak = true;
			this.LabelA5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA5.Location = new System.Drawing.Point(10, 130);
			this.LabelA5.Name = "LabelA5";
			this.LabelA5.Size = new System.Drawing.Size(18, 13);
			this.LabelA5.TabIndex = 0;
			this.LabelA5.TabStop = false;
			this.LabelA5.Text = "A5";
			//--------------------//
			//    EdittableSciezki_Sc_A5   //
			//--------------------//
			this.EdittableSciezki_Sc_A5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A5.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A5.Location = new System.Drawing.Point(35, 130);
			this.EdittableSciezki_Sc_A5.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A5.Name = "EdittableSciezki_Sc_A5";
			this.EdittableSciezki_Sc_A5.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A5.TabIndex = 33;
			this.EdittableSciezki_Sc_A5.TabStop = true;
			this.EdittableSciezki_Sc_A5.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A5_Enter);
			this.EdittableSciezki_Sc_A5.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A5_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_5_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_5_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_5_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_5_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_5_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_5_Rok.Location = new System.Drawing.Point(340, 130);
			this.EdittableSciezki_Rok_5_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_5_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_5_Rok.Name = "EdittableSciezki_Rok_5_Rok";
			this.EdittableSciezki_Rok_5_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_5_Rok.TabIndex = 36;
			this.EdittableSciezki_Rok_5_Rok.TabStop = true;
			this.EdittableSciezki_Rok_5_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_5_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_5_Rok_Enter);
			this.EdittableSciezki_Rok_5_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_5_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_5   //
			//--------------------//
			this.EdittableSciezki_Opis_5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_5.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_5.Location = new System.Drawing.Point(385, 130);
			this.EdittableSciezki_Opis_5.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_5.Name = "EdittableSciezki_Opis_5";
			this.EdittableSciezki_Opis_5.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_5.TabIndex = 37;
			this.EdittableSciezki_Opis_5.TabStop = true;
			this.EdittableSciezki_Opis_5.Enter += new System.EventHandler(this.EdittableSciezki_Opis_5_Enter);
			this.EdittableSciezki_Opis_5.Validated += new System.EventHandler(this.EdittableSciezki_Opis_5_Validated);
			//--------------//
			//    LabelA6   //
			//--------------//
			this.LabelA6.AllowBreak = true;
			this.LabelA6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA6.Location = new System.Drawing.Point(10, 143);
			this.LabelA6.Name = "LabelA6";
			this.LabelA6.Size = new System.Drawing.Size(18, 13);
			this.LabelA6.TabIndex = 0;
			this.LabelA6.TabStop = false;
			this.LabelA6.Text = "A6";
			//--------------------//
			//    EdittableSciezki_Sc_A6   //
			//--------------------//
			this.EdittableSciezki_Sc_A6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A6.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A6.Location = new System.Drawing.Point(35, 143);
			this.EdittableSciezki_Sc_A6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A6.Name = "EdittableSciezki_Sc_A6";
			this.EdittableSciezki_Sc_A6.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A6.TabIndex = 38;
			this.EdittableSciezki_Sc_A6.TabStop = true;
			this.EdittableSciezki_Sc_A6.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A6_Enter);
			this.EdittableSciezki_Sc_A6.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A6_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_6_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_6_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_6_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_6_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_6_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_6_Rok.Location = new System.Drawing.Point(340, 143);
			this.EdittableSciezki_Rok_6_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_6_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_6_Rok.Name = "EdittableSciezki_Rok_6_Rok";
			this.EdittableSciezki_Rok_6_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_6_Rok.TabIndex = 41;
			this.EdittableSciezki_Rok_6_Rok.TabStop = true;
			this.EdittableSciezki_Rok_6_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_6_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_6_Rok_Enter);
			this.EdittableSciezki_Rok_6_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_6_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_6   //
			//--------------------//
			this.EdittableSciezki_Opis_6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_6.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_6.Location = new System.Drawing.Point(385, 143);
			this.EdittableSciezki_Opis_6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_6.Name = "EdittableSciezki_Opis_6";
			this.EdittableSciezki_Opis_6.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_6.TabIndex = 42;
			this.EdittableSciezki_Opis_6.TabStop = true;
			this.EdittableSciezki_Opis_6.Enter += new System.EventHandler(this.EdittableSciezki_Opis_6_Enter);
			this.EdittableSciezki_Opis_6.Validated += new System.EventHandler(this.EdittableSciezki_Opis_6_Validated);
			//--------------//
			//    LabelA7   //
			//--------------//
			this.LabelA7.AllowBreak = true;
			this.LabelA7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA7.Location = new System.Drawing.Point(10, 156);
			this.LabelA7.Name = "LabelA7";
			this.LabelA7.Size = new System.Drawing.Size(18, 13);
			this.LabelA7.TabIndex = 0;
			this.LabelA7.TabStop = false;
			this.LabelA7.Text = "A7";
			//--------------------//
			//    EdittableSciezki_Sc_A7   //
			//--------------------//
			this.EdittableSciezki_Sc_A7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A7.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A7.Location = new System.Drawing.Point(35, 156);
			this.EdittableSciezki_Sc_A7.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A7.Name = "EdittableSciezki_Sc_A7";
			this.EdittableSciezki_Sc_A7.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A7.TabIndex = 43;
			this.EdittableSciezki_Sc_A7.TabStop = true;
			this.EdittableSciezki_Sc_A7.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A7_Enter);
			this.EdittableSciezki_Sc_A7.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A7_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_7_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_7_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_7_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_7_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_7_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_7_Rok.Location = new System.Drawing.Point(340, 156);
			this.EdittableSciezki_Rok_7_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_7_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_7_Rok.Name = "EdittableSciezki_Rok_7_Rok";
			this.EdittableSciezki_Rok_7_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_7_Rok.TabIndex = 46;
			this.EdittableSciezki_Rok_7_Rok.TabStop = true;
			this.EdittableSciezki_Rok_7_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_7_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_7_Rok_Enter);
			this.EdittableSciezki_Rok_7_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_7_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_7   //
			//--------------------//
			this.EdittableSciezki_Opis_7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_7.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_7.Location = new System.Drawing.Point(385, 156);
			this.EdittableSciezki_Opis_7.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_7.Name = "EdittableSciezki_Opis_7";
			this.EdittableSciezki_Opis_7.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_7.TabIndex = 47;
			this.EdittableSciezki_Opis_7.TabStop = true;
			this.EdittableSciezki_Opis_7.Enter += new System.EventHandler(this.EdittableSciezki_Opis_7_Enter);
			this.EdittableSciezki_Opis_7.Validated += new System.EventHandler(this.EdittableSciezki_Opis_7_Validated);
			//--------------//
			//    LabelA8   //
			//--------------//
			this.LabelA8.AllowBreak = true;
			this.LabelA8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA8.Location = new System.Drawing.Point(10, 169);
			this.LabelA8.Name = "LabelA8";
			this.LabelA8.Size = new System.Drawing.Size(18, 13);
			this.LabelA8.TabIndex = 0;
			this.LabelA8.TabStop = false;
			this.LabelA8.Text = "A8";
			//--------------------//
			//    EdittableSciezki_Sc_A8   //
			//--------------------//
			this.EdittableSciezki_Sc_A8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A8.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A8.Location = new System.Drawing.Point(35, 169);
			this.EdittableSciezki_Sc_A8.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A8.Name = "EdittableSciezki_Sc_A8";
			this.EdittableSciezki_Sc_A8.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A8.TabIndex = 48;
			this.EdittableSciezki_Sc_A8.TabStop = true;
			this.EdittableSciezki_Sc_A8.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A8_Enter);
			this.EdittableSciezki_Sc_A8.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A8_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_8_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_8_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_8_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_8_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_8_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_8_Rok.Location = new System.Drawing.Point(340, 169);
			this.EdittableSciezki_Rok_8_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_8_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_8_Rok.Name = "EdittableSciezki_Rok_8_Rok";
			this.EdittableSciezki_Rok_8_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_8_Rok.TabIndex = 51;
			this.EdittableSciezki_Rok_8_Rok.TabStop = true;
			this.EdittableSciezki_Rok_8_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_8_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_8_Rok_Enter);
			this.EdittableSciezki_Rok_8_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_8_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_8   //
			//--------------------//
			this.EdittableSciezki_Opis_8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_8.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_8.Location = new System.Drawing.Point(385, 169);
			this.EdittableSciezki_Opis_8.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_8.Name = "EdittableSciezki_Opis_8";
			this.EdittableSciezki_Opis_8.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_8.TabIndex = 52;
			this.EdittableSciezki_Opis_8.TabStop = true;
			this.EdittableSciezki_Opis_8.Enter += new System.EventHandler(this.EdittableSciezki_Opis_8_Enter);
			this.EdittableSciezki_Opis_8.Validated += new System.EventHandler(this.EdittableSciezki_Opis_8_Validated);
			//--------------//
			//    LabelA9   //
			//--------------//
			this.LabelA9.AllowBreak = true;
			this.LabelA9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelA9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA9.Location = new System.Drawing.Point(10, 182);
			this.LabelA9.Name = "LabelA9";
			this.LabelA9.Size = new System.Drawing.Size(18, 13);
			this.LabelA9.TabIndex = 0;
			this.LabelA9.TabStop = false;
			this.LabelA9.Text = "A9";
			//--------------------//
			//    EdittableSciezki_Sc_A9   //
			//--------------------//
			this.EdittableSciezki_Sc_A9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A9.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A9.Location = new System.Drawing.Point(35, 182);
			this.EdittableSciezki_Sc_A9.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A9.Name = "EdittableSciezki_Sc_A9";
			this.EdittableSciezki_Sc_A9.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A9.TabIndex = 53;
			this.EdittableSciezki_Sc_A9.TabStop = true;
			this.EdittableSciezki_Sc_A9.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A9_Enter);
			this.EdittableSciezki_Sc_A9.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A9_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_9_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_9_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_9_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_9_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_9_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_9_Rok.Location = new System.Drawing.Point(340, 182);
			this.EdittableSciezki_Rok_9_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_9_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_9_Rok.Name = "EdittableSciezki_Rok_9_Rok";
			this.EdittableSciezki_Rok_9_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_9_Rok.TabIndex = 56;
			this.EdittableSciezki_Rok_9_Rok.TabStop = true;
			this.EdittableSciezki_Rok_9_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_9_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_9_Rok_Enter);
			this.EdittableSciezki_Rok_9_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_9_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_9   //
			//--------------------//
			this.EdittableSciezki_Opis_9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_9.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_9.Location = new System.Drawing.Point(385, 182);
			this.EdittableSciezki_Opis_9.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_9.Name = "EdittableSciezki_Opis_9";
			this.EdittableSciezki_Opis_9.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_9.TabIndex = 57;
			this.EdittableSciezki_Opis_9.TabStop = true;
			this.EdittableSciezki_Opis_9.Enter += new System.EventHandler(this.EdittableSciezki_Opis_9_Enter);
			this.EdittableSciezki_Opis_9.Validated += new System.EventHandler(this.EdittableSciezki_Opis_9_Validated);
			//--------------//
			//    Label_A10   //
			//--------------//
			this.Label_A10.AllowBreak = true;
			this.Label_A10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A10.Location = new System.Drawing.Point(0, 195);
			this.Label_A10.Name = "Label_A10";
			this.Label_A10.Size = new System.Drawing.Size(28, 13);
			this.Label_A10.TabIndex = 0;
			this.Label_A10.TabStop = false;
			this.Label_A10.Text = " A10";
			//--------------------//
			//    EdittableSciezki_Sc_A10   //
			//--------------------//
			this.EdittableSciezki_Sc_A10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A10.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A10.Location = new System.Drawing.Point(35, 195);
			this.EdittableSciezki_Sc_A10.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A10.Name = "EdittableSciezki_Sc_A10";
			this.EdittableSciezki_Sc_A10.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A10.TabIndex = 58;
			this.EdittableSciezki_Sc_A10.TabStop = true;
			this.EdittableSciezki_Sc_A10.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A10_Enter);
			this.EdittableSciezki_Sc_A10.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A10_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_10_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_10_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_10_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_10_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_10_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_10_Rok.Location = new System.Drawing.Point(340, 195);
			this.EdittableSciezki_Rok_10_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_10_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_10_Rok.Name = "EdittableSciezki_Rok_10_Rok";
			this.EdittableSciezki_Rok_10_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_10_Rok.TabIndex = 61;
			this.EdittableSciezki_Rok_10_Rok.TabStop = true;
			this.EdittableSciezki_Rok_10_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_10_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_10_Rok_Enter);
			this.EdittableSciezki_Rok_10_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_10_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_10   //
			//--------------------//
			this.EdittableSciezki_Opis_10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_10.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_10.Location = new System.Drawing.Point(385, 195);
			this.EdittableSciezki_Opis_10.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_10.Name = "EdittableSciezki_Opis_10";
			this.EdittableSciezki_Opis_10.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_10.TabIndex = 62;
			this.EdittableSciezki_Opis_10.TabStop = true;
			this.EdittableSciezki_Opis_10.Enter += new System.EventHandler(this.EdittableSciezki_Opis_10_Enter);
			this.EdittableSciezki_Opis_10.Validated += new System.EventHandler(this.EdittableSciezki_Opis_10_Validated);
			//--------------//
			//    Label_A11   //
			//--------------//
			this.Label_A11.AllowBreak = true;
			this.Label_A11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A11.Location = new System.Drawing.Point(0, 208);
			this.Label_A11.Name = "Label_A11";
			this.Label_A11.Size = new System.Drawing.Size(28, 13);
			this.Label_A11.TabIndex = 0;
			this.Label_A11.TabStop = false;
			this.Label_A11.Text = " A11";
			//--------------------//
			//    EdittableSciezki_Sc_A11   //
			//--------------------//
			this.EdittableSciezki_Sc_A11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A11.Location = new System.Drawing.Point(35, 208);
			this.EdittableSciezki_Sc_A11.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A11.Name = "EdittableSciezki_Sc_A11";
			this.EdittableSciezki_Sc_A11.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A11.TabIndex = 63;
			this.EdittableSciezki_Sc_A11.TabStop = true;
			this.EdittableSciezki_Sc_A11.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A11_Enter);
			this.EdittableSciezki_Sc_A11.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A11_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_11_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_11_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_11_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_11_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_11_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_11_Rok.Location = new System.Drawing.Point(340, 208);
			this.EdittableSciezki_Rok_11_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_11_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_11_Rok.Name = "EdittableSciezki_Rok_11_Rok";
			this.EdittableSciezki_Rok_11_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_11_Rok.TabIndex = 64;
			this.EdittableSciezki_Rok_11_Rok.TabStop = true;
			this.EdittableSciezki_Rok_11_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_11_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_11_Rok_Enter);
			this.EdittableSciezki_Rok_11_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_11_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_11   //
			//--------------------//
			this.EdittableSciezki_Opis_11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_11.Location = new System.Drawing.Point(385, 208);
			this.EdittableSciezki_Opis_11.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_11.Name = "EdittableSciezki_Opis_11";
			this.EdittableSciezki_Opis_11.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_11.TabIndex = 65;
			this.EdittableSciezki_Opis_11.TabStop = true;
			this.EdittableSciezki_Opis_11.Enter += new System.EventHandler(this.EdittableSciezki_Opis_11_Enter);
			this.EdittableSciezki_Opis_11.Validated += new System.EventHandler(this.EdittableSciezki_Opis_11_Validated);
			//--------------//
			//    Label_A12   //
			//--------------//
			this.Label_A12.AllowBreak = true;
			this.Label_A12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A12.Location = new System.Drawing.Point(0, 221);
			this.Label_A12.Name = "Label_A12";
			this.Label_A12.Size = new System.Drawing.Size(28, 13);
			this.Label_A12.TabIndex = 0;
			this.Label_A12.TabStop = false;
			this.Label_A12.Text = " A12";
			//--------------------//
			//    EdittableSciezki_Sc_A12   //
			//--------------------//
			this.EdittableSciezki_Sc_A12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A12.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A12.Location = new System.Drawing.Point(35, 221);
			this.EdittableSciezki_Sc_A12.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A12.Name = "EdittableSciezki_Sc_A12";
			this.EdittableSciezki_Sc_A12.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A12.TabIndex = 66;
			this.EdittableSciezki_Sc_A12.TabStop = true;
			this.EdittableSciezki_Sc_A12.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A12_Enter);
			this.EdittableSciezki_Sc_A12.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A12_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_12_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_12_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_12_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_12_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_12_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_12_Rok.Location = new System.Drawing.Point(340, 221);
			this.EdittableSciezki_Rok_12_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_12_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_12_Rok.Name = "EdittableSciezki_Rok_12_Rok";
			this.EdittableSciezki_Rok_12_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_12_Rok.TabIndex = 67;
			this.EdittableSciezki_Rok_12_Rok.TabStop = true;
			this.EdittableSciezki_Rok_12_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_12_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_12_Rok_Enter);
			this.EdittableSciezki_Rok_12_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_12_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_12   //
			//--------------------//
			this.EdittableSciezki_Opis_12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_12.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_12.Location = new System.Drawing.Point(385, 221);
			this.EdittableSciezki_Opis_12.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_12.Name = "EdittableSciezki_Opis_12";
			this.EdittableSciezki_Opis_12.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_12.TabIndex = 68;
			this.EdittableSciezki_Opis_12.TabStop = true;
			this.EdittableSciezki_Opis_12.Enter += new System.EventHandler(this.EdittableSciezki_Opis_12_Enter);
			this.EdittableSciezki_Opis_12.Validated += new System.EventHandler(this.EdittableSciezki_Opis_12_Validated);
			//--------------//
			//    Label_A13   //
			//--------------//
			this.Label_A13.AllowBreak = true;
			this.Label_A13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A13.Location = new System.Drawing.Point(0, 234);
			this.Label_A13.Name = "Label_A13";
			this.Label_A13.Size = new System.Drawing.Size(28, 13);
			this.Label_A13.TabIndex = 0;
			this.Label_A13.TabStop = false;
			this.Label_A13.Text = " A13";
			//--------------------//
			//    EdittableSciezki_Sc_A13   //
			//--------------------//
			this.EdittableSciezki_Sc_A13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A13.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A13.Location = new System.Drawing.Point(35, 234);
			this.EdittableSciezki_Sc_A13.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A13.Name = "EdittableSciezki_Sc_A13";
			this.EdittableSciezki_Sc_A13.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A13.TabIndex = 69;
			this.EdittableSciezki_Sc_A13.TabStop = true;
			this.EdittableSciezki_Sc_A13.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A13_Enter);
			this.EdittableSciezki_Sc_A13.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A13_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_13_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_13_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_13_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_13_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_13_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_13_Rok.Location = new System.Drawing.Point(340, 234);
			this.EdittableSciezki_Rok_13_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_13_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_13_Rok.Name = "EdittableSciezki_Rok_13_Rok";
			this.EdittableSciezki_Rok_13_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_13_Rok.TabIndex = 70;
			this.EdittableSciezki_Rok_13_Rok.TabStop = true;
			this.EdittableSciezki_Rok_13_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_13_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_13_Rok_Enter);
			this.EdittableSciezki_Rok_13_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_13_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_13   //
			//--------------------//
			this.EdittableSciezki_Opis_13.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_13.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_13.Location = new System.Drawing.Point(385, 234);
			this.EdittableSciezki_Opis_13.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_13.Name = "EdittableSciezki_Opis_13";
			this.EdittableSciezki_Opis_13.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_13.TabIndex = 71;
			this.EdittableSciezki_Opis_13.TabStop = true;
			this.EdittableSciezki_Opis_13.Enter += new System.EventHandler(this.EdittableSciezki_Opis_13_Enter);
			this.EdittableSciezki_Opis_13.Validated += new System.EventHandler(this.EdittableSciezki_Opis_13_Validated);
			//--------------//
			//    Label_A14   //
			//--------------//
			this.Label_A14.AllowBreak = true;
			this.Label_A14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A14.Location = new System.Drawing.Point(0, 247);
			this.Label_A14.Name = "Label_A14";
			this.Label_A14.Size = new System.Drawing.Size(28, 13);
			this.Label_A14.TabIndex = 0;
			this.Label_A14.TabStop = false;
			this.Label_A14.Text = " A14";
			//--------------------//
			//    EdittableSciezki_Sc_A14   //
			//--------------------//
			this.EdittableSciezki_Sc_A14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A14.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A14.Location = new System.Drawing.Point(35, 247);
			this.EdittableSciezki_Sc_A14.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A14.Name = "EdittableSciezki_Sc_A14";
			this.EdittableSciezki_Sc_A14.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A14.TabIndex = 72;
			this.EdittableSciezki_Sc_A14.TabStop = true;
			this.EdittableSciezki_Sc_A14.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A14_Enter);
			this.EdittableSciezki_Sc_A14.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A14_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_14_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_14_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_14_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_14_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_14_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_14_Rok.Location = new System.Drawing.Point(340, 247);
			this.EdittableSciezki_Rok_14_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_14_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_14_Rok.Name = "EdittableSciezki_Rok_14_Rok";
			this.EdittableSciezki_Rok_14_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_14_Rok.TabIndex = 73;
			this.EdittableSciezki_Rok_14_Rok.TabStop = true;
			this.EdittableSciezki_Rok_14_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_14_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_14_Rok_Enter);
			this.EdittableSciezki_Rok_14_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_14_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_14   //
			//--------------------//
			this.EdittableSciezki_Opis_14.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_14.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_14.Location = new System.Drawing.Point(385, 247);
			this.EdittableSciezki_Opis_14.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_14.Name = "EdittableSciezki_Opis_14";
			this.EdittableSciezki_Opis_14.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_14.TabIndex = 74;
			this.EdittableSciezki_Opis_14.TabStop = true;
			this.EdittableSciezki_Opis_14.Enter += new System.EventHandler(this.EdittableSciezki_Opis_14_Enter);
			this.EdittableSciezki_Opis_14.Validated += new System.EventHandler(this.EdittableSciezki_Opis_14_Validated);
			//--------------//
			//    Label_A15   //
			//--------------//
			this.Label_A15.AllowBreak = true;
			this.Label_A15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_A15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_A15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_A15.Location = new System.Drawing.Point(0, 260);
			this.Label_A15.Name = "Label_A15";
			this.Label_A15.Size = new System.Drawing.Size(28, 13);
			this.Label_A15.TabIndex = 0;
			this.Label_A15.TabStop = false;
			this.Label_A15.Text = " A15";
			//--------------------//
			//    EdittableSciezki_Sc_A15   //
			//--------------------//
			this.EdittableSciezki_Sc_A15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A15.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Sc_A15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A15.Location = new System.Drawing.Point(35, 260);
			this.EdittableSciezki_Sc_A15.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A15.Name = "EdittableSciezki_Sc_A15";
			this.EdittableSciezki_Sc_A15.Size = new System.Drawing.Size(285, 13);
			this.EdittableSciezki_Sc_A15.TabIndex = 75;
			this.EdittableSciezki_Sc_A15.TabStop = true;
			this.EdittableSciezki_Sc_A15.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A15_Enter);
			this.EdittableSciezki_Sc_A15.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A15_Validated);
			//-----------------------//
			//    EdittableSciezki_Rok_15_Rok   //
			//-----------------------//
			this.EdittableSciezki_Rok_15_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Rok_15_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Rok_15_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Rok_15_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Rok_15_Rok.Location = new System.Drawing.Point(340, 260);
			this.EdittableSciezki_Rok_15_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableSciezki_Rok_15_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableSciezki_Rok_15_Rok.Name = "EdittableSciezki_Rok_15_Rok";
			this.EdittableSciezki_Rok_15_Rok.Size = new System.Drawing.Size(35, 13);
			this.EdittableSciezki_Rok_15_Rok.TabIndex = 76;
			this.EdittableSciezki_Rok_15_Rok.TabStop = true;
			this.EdittableSciezki_Rok_15_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSciezki_Rok_15_Rok.Enter += new System.EventHandler(this.EdittableSciezki_Rok_15_Rok_Enter);
			this.EdittableSciezki_Rok_15_Rok.Validated += new System.EventHandler(this.EdittableSciezki_Rok_15_Rok_Validated);
			//--------------------//
			//    EdittableSciezki_Opis_15   //
			//--------------------//
			this.EdittableSciezki_Opis_15.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Opis_15.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSciezki_Opis_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Opis_15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Opis_15.Location = new System.Drawing.Point(385, 260);
			this.EdittableSciezki_Opis_15.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Opis_15.Name = "EdittableSciezki_Opis_15";
			this.EdittableSciezki_Opis_15.Size = new System.Drawing.Size(220, 13);
			this.EdittableSciezki_Opis_15.TabIndex = 77;
			this.EdittableSciezki_Opis_15.TabStop = true;
			this.EdittableSciezki_Opis_15.Enter += new System.EventHandler(this.EdittableSciezki_Opis_15_Enter);
			this.EdittableSciezki_Opis_15.Validated += new System.EventHandler(this.EdittableSciezki_Opis_15_Validated);
			//---------------------------//
			//    recordFinalizeControl   //
			//---------------------------//
			this.recordFinalizeControl.Location = new System.Drawing.Point((-500), (-500));
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 81;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//------------------------//
			//    recordInitControl   //
			//------------------------//
			this.recordInitControl.Location = new System.Drawing.Point((-500), (-500));
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//-------------------------------------------//
			//          Initialize Form Properties       //
			//-------------------------------------------//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(751, 299);
			this.Controls.Add(this.EdittableSciezki_Opis_15);
			this.Controls.Add(this.EdittableSciezki_Rok_15_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A15);
			this.Controls.Add(this.Label_A15);
			this.Controls.Add(this.EdittableSciezki_Opis_14);
			this.Controls.Add(this.EdittableSciezki_Rok_14_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A14);
			this.Controls.Add(this.Label_A14);
			this.Controls.Add(this.EdittableSciezki_Opis_13);
			this.Controls.Add(this.EdittableSciezki_Rok_13_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A13);
			this.Controls.Add(this.Label_A13);
			this.Controls.Add(this.EdittableSciezki_Opis_12);
			this.Controls.Add(this.EdittableSciezki_Rok_12_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A12);
			this.Controls.Add(this.Label_A12);
			this.Controls.Add(this.EdittableSciezki_Opis_11);
			this.Controls.Add(this.EdittableSciezki_Rok_11_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A11);
			this.Controls.Add(this.Label_A11);
			this.Controls.Add(this.EdittableSciezki_Opis_10);
			this.Controls.Add(this.EdittableSciezki_Rok_10_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A10);
			this.Controls.Add(this.Label_A10);
			this.Controls.Add(this.EdittableSciezki_Opis_9);
			this.Controls.Add(this.EdittableSciezki_Rok_9_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A9);
			this.Controls.Add(this.LabelA9);
			this.Controls.Add(this.EdittableSciezki_Opis_8);
			this.Controls.Add(this.EdittableSciezki_Rok_8_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A8);
			this.Controls.Add(this.LabelA8);
			this.Controls.Add(this.EdittableSciezki_Opis_7);
			this.Controls.Add(this.EdittableSciezki_Rok_7_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A7);
			this.Controls.Add(this.LabelA7);
			this.Controls.Add(this.EdittableSciezki_Opis_6);
			this.Controls.Add(this.EdittableSciezki_Rok_6_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A6);
			this.Controls.Add(this.LabelA6);
			this.Controls.Add(this.EdittableSciezki_Opis_5);
			this.Controls.Add(this.EdittableSciezki_Rok_5_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A5);
			this.Controls.Add(this.LabelA5);
			this.Controls.Add(this.EdittableSciezki_Opis_4);
			this.Controls.Add(this.EdittableSciezki_Rok_4_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A4);
			this.Controls.Add(this.LabelA4);
			this.Controls.Add(this.EdittableSciezki_Opis_3);
			this.Controls.Add(this.EdittableSciezki_Rok_3_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A3);
			this.Controls.Add(this.LabelA3);
			this.Controls.Add(this.EdittableSciezki_Opis_2);
			this.Controls.Add(this.EdittableSciezki_Rok_2_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A2);
			this.Controls.Add(this.LabelA2);
			this.Controls.Add(this.EdittableSciezki_Opis_1);
			this.Controls.Add(this.EdittableSciezki_Rok_1_Rok);
			this.Controls.Add(this.EdittableSciezki_Sc_A1);
			this.Controls.Add(this.LabelA1);
			this.Controls.Add(this.LabelRok_Opis);
			this.Controls.Add(this.LabelSciezka);
			this.Controls.Add(this.EdittableSciezki_Rok_N_Rok);
			this.Controls.Add(this.EdittableSciezki_SC_nastepny);
			this.Controls.Add(this.Label_SC_nastepny);
			this.Controls.Add(this.EdittableSciezki_Rok_B_Rok);
			this.Controls.Add(this.EdittableSciezki_SC_biezacy);
			this.Controls.Add(this.Label_SC_biezacy);
			this.Controls.Add(this.EdittableSciezki_Nazwa_Logiczna);
			this.Controls.Add(this.Label_Nazwa_Logiczna);
			this.Controls.Add(this.EdittableSciezki_Naza_programu);
			this.Controls.Add(this.Label_Naza_programu_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 13);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Br_Sciezki";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Br-Sciezki";
			this.Click += new System.EventHandler(this.Br_Sciezki_Click);
			this.Shown += new System.EventHandler(this.Br_Sciezki_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		
		#pragma warning restore 0109
		#endregion
	}
}
