/*
 * Builds the dialog's layout: a grid of labels with blue-on-white code letters and digits set
 * among dash and pipe dividers, a prompt label, and the one-character editor Editv_Co with mask
 * "UA" at tab index 1. Two CursorParkControl instances sit off-screen at (-500, -500) with tab
 * indices 0 and 5. PerformGUI compares the current tab index against recordFinalizeControl's index
 * 5. KeyPreview is on, so the form's key handling sees keys before the focused control does.
 */
using KMPRuntime.Lang;
using KMPRuntime.UI;

//Ext namespaces:
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusiDefinicja_DR_PR {
public partial class Ramki : System.Windows.Forms.Form
{
	private IContainer components;
	/// <summary>
	/// Disposes the designer container only on an explicit dispose, then defers to the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		this.Label_1 = new WideLabel();
		this.Label_ = new WideLabel();
		this.Label_2 = new WideLabel();
		this.Label__1 = new WideLabel();
		this.Label_3 = new WideLabel();
		this.LabelA = new WideLabel();
		this.LabelEmpty_Name = new WideLabel();
		this.LabelB = new WideLabel();
		this.LabelEmpty_Name_1 = new WideLabel();
		this.LabelC = new WideLabel();
		this.Label__2 = new WideLabel();
		this.Label__3 = new WideLabel();
		this.LabelEmpty_Name_2 = new WideLabel();
		this.Label_9 = new WideLabel();
		this.LabelEmpty_Name_3 = new WideLabel();
		this.LabelEmpty_Name_4 = new WideLabel();
		this.LabelEmpty_Name_5 = new WideLabel();
		this.LabelPlus = new WideLabel();
		this.LabelEmpty_Name_6 = new WideLabel();
		this.LabelEmpty_Name_7 = new WideLabel();
		this.Label_8 = new WideLabel();
		this.Label__4 = new WideLabel();
		this.Label_4 = new WideLabel();
		this.LabelH = new WideLabel();
		this.Label_Plus_ = new WideLabel();
		this.LabelD = new WideLabel();
		this.LabelEmpty_Name_8 = new WideLabel();
		this.LabelEmpty_Name_9 = new WideLabel();
		this.LabelEmpty_Name_10 = new WideLabel();
		this.LabelEmpty_Name_11 = new WideLabel();
		this.LabelEmpty_Name_12 = new WideLabel();
		this.LabelEmpty_Name_13 = new WideLabel();
		this.Label__5 = new WideLabel();
		this.Label__6 = new WideLabel();
		this.Label_7 = new WideLabel();
		this.Label__7 = new WideLabel();
		this.Label_6 = new WideLabel();
		this.Label__8 = new WideLabel();
		this.Label_5 = new WideLabel();
		this.LabelG = new WideLabel();
		this.LabelEmpty_Name_14 = new WideLabel();
		this.LabelF = new WideLabel();
		this.LabelEmpty_Name_15 = new WideLabel();
		this.LabelE = new WideLabel();
		this.LabelNacisnij_odpowiedni_klawisz = new WideLabel();
		this.Editv_Co = new TextEditor();
		this.recordFinalizeControl = new CursorParkControl();
		this.recordInitControl = new CursorParkControl();
		this.SuspendLayout();

		// 
		// Label_1
		// 
		this.Label_1.AllowBreak = true;
		this.Label_1.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_1.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_1.Location = new Point(10, 13);
		this.Label_1.Name = "Label_1";
		this.Label_1.Size = new Size(11, 13);
		this.Label_1.TabIndex = 0;
		this.Label_1.TabStop = false;
		this.Label_1.Text = "1";

		// 
		// Label_
		// 
		this.Label_.AllowBreak = true;
		this.Label_.BackColor = SystemColors.ButtonFace;
		this.Label_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_.ForeColor = SystemColors.WindowText;
		this.Label_.Location = new Point(30, 13);
		this.Label_.Name = "Label_";
		this.Label_.Size = new Size(8, 13);
		this.Label_.TabIndex = 0;
		this.Label_.TabStop = false;
		this.Label_.Text = "-";

		// 
		// Label_2
		// 
		this.Label_2.AllowBreak = true;
		this.Label_2.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_2.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_2.Location = new Point(45, 13);
		this.Label_2.Name = "Label_2";
		this.Label_2.Size = new Size(11, 13);
		this.Label_2.TabIndex = 0;
		this.Label_2.TabStop = false;
		this.Label_2.Text = "2";

		// 
		// Label__1
		// 
		this.Label__1.AllowBreak = true;
		this.Label__1.BackColor = SystemColors.ButtonFace;
		this.Label__1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__1.ForeColor = SystemColors.WindowText;
		this.Label__1.Location = new Point(65, 13);
		this.Label__1.Name = "Label__1";
		this.Label__1.Size = new Size(8, 13);
		this.Label__1.TabIndex = 0;
		this.Label__1.TabStop = false;
		this.Label__1.Text = "-";

		// 
		// Label_3
		// 
		this.Label_3.AllowBreak = true;
		this.Label_3.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_3.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_3.Location = new Point(80, 13);
		this.Label_3.Name = "Label_3";
		this.Label_3.Size = new Size(11, 13);
		this.Label_3.TabIndex = 0;
		this.Label_3.TabStop = false;
		this.Label_3.Text = "3";

		// 
		// LabelA
		// 
		this.LabelA.AllowBreak = true;
		this.LabelA.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelA.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelA.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelA.Location = new Point(120, 13);
		this.LabelA.Name = "LabelA";
		this.LabelA.Size = new Size(12, 13);
		this.LabelA.TabIndex = 0;
		this.LabelA.TabStop = false;
		this.LabelA.Text = "A";

		// 
		// LabelEmpty_Name
		// 
		this.LabelEmpty_Name.AllowBreak = true;
		this.LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name.Location = new Point(140, 13);
		this.LabelEmpty_Name.Name = "LabelEmpty_Name";
		this.LabelEmpty_Name.Size = new Size(11, 13);
		this.LabelEmpty_Name.TabIndex = 0;
		this.LabelEmpty_Name.TabStop = false;
		this.LabelEmpty_Name.Text = "=";

		// 
		// LabelB
		// 
		this.LabelB.AllowBreak = true;
		this.LabelB.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelB.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelB.Location = new Point(155, 13);
		this.LabelB.Name = "LabelB";
		this.LabelB.Size = new Size(12, 13);
		this.LabelB.TabIndex = 0;
		this.LabelB.TabStop = false;
		this.LabelB.Text = "B";

		// 
		// LabelEmpty_Name_1
		// 
		this.LabelEmpty_Name_1.AllowBreak = true;
		this.LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_1.Location = new Point(175, 13);
		this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
		this.LabelEmpty_Name_1.Size = new Size(11, 13);
		this.LabelEmpty_Name_1.TabIndex = 0;
		this.LabelEmpty_Name_1.TabStop = false;
		this.LabelEmpty_Name_1.Text = "=";

		// 
		// LabelC
		// 
		this.LabelC.AllowBreak = true;
		this.LabelC.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelC.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelC.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelC.Location = new Point(190, 13);
		this.LabelC.Name = "LabelC";
		this.LabelC.Size = new Size(12, 13);
		this.LabelC.TabIndex = 0;
		this.LabelC.TabStop = false;
		this.LabelC.Text = "C";

		// 
		// Label__2
		// 
		this.Label__2.AllowBreak = true;
		this.Label__2.BackColor = SystemColors.ButtonFace;
		this.Label__2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__2.ForeColor = SystemColors.WindowText;
		this.Label__2.Location = new Point(15, 26);
		this.Label__2.Name = "Label__2";
		this.Label__2.Size = new Size(41, 13);
		this.Label__2.TabIndex = 0;
		this.Label__2.TabStop = false;
		this.Label__2.Text = "|-----|-----|";

		// 
		// Label__3
		// 
		this.Label__3.AllowBreak = true;
		this.Label__3.BackColor = SystemColors.ButtonFace;
		this.Label__3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__3.ForeColor = SystemColors.WindowText;
		this.Label__3.Location = new Point(125, 26);
		this.Label__3.Name = "Label__3";
		this.Label__3.Size = new Size(41, 13);
		this.Label__3.TabIndex = 0;
		this.Label__3.TabStop = false;
		this.Label__3.Text = "|-----|-----|";

		// 
		// LabelEmpty_Name_2
		// 
		this.LabelEmpty_Name_2.AllowBreak = true;
		this.LabelEmpty_Name_2.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_2.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_2.Location = new Point(10, 39);
		this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
		this.LabelEmpty_Name_2.Size = new Size(9, 13);
		this.LabelEmpty_Name_2.TabIndex = 0;
		this.LabelEmpty_Name_2.TabStop = false;
		this.LabelEmpty_Name_2.Text = "||";

		// 
		// Label_9
		// 
		this.Label_9.AllowBreak = true;
		this.Label_9.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_9.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_9.Location = new Point(40, 39);
		this.Label_9.Name = "Label_9";
		this.Label_9.Size = new Size(11, 13);
		this.Label_9.TabIndex = 0;
		this.Label_9.TabStop = false;
		this.Label_9.Text = "9";

		// 
		// LabelEmpty_Name_3
		// 
		this.LabelEmpty_Name_3.AllowBreak = true;
		this.LabelEmpty_Name_3.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_3.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_3.Location = new Point(45, 39);
		this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
		this.LabelEmpty_Name_3.Size = new Size(8, 13);
		this.LabelEmpty_Name_3.TabIndex = 0;
		this.LabelEmpty_Name_3.TabStop = false;
		this.LabelEmpty_Name_3.Text = "|";

		// 
		// LabelEmpty_Name_4
		// 
		this.LabelEmpty_Name_4.AllowBreak = true;
		this.LabelEmpty_Name_4.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_4.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_4.Location = new Point(75, 39);
		this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
		this.LabelEmpty_Name_4.Size = new Size(9, 13);
		this.LabelEmpty_Name_4.TabIndex = 0;
		this.LabelEmpty_Name_4.TabStop = false;
		this.LabelEmpty_Name_4.Text = "||";

		// 
		// LabelEmpty_Name_5
		// 
		this.LabelEmpty_Name_5.AllowBreak = true;
		this.LabelEmpty_Name_5.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_5.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_5.Location = new Point(120, 39);
		this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
		this.LabelEmpty_Name_5.Size = new Size(12, 13);
		this.LabelEmpty_Name_5.TabIndex = 0;
		this.LabelEmpty_Name_5.TabStop = false;
		this.LabelEmpty_Name_5.Text = "/|";

		// 
		// LabelPlus
		// 
		this.LabelPlus.AllowBreak = true;
		this.LabelPlus.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelPlus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelPlus.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelPlus.Location = new Point(150, 39);
		this.LabelPlus.Name = "LabelPlus";
		this.LabelPlus.Size = new Size(11, 13);
		this.LabelPlus.TabIndex = 0;
		this.LabelPlus.TabStop = false;
		this.LabelPlus.Text = "+";

		// 
		// LabelEmpty_Name_6
		// 
		this.LabelEmpty_Name_6.AllowBreak = true;
		this.LabelEmpty_Name_6.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_6.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_6.Location = new Point(155, 39);
		this.LabelEmpty_Name_6.Name = "LabelEmpty_Name_6";
		this.LabelEmpty_Name_6.Size = new Size(8, 13);
		this.LabelEmpty_Name_6.TabIndex = 0;
		this.LabelEmpty_Name_6.TabStop = false;
		this.LabelEmpty_Name_6.Text = "|";

		// 
		// LabelEmpty_Name_7
		// 
		this.LabelEmpty_Name_7.AllowBreak = true;
		this.LabelEmpty_Name_7.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_7.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_7.Location = new Point(185, 39);
		this.LabelEmpty_Name_7.Name = "LabelEmpty_Name_7";
		this.LabelEmpty_Name_7.Size = new Size(12, 13);
		this.LabelEmpty_Name_7.TabIndex = 0;
		this.LabelEmpty_Name_7.TabStop = false;
		this.LabelEmpty_Name_7.Text = "|/";

		// 
		// Label_8
		// 
		this.Label_8.AllowBreak = true;
		this.Label_8.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_8.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_8.Location = new Point(10, 52);
		this.Label_8.Name = "Label_8";
		this.Label_8.Size = new Size(11, 13);
		this.Label_8.TabIndex = 0;
		this.Label_8.TabStop = false;
		this.Label_8.Text = "8";

		// 
		// Label__4
		// 
		this.Label__4.AllowBreak = true;
		this.Label__4.BackColor = SystemColors.ButtonFace;
		this.Label__4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__4.ForeColor = SystemColors.WindowText;
		this.Label__4.Location = new Point(20, 52);
		this.Label__4.Name = "Label__4";
		this.Label__4.Size = new Size(42, 13);
		this.Label__4.TabIndex = 0;
		this.Label__4.TabStop = false;
		this.Label__4.Text = "|-----------|";

		// 
		// Label_4
		// 
		this.Label_4.AllowBreak = true;
		this.Label_4.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_4.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_4.Location = new Point(80, 52);
		this.Label_4.Name = "Label_4";
		this.Label_4.Size = new Size(11, 13);
		this.Label_4.TabIndex = 0;
		this.Label_4.TabStop = false;
		this.Label_4.Text = "4";

		// 
		// LabelH
		// 
		this.LabelH.AllowBreak = true;
		this.LabelH.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelH.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelH.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelH.Location = new Point(120, 52);
		this.LabelH.Name = "LabelH";
		this.LabelH.Size = new Size(12, 13);
		this.LabelH.TabIndex = 0;
		this.LabelH.TabStop = false;
		this.LabelH.Text = "H";

		// 
		// Label_Plus_
		// 
		this.Label_Plus_.AllowBreak = true;
		this.Label_Plus_.BackColor = SystemColors.ButtonFace;
		this.Label_Plus_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_Plus_.ForeColor = SystemColors.WindowText;
		this.Label_Plus_.Location = new Point(130, 52);
		this.Label_Plus_.Name = "Label_Plus_";
		this.Label_Plus_.Size = new Size(45, 13);
		this.Label_Plus_.TabIndex = 0;
		this.Label_Plus_.TabStop = false;
		this.Label_Plus_.Text = "|-----+-----|";

		// 
		// LabelD
		// 
		this.LabelD.AllowBreak = true;
		this.LabelD.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelD.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelD.Location = new Point(190, 52);
		this.LabelD.Name = "LabelD";
		this.LabelD.Size = new Size(12, 13);
		this.LabelD.TabIndex = 0;
		this.LabelD.TabStop = false;
		this.LabelD.Text = "D";

		// 
		// LabelEmpty_Name_8
		// 
		this.LabelEmpty_Name_8.AllowBreak = true;
		this.LabelEmpty_Name_8.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_8.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_8.Location = new Point(10, 65);
		this.LabelEmpty_Name_8.Name = "LabelEmpty_Name_8";
		this.LabelEmpty_Name_8.Size = new Size(9, 13);
		this.LabelEmpty_Name_8.TabIndex = 0;
		this.LabelEmpty_Name_8.TabStop = false;
		this.LabelEmpty_Name_8.Text = "||";

		// 
		// LabelEmpty_Name_9
		// 
		this.LabelEmpty_Name_9.AllowBreak = true;
		this.LabelEmpty_Name_9.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_9.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_9.Location = new Point(45, 65);
		this.LabelEmpty_Name_9.Name = "LabelEmpty_Name_9";
		this.LabelEmpty_Name_9.Size = new Size(8, 13);
		this.LabelEmpty_Name_9.TabIndex = 0;
		this.LabelEmpty_Name_9.TabStop = false;
		this.LabelEmpty_Name_9.Text = "|";

		// 
		// LabelEmpty_Name_10
		// 
		this.LabelEmpty_Name_10.AllowBreak = true;
		this.LabelEmpty_Name_10.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_10.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_10.Location = new Point(75, 65);
		this.LabelEmpty_Name_10.Name = "LabelEmpty_Name_10";
		this.LabelEmpty_Name_10.Size = new Size(9, 13);
		this.LabelEmpty_Name_10.TabIndex = 0;
		this.LabelEmpty_Name_10.TabStop = false;
		this.LabelEmpty_Name_10.Text = "||";

		// 
		// LabelEmpty_Name_11
		// 
		this.LabelEmpty_Name_11.AllowBreak = true;
		this.LabelEmpty_Name_11.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_11.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_11.Location = new Point(120, 65);
		this.LabelEmpty_Name_11.Name = "LabelEmpty_Name_11";
		this.LabelEmpty_Name_11.Size = new Size(12, 13);
		this.LabelEmpty_Name_11.TabIndex = 0;
		this.LabelEmpty_Name_11.TabStop = false;
		this.LabelEmpty_Name_11.Text = "/|";

		// 
		// LabelEmpty_Name_12
		// 
		this.LabelEmpty_Name_12.AllowBreak = true;
		this.LabelEmpty_Name_12.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_12.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_12.Location = new Point(155, 65);
		this.LabelEmpty_Name_12.Name = "LabelEmpty_Name_12";
		this.LabelEmpty_Name_12.Size = new Size(8, 13);
		this.LabelEmpty_Name_12.TabIndex = 0;
		this.LabelEmpty_Name_12.TabStop = false;
		this.LabelEmpty_Name_12.Text = "|";

		// 
		// LabelEmpty_Name_13
		// 
		this.LabelEmpty_Name_13.AllowBreak = true;
		this.LabelEmpty_Name_13.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_13.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_13.Location = new Point(185, 65);
		this.LabelEmpty_Name_13.Name = "LabelEmpty_Name_13";
		this.LabelEmpty_Name_13.Size = new Size(12, 13);
		this.LabelEmpty_Name_13.TabIndex = 0;
		this.LabelEmpty_Name_13.TabStop = false;
		this.LabelEmpty_Name_13.Text = "|/";

		// 
		// Label__5
		// 
		this.Label__5.AllowBreak = true;
		this.Label__5.BackColor = SystemColors.ButtonFace;
		this.Label__5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__5.ForeColor = SystemColors.WindowText;
		this.Label__5.Location = new Point(15, 78);
		this.Label__5.Name = "Label__5";
		this.Label__5.Size = new Size(41, 13);
		this.Label__5.TabIndex = 0;
		this.Label__5.TabStop = false;
		this.Label__5.Text = "|-----|-----|";

		// 
		// Label__6
		// 
		this.Label__6.AllowBreak = true;
		this.Label__6.BackColor = SystemColors.ButtonFace;
		this.Label__6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__6.ForeColor = SystemColors.WindowText;
		this.Label__6.Location = new Point(125, 78);
		this.Label__6.Name = "Label__6";
		this.Label__6.Size = new Size(41, 13);
		this.Label__6.TabIndex = 0;
		this.Label__6.TabStop = false;
		this.Label__6.Text = "|-----|-----|";

		// 
		// Label_7
		// 
		this.Label_7.AllowBreak = true;
		this.Label_7.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_7.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_7.Location = new Point(10, 91);
		this.Label_7.Name = "Label_7";
		this.Label_7.Size = new Size(11, 13);
		this.Label_7.TabIndex = 0;
		this.Label_7.TabStop = false;
		this.Label_7.Text = "7";

		// 
		// Label__7
		// 
		this.Label__7.AllowBreak = true;
		this.Label__7.BackColor = SystemColors.ButtonFace;
		this.Label__7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__7.ForeColor = SystemColors.WindowText;
		this.Label__7.Location = new Point(30, 91);
		this.Label__7.Name = "Label__7";
		this.Label__7.Size = new Size(8, 13);
		this.Label__7.TabIndex = 0;
		this.Label__7.TabStop = false;
		this.Label__7.Text = "-";

		// 
		// Label_6
		// 
		this.Label_6.AllowBreak = true;
		this.Label_6.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_6.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_6.Location = new Point(45, 91);
		this.Label_6.Name = "Label_6";
		this.Label_6.Size = new Size(11, 13);
		this.Label_6.TabIndex = 0;
		this.Label_6.TabStop = false;
		this.Label_6.Text = "6";

		// 
		// Label__8
		// 
		this.Label__8.AllowBreak = true;
		this.Label__8.BackColor = SystemColors.ButtonFace;
		this.Label__8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label__8.ForeColor = SystemColors.WindowText;
		this.Label__8.Location = new Point(65, 91);
		this.Label__8.Name = "Label__8";
		this.Label__8.Size = new Size(8, 13);
		this.Label__8.TabIndex = 0;
		this.Label__8.TabStop = false;
		this.Label__8.Text = "-";

		// 
		// Label_5
		// 
		this.Label_5.AllowBreak = true;
		this.Label_5.BackColor = Color.FromArgb(255, 255, 255);
		this.Label_5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Label_5.ForeColor = Color.FromArgb(0, 0, 255);
		this.Label_5.Location = new Point(80, 91);
		this.Label_5.Name = "Label_5";
		this.Label_5.Size = new Size(11, 13);
		this.Label_5.TabIndex = 0;
		this.Label_5.TabStop = false;
		this.Label_5.Text = "5";

		// 
		// LabelG
		// 
		this.LabelG.AllowBreak = true;
		this.LabelG.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelG.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelG.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelG.Location = new Point(120, 91);
		this.LabelG.Name = "LabelG";
		this.LabelG.Size = new Size(12, 13);
		this.LabelG.TabIndex = 0;
		this.LabelG.TabStop = false;
		this.LabelG.Text = "G";

		// 
		// LabelEmpty_Name_14
		// 
		this.LabelEmpty_Name_14.AllowBreak = true;
		this.LabelEmpty_Name_14.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_14.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_14.Location = new Point(140, 91);
		this.LabelEmpty_Name_14.Name = "LabelEmpty_Name_14";
		this.LabelEmpty_Name_14.Size = new Size(11, 13);
		this.LabelEmpty_Name_14.TabIndex = 0;
		this.LabelEmpty_Name_14.TabStop = false;
		this.LabelEmpty_Name_14.Text = "=";

		// 
		// LabelF
		// 
		this.LabelF.AllowBreak = true;
		this.LabelF.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelF.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelF.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelF.Location = new Point(155, 91);
		this.LabelF.Name = "LabelF";
		this.LabelF.Size = new Size(11, 13);
		this.LabelF.TabIndex = 0;
		this.LabelF.TabStop = false;
		this.LabelF.Text = "F";

		// 
		// LabelEmpty_Name_15
		// 
		this.LabelEmpty_Name_15.AllowBreak = true;
		this.LabelEmpty_Name_15.BackColor = SystemColors.ButtonFace;
		this.LabelEmpty_Name_15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelEmpty_Name_15.ForeColor = SystemColors.WindowText;
		this.LabelEmpty_Name_15.Location = new Point(175, 91);
		this.LabelEmpty_Name_15.Name = "LabelEmpty_Name_15";
		this.LabelEmpty_Name_15.Size = new Size(11, 13);
		this.LabelEmpty_Name_15.TabIndex = 0;
		this.LabelEmpty_Name_15.TabStop = false;
		this.LabelEmpty_Name_15.Text = "=";

		// 
		// LabelE
		// 
		this.LabelE.AllowBreak = true;
		this.LabelE.BackColor = Color.FromArgb(255, 255, 255);
		this.LabelE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelE.ForeColor = Color.FromArgb(0, 0, 255);
		this.LabelE.Location = new Point(190, 91);
		this.LabelE.Name = "LabelE";
		this.LabelE.Size = new Size(12, 13);
		this.LabelE.TabIndex = 0;
		this.LabelE.TabStop = false;
		this.LabelE.Text = "E";

		// 
		// LabelNacisnij_odpowiedni_klawisz
		// 
		this.LabelNacisnij_odpowiedni_klawisz.AllowBreak = true;
		this.LabelNacisnij_odpowiedni_klawisz.BackColor = SystemColors.ButtonFace;
		this.LabelNacisnij_odpowiedni_klawisz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.LabelNacisnij_odpowiedni_klawisz.ForeColor = SystemColors.WindowText;
		this.LabelNacisnij_odpowiedni_klawisz.Location = new Point(40, 156);
		this.LabelNacisnij_odpowiedni_klawisz.Name = "LabelNacisnij_odpowiedni_klawisz";
		this.LabelNacisnij_odpowiedni_klawisz.Size = new Size(135, 13);
		this.LabelNacisnij_odpowiedni_klawisz.TabIndex = 0;
		this.LabelNacisnij_odpowiedni_klawisz.TabStop = false;
		this.LabelNacisnij_odpowiedni_klawisz.Text = "Naciśnij odpowiedni klawisz";

		// 
		// Editv_Co
		// 
		this.Editv_Co.AutoSkip = true;
		this.Editv_Co.BackColor = SystemColors.ButtonFace;
		this.Editv_Co.Border3DStyle = Border3DStyle.Sunken;
		this.Editv_Co.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
		this.Editv_Co.ForeColor = SystemColors.WindowText;
		this.Editv_Co.Location = new Point(180, 156);
		this.Editv_Co.Mask = "UA";
		this.Editv_Co.Name = "Editv_Co";
		this.Editv_Co.Size = new Size(16, 16);
		this.Editv_Co.TabIndex = 1;
		this.Editv_Co.TabStop = true;
		this.Editv_Co.Enter += new System.EventHandler(this.Editv_Co_Enter);
		this.Editv_Co.Validated += new System.EventHandler(this.Editv_Co_Validated);

		// 
		// recordFinalizeControl
		// 
		this.recordFinalizeControl.Location = new Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new Size(10, 20);
		this.recordFinalizeControl.TabIndex = 5;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

		// 
		// recordInitControl
		// 
		this.recordInitControl.Location = new Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new Size(10, 20);
		this.recordInitControl.TabIndex = 0;

		// 
		// Ramki
		// 
		this.AutoScroll = true;
		this.BackColor = SystemColors.ButtonFace;
		this.ClientSize = new Size(316, 210);
		this.Controls.Add(this.Editv_Co);
		this.Controls.Add(this.LabelNacisnij_odpowiedni_klawisz);
		this.Controls.Add(this.LabelE);
		this.Controls.Add(this.LabelEmpty_Name_15);
		this.Controls.Add(this.LabelF);
		this.Controls.Add(this.LabelEmpty_Name_14);
		this.Controls.Add(this.LabelG);
		this.Controls.Add(this.Label_5);
		this.Controls.Add(this.Label__8);
		this.Controls.Add(this.Label_6);
		this.Controls.Add(this.Label__7);
		this.Controls.Add(this.Label_7);
		this.Controls.Add(this.Label__6);
		this.Controls.Add(this.Label__5);
		this.Controls.Add(this.LabelEmpty_Name_13);
		this.Controls.Add(this.LabelEmpty_Name_12);
		this.Controls.Add(this.LabelEmpty_Name_11);
		this.Controls.Add(this.LabelEmpty_Name_10);
		this.Controls.Add(this.LabelEmpty_Name_9);
		this.Controls.Add(this.LabelEmpty_Name_8);
		this.Controls.Add(this.LabelD);
		this.Controls.Add(this.Label_Plus_);
		this.Controls.Add(this.LabelH);
		this.Controls.Add(this.Label_4);
		this.Controls.Add(this.Label__4);
		this.Controls.Add(this.Label_8);
		this.Controls.Add(this.LabelEmpty_Name_7);
		this.Controls.Add(this.LabelEmpty_Name_6);
		this.Controls.Add(this.LabelPlus);
		this.Controls.Add(this.LabelEmpty_Name_5);
		this.Controls.Add(this.LabelEmpty_Name_4);
		this.Controls.Add(this.LabelEmpty_Name_3);
		this.Controls.Add(this.Label_9);
		this.Controls.Add(this.LabelEmpty_Name_2);
		this.Controls.Add(this.Label__3);
		this.Controls.Add(this.Label__2);
		this.Controls.Add(this.LabelC);
		this.Controls.Add(this.LabelEmpty_Name_1);
		this.Controls.Add(this.LabelB);
		this.Controls.Add(this.LabelEmpty_Name);
		this.Controls.Add(this.LabelA);
		this.Controls.Add(this.Label_3);
		this.Controls.Add(this.Label__1);
		this.Controls.Add(this.Label_2);
		this.Controls.Add(this.Label_);
		this.Controls.Add(this.Label_1);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = SystemColors.WindowText;
		this.FormBorderStyle = FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new Point(80, 52);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new Size(1, 1);
		this.Name = "Ramki";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.Manual;
		this.Text = "Ramki";
		this.Click += new System.EventHandler(this.Ramki_Click);
		this.Shown += new System.EventHandler(this.Ramki_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	public WideLabel Label_1;
	public WideLabel Label_;
	public WideLabel Label_2;
	public WideLabel Label__1;
	public WideLabel Label_3;
	public WideLabel LabelA;
	public WideLabel LabelEmpty_Name;
	public WideLabel LabelB;
	public WideLabel LabelEmpty_Name_1;
	public WideLabel LabelC;
	public WideLabel Label__2;
	public WideLabel Label__3;
	public WideLabel LabelEmpty_Name_2;
	public WideLabel Label_9;
	public WideLabel LabelEmpty_Name_3;
	public WideLabel LabelEmpty_Name_4;
	public WideLabel LabelEmpty_Name_5;
	public WideLabel LabelPlus;
	public WideLabel LabelEmpty_Name_6;
	public WideLabel LabelEmpty_Name_7;
	public WideLabel Label_8;
	public WideLabel Label__4;
	public WideLabel Label_4;
	public WideLabel LabelH;
	public WideLabel Label_Plus_;
	public WideLabel LabelD;
	public WideLabel LabelEmpty_Name_8;
	public WideLabel LabelEmpty_Name_9;
	public WideLabel LabelEmpty_Name_10;
	public WideLabel LabelEmpty_Name_11;
	public WideLabel LabelEmpty_Name_12;
	public WideLabel LabelEmpty_Name_13;
	public WideLabel Label__5;
	public WideLabel Label__6;
	public WideLabel Label_7;
	public WideLabel Label__7;
	public WideLabel Label_6;
	public WideLabel Label__8;
	public WideLabel Label_5;
	public WideLabel LabelG;
	public WideLabel LabelEmpty_Name_14;
	public WideLabel LabelF;
	public WideLabel LabelEmpty_Name_15;
	public WideLabel LabelE;
	public WideLabel LabelNacisnij_odpowiedni_klawisz;
	/// <summary>
	/// The only input control; its Enter and Validated handlers feed focus changes into the
	/// execution flow.
	/// </summary>
	public TextEditor Editv_Co;
	/// <summary>
	/// Off-screen parking controls: recordInitControl is shown again when the cursor is parked on
	/// it, and recordFinalizeControl marks the end of the tab order.
	/// </summary>
	public CursorParkControl recordInitControl;
	public CursorParkControl recordFinalizeControl;
}
}
