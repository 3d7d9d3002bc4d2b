/*
 * Builds and positions this dialog's labels, numeric and text editors, radio panel and buttons,
 * and wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;




namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
	public partial class PlusUsuwanie_arkuszy_MENU : Form, ZenteNor.AllPrograms.IPlusUsuwanie_arkuszy_MENU
	{
		/// <summary>
		/// Layout stays suspended until every control is configured and added, then resumes once.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelMiesiac_obrotowy = new KMPRuntime.UI.WideLabel();
			this.Editv_mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.Editv_nazwa_mies_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.Editv_rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelPole_spisowe = new KMPRuntime.UI.WideLabel();
			this.Editv_PoleSpis_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			this.LabelWyszczegolnienie = new KMPRuntime.UI.WideLabel();
			this.Labelod = new KMPRuntime.UI.WideLabel();
			this.Labeldo = new KMPRuntime.UI.WideLabel();
			this.Labelopis = new KMPRuntime.UI.WideLabel();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.Editv_Zakl_od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
			this.Editv_Zakl_do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_4 = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
			this.LabelStanowisko = new KMPRuntime.UI.WideLabel();
			this.Editv_SyStan_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_5 = new KMPRuntime.UI.WideLabel();
			this.Editv_SyStan_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_6 = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
			this.LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
			this.Editv_SyMod_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_7 = new KMPRuntime.UI.WideLabel();
			this.Editv_SyMod_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_8 = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
			this.RadioPanelv_WszystkieZakres = new KMPRuntime.UI.MultiRadioButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			// LabelMiesiac_obrotowy
			//
			this.LabelMiesiac_obrotowy.AllowBreak = true;
			this.LabelMiesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelMiesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac_obrotowy.Location = new System.Drawing.Point(30, 13);
			this.LabelMiesiac_obrotowy.Name = "LabelMiesiac_obrotowy";
			this.LabelMiesiac_obrotowy.Size = new System.Drawing.Size(88, 13);
			this.LabelMiesiac_obrotowy.TabIndex = 0;
			this.LabelMiesiac_obrotowy.TabStop = false;
			this.LabelMiesiac_obrotowy.Text = "Miesiąc obrotowy";
			//
			// Editv_mies_Miesiac
			//
			this.Editv_mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_mies_Miesiac.Enabled = false;
			this.Editv_mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_mies_Miesiac.Location = new System.Drawing.Point(125, 13);
			this.Editv_mies_Miesiac.Maximum = new decimal(new int[] {
																																99,
																																0,
																																0,
																																0});
			this.Editv_mies_Miesiac.Minimum = new decimal(new int[] {
																																0,
																																0,
																																0,
																																0});
			this.Editv_mies_Miesiac.Name = "Editv_mies_Miesiac";
			this.Editv_mies_Miesiac.Size = new System.Drawing.Size(22, 16);
			this.Editv_mies_Miesiac.TabIndex = 9;
			this.Editv_mies_Miesiac.TabStop = false;
			this.Editv_mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_mies_Miesiac.Enter += new System.EventHandler(this.Editv_mies_Miesiac_Enter);
			this.Editv_mies_Miesiac.Validated += new System.EventHandler(this.Editv_mies_Miesiac_Validated);
			//
			// LabelEmpty_Name
			//
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(160, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			//
			// Editv_nazwa_mies_Nazwa_miesiaca
			//
			this.Editv_nazwa_mies_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_nazwa_mies_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.Editv_nazwa_mies_Nazwa_miesiaca.Enabled = false;
			this.Editv_nazwa_mies_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_nazwa_mies_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_nazwa_mies_Nazwa_miesiaca.Location = new System.Drawing.Point(165, 13);
			this.Editv_nazwa_mies_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.Editv_nazwa_mies_Nazwa_miesiaca.Name = "Editv_nazwa_mies_Nazwa_miesiaca";
			this.Editv_nazwa_mies_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
			this.Editv_nazwa_mies_Nazwa_miesiaca.TabIndex = 3;
			this.Editv_nazwa_mies_Nazwa_miesiaca.TabStop = false;
			this.Editv_nazwa_mies_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mies_Nazwa_miesiaca_Enter);
			this.Editv_nazwa_mies_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mies_Nazwa_miesiaca_Validated);
			//
			// LabelEmpty_Name_1
			//
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(250, 13);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")";
			//
			// Editv_rok_Rok
			//
			this.Editv_rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_rok_Rok.Enabled = false;
			this.Editv_rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_rok_Rok.Location = new System.Drawing.Point(265, 13);
			this.Editv_rok_Rok.Maximum = new decimal(new int[] {
																															9999,
																															0,
																															0,
																															0});
			this.Editv_rok_Rok.Minimum = new decimal(new int[] {
																															0,
																															0,
																															0,
																															0});
			this.Editv_rok_Rok.Name = "Editv_rok_Rok";
			this.Editv_rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.Editv_rok_Rok.TabIndex = 8;
			this.Editv_rok_Rok.TabStop = false;
			this.Editv_rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_rok_Rok.Enter += new System.EventHandler(this.Editv_rok_Rok_Enter);
			this.Editv_rok_Rok.Validated += new System.EventHandler(this.Editv_rok_Rok_Validated);
			//
			// Labelr_
			//
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(305, 13);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(11, 13);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			//
			// LabelPole_spisowe
			//
			this.LabelPole_spisowe.AllowBreak = true;
			this.LabelPole_spisowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPole_spisowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelPole_spisowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPole_spisowe.Location = new System.Drawing.Point(25, 104);
			this.LabelPole_spisowe.Name = "LabelPole_spisowe";
			this.LabelPole_spisowe.Size = new System.Drawing.Size(68, 13);
			this.LabelPole_spisowe.TabIndex = 0;
			this.LabelPole_spisowe.TabStop = false;
			this.LabelPole_spisowe.Text = "Pole spisowe";
			//
			// Editv_PoleSpis_SySlownik
			//
			this.Editv_PoleSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_PoleSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_PoleSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_PoleSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_PoleSpis_SySlownik.Location = new System.Drawing.Point(125, 104);
			this.Editv_PoleSpis_SySlownik.Mask = "UUUUUU";
			this.Editv_PoleSpis_SySlownik.Name = "Editv_PoleSpis_SySlownik";
			this.Editv_PoleSpis_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.Editv_PoleSpis_SySlownik.TabIndex = 22;
			this.Editv_PoleSpis_SySlownik.TabStop = true;
			this.Editv_PoleSpis_SySlownik.Enter += new System.EventHandler(this.Editv_PoleSpis_SySlownik_Enter);
			this.Editv_PoleSpis_SySlownik.Validated += new System.EventHandler(this.Editv_PoleSpis_SySlownik_Validated);
			//
			// LabelEmpty_Name_2
			//
			this.LabelEmpty_Name_2.AllowBreak = true;
			this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_2.Location = new System.Drawing.Point(180, 104);
			this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			this.LabelEmpty_Name_2.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_2.TabIndex = 0;
			this.LabelEmpty_Name_2.TabStop = false;
			this.LabelEmpty_Name_2.Text = "*";
			//
			// EditEmpty_Name
			//
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(205, 104);
			this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(215, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			//
			// LabelWyszczegolnienie
			//
			this.LabelWyszczegolnienie.AllowBreak = true;
			this.LabelWyszczegolnienie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWyszczegolnienie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWyszczegolnienie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWyszczegolnienie.Location = new System.Drawing.Point(30, 143);
			this.LabelWyszczegolnienie.Name = "LabelWyszczegolnienie";
			this.LabelWyszczegolnienie.Size = new System.Drawing.Size(90, 13);
			this.LabelWyszczegolnienie.TabIndex = 0;
			this.LabelWyszczegolnienie.TabStop = false;
			this.LabelWyszczegolnienie.Text = "Wyszczególnienie";
			//
			// Labelod
			//
			this.Labelod.AllowBreak = true;
			this.Labelod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelod.Location = new System.Drawing.Point(140, 143);
			this.Labelod.Name = "Labelod";
			this.Labelod.Size = new System.Drawing.Size(18, 13);
			this.Labelod.TabIndex = 0;
			this.Labelod.TabStop = false;
			this.Labelod.Text = "od";
			//
			// Labeldo
			//
			this.Labeldo.AllowBreak = true;
			this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldo.Location = new System.Drawing.Point(210, 143);
			this.Labeldo.Name = "Labeldo";
			this.Labeldo.Size = new System.Drawing.Size(18, 13);
			this.Labeldo.TabIndex = 0;
			this.Labeldo.TabStop = false;
			this.Labeldo.Text = "do";
			//
			// Labelopis
			//
			this.Labelopis.AllowBreak = true;
			this.Labelopis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelopis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelopis.Location = new System.Drawing.Point(275, 143);
			this.Labelopis.Name = "Labelopis";
			this.Labelopis.Size = new System.Drawing.Size(24, 13);
			this.Labelopis.TabIndex = 0;
			this.Labelopis.TabStop = false;
			this.Labelopis.Text = "opis";
			//
			// LabelZaklad
			//
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(30, 169);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			//
			// Editv_Zakl_od_SY_zakladu_Z
			//
			this.Editv_Zakl_od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Zakl_od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Zakl_od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_Zakl_od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Zakl_od_SY_zakladu_Z.HasPadding = true;
			this.Editv_Zakl_od_SY_zakladu_Z.Location = new System.Drawing.Point(125, 169);
			this.Editv_Zakl_od_SY_zakladu_Z.Maximum = new decimal(new int[] {
																																			999,
																																			0,
																																			0,
																																			0});
			this.Editv_Zakl_od_SY_zakladu_Z.Minimum = new decimal(new int[] {
																																			0,
																																			0,
																																			0,
																																			0});
			this.Editv_Zakl_od_SY_zakladu_Z.Name = "Editv_Zakl_od_SY_zakladu_Z";
			this.Editv_Zakl_od_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_Zakl_od_SY_zakladu_Z.TabIndex = 35;
			this.Editv_Zakl_od_SY_zakladu_Z.TabStop = true;
			this.Editv_Zakl_od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Zakl_od_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zakl_od_SY_zakladu_Z_Enter);
			this.Editv_Zakl_od_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zakl_od_SY_zakladu_Z_Validated);
			//
			// LabelEmpty_Name_3
			//
			this.LabelEmpty_Name_3.AllowBreak = true;
			this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_3.Location = new System.Drawing.Point(160, 169);
			this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
			this.LabelEmpty_Name_3.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_3.TabIndex = 0;
			this.LabelEmpty_Name_3.TabStop = false;
			this.LabelEmpty_Name_3.Text = "*";
			//
			// Editv_Zakl_do_SY_zakladu_Z
			//
			this.Editv_Zakl_do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Zakl_do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Zakl_do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_Zakl_do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Zakl_do_SY_zakladu_Z.HasPadding = true;
			this.Editv_Zakl_do_SY_zakladu_Z.Location = new System.Drawing.Point(210, 169);
			this.Editv_Zakl_do_SY_zakladu_Z.Maximum = new decimal(new int[] {
																																			999,
																																			0,
																																			0,
																																			0});
			this.Editv_Zakl_do_SY_zakladu_Z.Minimum = new decimal(new int[] {
																																			0,
																																			0,
																																			0,
																																			0});
			this.Editv_Zakl_do_SY_zakladu_Z.Name = "Editv_Zakl_do_SY_zakladu_Z";
			this.Editv_Zakl_do_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_Zakl_do_SY_zakladu_Z.TabIndex = 37;
			this.Editv_Zakl_do_SY_zakladu_Z.TabStop = true;
			this.Editv_Zakl_do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Zakl_do_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zakl_do_SY_zakladu_Z_Enter);
			this.Editv_Zakl_do_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zakl_do_SY_zakladu_Z_Validated);
			//
			// LabelEmpty_Name_4
			//
			this.LabelEmpty_Name_4.AllowBreak = true;
			this.LabelEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_4.Location = new System.Drawing.Point(240, 169);
			this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
			this.LabelEmpty_Name_4.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_4.TabIndex = 0;
			this.LabelEmpty_Name_4.TabStop = false;
			this.LabelEmpty_Name_4.Text = "*";
			//
			// EditEmpty_Name_1
			//
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(285, 169);
			this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(218, 15);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			//
			// LabelStanowisko
			//
			this.LabelStanowisko.AllowBreak = true;
			this.LabelStanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelStanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanowisko.Location = new System.Drawing.Point(30, 195);
			this.LabelStanowisko.Name = "LabelStanowisko";
			this.LabelStanowisko.Size = new System.Drawing.Size(60, 13);
			this.LabelStanowisko.TabIndex = 0;
			this.LabelStanowisko.TabStop = false;
			this.LabelStanowisko.Text = "Stanowisko";
			//
			// Editv_SyStan_od_Konto_anal_
			//
			this.Editv_SyStan_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyStan_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyStan_od_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_SyStan_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyStan_od_Konto_anal_.HasPadding = true;
			this.Editv_SyStan_od_Konto_anal_.Location = new System.Drawing.Point(125, 195);
			this.Editv_SyStan_od_Konto_anal_.Maximum = new decimal(new int[] {
																																				 9999999,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyStan_od_Konto_anal_.Minimum = new decimal(new int[] {
																																				 0,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyStan_od_Konto_anal_.Name = "Editv_SyStan_od_Konto_anal_";
			this.Editv_SyStan_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyStan_od_Konto_anal_.TabIndex = 54;
			this.Editv_SyStan_od_Konto_anal_.TabStop = true;
			this.Editv_SyStan_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyStan_od_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Enter);
			this.Editv_SyStan_od_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Validated);
			//
			// LabelEmpty_Name_5
			//
			this.LabelEmpty_Name_5.AllowBreak = true;
			this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_5.Location = new System.Drawing.Point(185, 195);
			this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
			this.LabelEmpty_Name_5.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_5.TabIndex = 0;
			this.LabelEmpty_Name_5.TabStop = false;
			this.LabelEmpty_Name_5.Text = "*";
			//
			// Editv_SyStan_do_Konto_anal_
			//
			this.Editv_SyStan_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyStan_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyStan_do_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_SyStan_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyStan_do_Konto_anal_.HasPadding = true;
			this.Editv_SyStan_do_Konto_anal_.Location = new System.Drawing.Point(210, 195);
			this.Editv_SyStan_do_Konto_anal_.Maximum = new decimal(new int[] {
																																				 9999999,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyStan_do_Konto_anal_.Minimum = new decimal(new int[] {
																																				 0,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyStan_do_Konto_anal_.Name = "Editv_SyStan_do_Konto_anal_";
			this.Editv_SyStan_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyStan_do_Konto_anal_.TabIndex = 56;
			this.Editv_SyStan_do_Konto_anal_.TabStop = true;
			this.Editv_SyStan_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyStan_do_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Enter);
			this.Editv_SyStan_do_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Validated);
			//
			// LabelEmpty_Name_6
			//
			this.LabelEmpty_Name_6.AllowBreak = true;
			this.LabelEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_6.Location = new System.Drawing.Point(270, 195);
			this.LabelEmpty_Name_6.Name = "LabelEmpty_Name_6";
			this.LabelEmpty_Name_6.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_6.TabIndex = 0;
			this.LabelEmpty_Name_6.TabStop = false;
			this.LabelEmpty_Name_6.Text = "*";
			//
			// EditEmpty_Name_2
			//
			this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_2.Enabled = false;
			this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_2.Location = new System.Drawing.Point(285, 195);
			this.EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
			this.EditEmpty_Name_2.ReadOnly = true;
			this.EditEmpty_Name_2.Size = new System.Drawing.Size(218, 15);
			this.EditEmpty_Name_2.TabStop = false;
			this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
			this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
			//
			// LabelMaterialnie_odpow_
			//
			this.LabelMaterialnie_odpow_.AllowBreak = true;
			this.LabelMaterialnie_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMaterialnie_odpow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelMaterialnie_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMaterialnie_odpow_.Location = new System.Drawing.Point(30, 221);
			this.LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
			this.LabelMaterialnie_odpow_.Size = new System.Drawing.Size(94, 13);
			this.LabelMaterialnie_odpow_.TabIndex = 0;
			this.LabelMaterialnie_odpow_.TabStop = false;
			this.LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
			//
			// Editv_SyMod_od_Konto_anal_
			//
			this.Editv_SyMod_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyMod_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyMod_od_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_SyMod_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyMod_od_Konto_anal_.HasPadding = true;
			this.Editv_SyMod_od_Konto_anal_.Location = new System.Drawing.Point(125, 221);
			this.Editv_SyMod_od_Konto_anal_.Maximum = new decimal(new int[] {
																																				 9999999,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyMod_od_Konto_anal_.Minimum = new decimal(new int[] {
																																				 0,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyMod_od_Konto_anal_.Name = "Editv_SyMod_od_Konto_anal_";
			this.Editv_SyMod_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyMod_od_Konto_anal_.TabIndex = 72;
			this.Editv_SyMod_od_Konto_anal_.TabStop = true;
			this.Editv_SyMod_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyMod_od_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyMod_od_Konto_anal__Enter);
			this.Editv_SyMod_od_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyMod_od_Konto_anal__Validated);
			//
			// LabelEmpty_Name_7
			//
			this.LabelEmpty_Name_7.AllowBreak = true;
			this.LabelEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_7.Location = new System.Drawing.Point(185, 221);
			this.LabelEmpty_Name_7.Name = "LabelEmpty_Name_7";
			this.LabelEmpty_Name_7.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_7.TabIndex = 0;
			this.LabelEmpty_Name_7.TabStop = false;
			this.LabelEmpty_Name_7.Text = "*";
			//
			// Editv_SyMod_do_Konto_anal_
			//
			this.Editv_SyMod_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyMod_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyMod_do_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_SyMod_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyMod_do_Konto_anal_.HasPadding = true;
			this.Editv_SyMod_do_Konto_anal_.Location = new System.Drawing.Point(210, 221);
			this.Editv_SyMod_do_Konto_anal_.Maximum = new decimal(new int[] {
																																				 9999999,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyMod_do_Konto_anal_.Minimum = new decimal(new int[] {
																																				 0,
																																				 0,
																																				 0,
																																				 0});
			this.Editv_SyMod_do_Konto_anal_.Name = "Editv_SyMod_do_Konto_anal_";
			this.Editv_SyMod_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyMod_do_Konto_anal_.TabIndex = 74;
			this.Editv_SyMod_do_Konto_anal_.TabStop = true;
			this.Editv_SyMod_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyMod_do_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyMod_do_Konto_anal__Enter);
			this.Editv_SyMod_do_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyMod_do_Konto_anal__Validated);
			//
			// LabelEmpty_Name_8
			//
			this.LabelEmpty_Name_8.AllowBreak = true;
			this.LabelEmpty_Name_8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_8.Location = new System.Drawing.Point(270, 221);
			this.LabelEmpty_Name_8.Name = "LabelEmpty_Name_8";
			this.LabelEmpty_Name_8.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_8.TabIndex = 0;
			this.LabelEmpty_Name_8.TabStop = false;
			this.LabelEmpty_Name_8.Text = "*";
			//
			// EditEmpty_Name_3
			//
			this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_3.Enabled = false;
			this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_3.Location = new System.Drawing.Point(285, 221);
			this.EditEmpty_Name_3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
			this.EditEmpty_Name_3.ReadOnly = true;
			this.EditEmpty_Name_3.Size = new System.Drawing.Size(215, 13);
			this.EditEmpty_Name_3.TabStop = false;
			this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
			this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
			//
			// RadioPanelv_WszystkieZakres
			//
			this.RadioPanelv_WszystkieZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_WszystkieZakres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_WszystkieZakres.Columns = 1;
			this.RadioPanelv_WszystkieZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_WszystkieZakres.Location = new System.Drawing.Point(115, 39);
			this.RadioPanelv_WszystkieZakres.Name = "RadioPanelv_WszystkieZakres";
			this.RadioPanelv_WszystkieZakres.RadioItems = "Wszystkie arkusze,Z niżej wybranego zakresu";
			this.RadioPanelv_WszystkieZakres.Size = new System.Drawing.Size(152, 50);
			this.RadioPanelv_WszystkieZakres.TabIndex = 12;
			this.RadioPanelv_WszystkieZakres.TabStop = true;
			this.RadioPanelv_WszystkieZakres.CheckedChanged += new System.EventHandler(this.RadioPanelv_WszystkieZakres_CheckedChanged);
			this.RadioPanelv_WszystkieZakres.Enter += new System.EventHandler(this.RadioPanelv_WszystkieZakres_Enter);
			this.RadioPanelv_WszystkieZakres.Validated += new System.EventHandler(this.RadioPanelv_WszystkieZakres_Validated);
			//
			// ButtonO_K_
			//
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(245, 260);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 88;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			//
			// ButtonAnuluj
			//
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(395, 260);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			//
			// recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 91;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			// PlusUsuwanie_arkuszy_MENU
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(518, 299);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.RadioPanelv_WszystkieZakres);
			this.Controls.Add(this.EditEmpty_Name_3);
			this.Controls.Add(this.LabelEmpty_Name_8);
			this.Controls.Add(this.Editv_SyMod_do_Konto_anal_);
			this.Controls.Add(this.LabelEmpty_Name_7);
			this.Controls.Add(this.Editv_SyMod_od_Konto_anal_);
			this.Controls.Add(this.LabelMaterialnie_odpow_);
			this.Controls.Add(this.EditEmpty_Name_2);
			this.Controls.Add(this.LabelEmpty_Name_6);
			this.Controls.Add(this.Editv_SyStan_do_Konto_anal_);
			this.Controls.Add(this.LabelEmpty_Name_5);
			this.Controls.Add(this.Editv_SyStan_od_Konto_anal_);
			this.Controls.Add(this.LabelStanowisko);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.LabelEmpty_Name_4);
			this.Controls.Add(this.Editv_Zakl_do_SY_zakladu_Z);
			this.Controls.Add(this.LabelEmpty_Name_3);
			this.Controls.Add(this.Editv_Zakl_od_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.Labelopis);
			this.Controls.Add(this.Labeldo);
			this.Controls.Add(this.Labelod);
			this.Controls.Add(this.LabelWyszczegolnienie);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.Editv_PoleSpis_SySlownik);
			this.Controls.Add(this.LabelPole_spisowe);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.Editv_rok_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.Editv_nazwa_mies_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.Editv_mies_Miesiac);
			this.Controls.Add(this.LabelMiesiac_obrotowy);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(74, 28);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "PlusUsuwanie_arkuszy_MENU";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Usuwanie arkuszy spisowych";
			this.Click += new System.EventHandler(this.PlusUsuwanie_arkuszy_MENU_Click);
			this.Shown += new System.EventHandler(this.PlusUsuwanie_arkuszy_MENU_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
