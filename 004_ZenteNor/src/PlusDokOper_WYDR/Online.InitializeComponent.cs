/*
 * Lays out the print form: the current period shown read-only, from/to editors for period, plant,
 * class, inventory number, dictionaries, dates and document, the order choice and option check
 * boxes, each wired to its Enter and Validated handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using System.Data.OleDb;

namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Online : Form
	{

		#region Form instance variables

		private bool isInput;

		#endregion

		private System.Drawing.Icon? _Icon;
		/// <summary>
		/// Hides Form.Icon. The setter updates both the backing field and base.Icon, but the getter
		/// returns only the field, so a value assigned through base.Icon directly is not read back
		/// here.
		/// </summary>
		public new System.Drawing.Icon? Icon { get { return _Icon; } set { base.Icon = _Icon = value; } }


		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Editparent_tableAMParAmorLink79_MIES = new NumberEditor();
			Editparent_tableAMParAmorLink79_ROK = new NumberEditor();
			LabelAktualny_okres_obrotowy = new WideLabel();
			Labelr_ = new WideLabel();
			LabelWyszczegolnienie = new WideLabel();
			Labelod = new WideLabel();
			Labeldo = new WideLabel();
			EditqMcOD_Miesiac = new NumberEditor();
			EditqRokOD_Rok = new NumberEditor();
			EditqMcDO_Miesiac = new NumberEditor();
			EditqRokDO_Rok = new NumberEditor();
			LabelOkres_obrotowy = new WideLabel();
			LabelEmpty_Name = new WideLabel();
			LabelEmpty_Name_1 = new WideLabel();
			LabelZaklad = new WideLabel();
			EditqZakOD_SY_zakladu_Z = new NumberEditor();
			EditqZakDO_SY_zakladu_Z = new NumberEditor();
			LabelSymbol_KRT = new WideLabel();
			EditqKRSTOD_KRST = new NumberEditor();
			EditqKRSTDO_KRST = new NumberEditor();
			LabelNumer_inwentarzowy = new WideLabel();
			EditqNrInwOD_S_Indeks = new TextEditor();
			EditqNrInwDO_S_Indeks = new TextEditor();
			LabelRodzaj_majtku = new WideLabel();
			EditqRodzMajOD_SySlownik = new TextEditor();
			EditqRodzMajDO_SySlownik = new TextEditor();
			LabelSposb_gosp_wykorz_ = new WideLabel();
			EditqSGWOD_SySlownik = new TextEditor();
			EditqSGWDO_SySlownik = new TextEditor();
			LabelRodzaj_dzialalnosci = new WideLabel();
			EditqRodzDzOD_SySlownik = new TextEditor();
			EditqRodzDzDO_SySlownik = new TextEditor();
			LabelTyp_obiektu = new WideLabel();
			EditqTypOD_SySlownik = new TextEditor();
			EditqTypDO_SySlownik = new TextEditor();
			LabelPrzyjete_do_ekspl_ = new WideLabel();
			EditqDzOD_Data = new DateEditor();
			EditqDzDO_Data = new DateEditor();
			LabelSymbol_dokumentu = new WideLabel();
			EditqSymbDokOD_SY_dokumentu_Z = new TextEditor();
			EditqSymbDokDO_SY_dokumentu_Z = new TextEditor();
			LabelNr_dokumentu = new WideLabel();
			EditqNrDokOD = new NumberEditor();
			EditqNrDokDO = new NumberEditor();
			RadioPanelVE_Porzadek = new MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P = new ExtendedCheckBox();
			Button_ = new WideButton();
			Button__1 = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new ExtendedCheckBox();
			Button__2 = new WideButton();
			Button__3 = new WideButton();
			CheckBoxVE_MilaroCalk_Tak_Nie_P = new ExtendedCheckBox();
			Button__4 = new WideButton();
			Button__5 = new WideButton();
			CheckBoxVE_MilaroCzesc_Tak_Nie_P = new ExtendedCheckBox();
			Button__6 = new WideButton();
			Button__7 = new WideButton();
			CheckBoxVE_RozchCalk_Tak_Nie_P = new ExtendedCheckBox();
			Button__8 = new WideButton();
			Button__9 = new WideButton();
			CheckBoxVE_RozchCz_Tak_Nie_P = new ExtendedCheckBox();
			Button__10 = new WideButton();
			Button__11 = new WideButton();
			CheckBoxVE_Przesuniecia_Tak_Nie_P = new ExtendedCheckBox();
			Button__12 = new WideButton();
			Button__13 = new WideButton();
			CheckBoxVE_DoTekstu_Tak_Nie_P = new ExtendedCheckBox();
			Button__14 = new WideButton();
			Button__15 = new WideButton();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			Button__16 = new WideButton();
			Button__17 = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			// 
			// Editparent_tableAMParAmorLink79_MIES
			// 
			Editparent_tableAMParAmorLink79_MIES.BackColor = SystemColors.ButtonFace;
			Editparent_tableAMParAmorLink79_MIES.Border3DStyle = Border3DStyle.Sunken;
			Editparent_tableAMParAmorLink79_MIES.Enabled = false;
			Editparent_tableAMParAmorLink79_MIES.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_tableAMParAmorLink79_MIES.ForeColor = SystemColors.WindowText;
			Editparent_tableAMParAmorLink79_MIES.Location = new Point(178, 13);
			Editparent_tableAMParAmorLink79_MIES.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			Editparent_tableAMParAmorLink79_MIES.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			Editparent_tableAMParAmorLink79_MIES.Name = "Editparent_tableAMParAmorLink79_MIES";
			Editparent_tableAMParAmorLink79_MIES.Size = new Size(28, 20);
			Editparent_tableAMParAmorLink79_MIES.TabStop = false;
			Editparent_tableAMParAmorLink79_MIES.TextAlign = ContentAlignment.MiddleRight;
			Editparent_tableAMParAmorLink79_MIES.Enter += new EventHandler(Editparent_tableAMParAmorLink79_MIES_Enter);
			Editparent_tableAMParAmorLink79_MIES.Validated += new EventHandler(Editparent_tableAMParAmorLink79_MIES_Validated);
			// 
			// Editparent_tableAMParAmorLink79_ROK
			// 
			Editparent_tableAMParAmorLink79_ROK.BackColor = SystemColors.ButtonFace;
			Editparent_tableAMParAmorLink79_ROK.Border3DStyle = Border3DStyle.Sunken;
			Editparent_tableAMParAmorLink79_ROK.Enabled = false;
			Editparent_tableAMParAmorLink79_ROK.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_tableAMParAmorLink79_ROK.ForeColor = SystemColors.WindowText;
			Editparent_tableAMParAmorLink79_ROK.Location = new Point(208, 13);
			Editparent_tableAMParAmorLink79_ROK.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Editparent_tableAMParAmorLink79_ROK.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			Editparent_tableAMParAmorLink79_ROK.Name = "Editparent_tableAMParAmorLink79_ROK";
			Editparent_tableAMParAmorLink79_ROK.Size = new Size(42, 20);
			Editparent_tableAMParAmorLink79_ROK.TabStop = false;
			Editparent_tableAMParAmorLink79_ROK.TextAlign = ContentAlignment.MiddleRight;
			Editparent_tableAMParAmorLink79_ROK.Enter += new EventHandler(Editparent_tableAMParAmorLink79_ROK_Enter);
			Editparent_tableAMParAmorLink79_ROK.Validated += new EventHandler(Editparent_tableAMParAmorLink79_ROK_Validated);
			// 
			// LabelAktualny_okres_obrotowy
			// 
			LabelAktualny_okres_obrotowy.AllowBreak = true;
			LabelAktualny_okres_obrotowy.BackColor = SystemColors.ButtonFace;
			LabelAktualny_okres_obrotowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelAktualny_okres_obrotowy.ForeColor = SystemColors.WindowText;
			LabelAktualny_okres_obrotowy.Location = new Point(22, 15);
			LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
			LabelAktualny_okres_obrotowy.Size = new Size(152, 16);
			LabelAktualny_okres_obrotowy.TabIndex = 0;
			LabelAktualny_okres_obrotowy.TabStop = false;
			LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy";
			// 
			// Labelr_
			// 
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = SystemColors.ButtonFace;
			Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Labelr_.ForeColor = SystemColors.WindowText;
			Labelr_.Location = new Point(252, 15);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";
			// 
			// LabelWyszczegolnienie
			// 
			LabelWyszczegolnienie.AllowBreak = true;
			LabelWyszczegolnienie.BackColor = SystemColors.ButtonFace;
			LabelWyszczegolnienie.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelWyszczegolnienie.ForeColor = SystemColors.WindowText;
			LabelWyszczegolnienie.Location = new Point(19, 172);
			LabelWyszczegolnienie.Name = "LabelWyszczegolnienie";
			LabelWyszczegolnienie.Size = new Size(118, 18);
			LabelWyszczegolnienie.TabIndex = 0;
			LabelWyszczegolnienie.TabStop = false;
			LabelWyszczegolnienie.Text = "Wyszczególnienie";
			// 
			// Labelod
			// 
			Labelod.AllowBreak = true;
			Labelod.BackColor = SystemColors.ButtonFace;
			Labelod.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Labelod.ForeColor = SystemColors.WindowText;
			Labelod.Location = new Point(149, 172);
			Labelod.Name = "Labelod";
			Labelod.Size = new Size(25, 18);
			Labelod.TabIndex = 0;
			Labelod.TabStop = false;
			Labelod.Text = "od";
			// 
			// Labeldo
			// 
			Labeldo.AllowBreak = true;
			Labeldo.BackColor = SystemColors.ButtonFace;
			Labeldo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Labeldo.ForeColor = SystemColors.WindowText;
			Labeldo.Location = new Point(271, 172);
			Labeldo.Name = "Labeldo";
			Labeldo.Size = new Size(25, 18);
			Labeldo.TabIndex = 0;
			Labeldo.TabStop = false;
			Labeldo.Text = "do";
			// 
			// EditqMcOD_Miesiac
			// 
			EditqMcOD_Miesiac.BackColor = SystemColors.ButtonFace;
			EditqMcOD_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EditqMcOD_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqMcOD_Miesiac.ForeColor = SystemColors.WindowText;
			EditqMcOD_Miesiac.Location = new Point(149, 198);
			EditqMcOD_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditqMcOD_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqMcOD_Miesiac.Name = "EditqMcOD_Miesiac";
			EditqMcOD_Miesiac.Size = new Size(28, 20);
			EditqMcOD_Miesiac.TabIndex = 27;
			EditqMcOD_Miesiac.TabStop = true;
			EditqMcOD_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EditqMcOD_Miesiac.Enter += new EventHandler(EditqMcOD_Miesiac_Enter);
			EditqMcOD_Miesiac.Validated += new EventHandler(EditqMcOD_Miesiac_Validated);
			// 
			// EditqRokOD_Rok
			// 
			EditqRokOD_Rok.BackColor = SystemColors.ButtonFace;
			EditqRokOD_Rok.Border3DStyle = Border3DStyle.Sunken;
			EditqRokOD_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRokOD_Rok.ForeColor = SystemColors.WindowText;
			EditqRokOD_Rok.Location = new Point(190, 198);
			EditqRokOD_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditqRokOD_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqRokOD_Rok.Name = "EditqRokOD_Rok";
			EditqRokOD_Rok.Size = new Size(42, 20);
			EditqRokOD_Rok.TabIndex = 28;
			EditqRokOD_Rok.TabStop = true;
			EditqRokOD_Rok.TextAlign = ContentAlignment.MiddleRight;
			EditqRokOD_Rok.Enter += new EventHandler(EditqRokOD_Rok_Enter);
			EditqRokOD_Rok.Validated += new EventHandler(EditqRokOD_Rok_Validated);
			// 
			// EditqMcDO_Miesiac
			// 
			EditqMcDO_Miesiac.BackColor = SystemColors.ButtonFace;
			EditqMcDO_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EditqMcDO_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqMcDO_Miesiac.ForeColor = SystemColors.WindowText;
			EditqMcDO_Miesiac.Location = new Point(271, 198);
			EditqMcDO_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditqMcDO_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqMcDO_Miesiac.Name = "EditqMcDO_Miesiac";
			EditqMcDO_Miesiac.Size = new Size(28, 20);
			EditqMcDO_Miesiac.TabIndex = 29;
			EditqMcDO_Miesiac.TabStop = true;
			EditqMcDO_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EditqMcDO_Miesiac.Enter += new EventHandler(EditqMcDO_Miesiac_Enter);
			EditqMcDO_Miesiac.Validated += new EventHandler(EditqMcDO_Miesiac_Validated);
			// 
			// EditqRokDO_Rok
			// 
			EditqRokDO_Rok.BackColor = SystemColors.ButtonFace;
			EditqRokDO_Rok.Border3DStyle = Border3DStyle.Sunken;
			EditqRokDO_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRokDO_Rok.ForeColor = SystemColors.WindowText;
			EditqRokDO_Rok.Location = new Point(311, 198);
			EditqRokDO_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditqRokDO_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqRokDO_Rok.Name = "EditqRokDO_Rok";
			EditqRokDO_Rok.Size = new Size(42, 20);
			EditqRokDO_Rok.TabIndex = 30;
			EditqRokDO_Rok.TabStop = true;
			EditqRokDO_Rok.TextAlign = ContentAlignment.MiddleRight;
			EditqRokDO_Rok.Enter += new EventHandler(EditqRokDO_Rok_Enter);
			EditqRokDO_Rok.Validated += new EventHandler(EditqRokDO_Rok_Validated);
			// 
			// LabelOkres_obrotowy
			// 
			LabelOkres_obrotowy.AllowBreak = true;
			LabelOkres_obrotowy.BackColor = SystemColors.ButtonFace;
			LabelOkres_obrotowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelOkres_obrotowy.ForeColor = SystemColors.WindowText;
			LabelOkres_obrotowy.Location = new Point(19, 200);
			LabelOkres_obrotowy.Name = "LabelOkres_obrotowy";
			LabelOkres_obrotowy.Size = new Size(101, 16);
			LabelOkres_obrotowy.TabIndex = 0;
			LabelOkres_obrotowy.TabStop = false;
			LabelOkres_obrotowy.Text = "Okres obrotowy";
			// 
			// LabelEmpty_Name
			// 
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location = new Point(179, 200);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new Size(12, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "/";
			// 
			// LabelEmpty_Name_1
			// 
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new Point(301, 200);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new Size(12, 16);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = "/";
			// 
			// LabelZaklad
			// 
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location = new Point(19, 224);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			// 
			// EditqZakOD_SY_zakladu_Z
			// 
			EditqZakOD_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakOD_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakOD_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqZakOD_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new Point(149, 224);
			EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 32;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			EditqZakDO_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqZakDO_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new Point(271, 224);
			EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 34;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelSymbol_KRT
			// 
			LabelSymbol_KRT.AllowBreak = true;
			LabelSymbol_KRT.BackColor = SystemColors.ButtonFace;
			LabelSymbol_KRT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSymbol_KRT.ForeColor = SystemColors.WindowText;
			LabelSymbol_KRT.Location = new Point(19, 250);
			LabelSymbol_KRT.Name = "LabelSymbol_KRT";
			LabelSymbol_KRT.Size = new Size(82, 16);
			LabelSymbol_KRT.TabIndex = 0;
			LabelSymbol_KRT.TabStop = false;
			LabelSymbol_KRT.Text = "Symbol KRT";
			// 
			// EditqKRSTOD_KRST
			// 
			EditqKRSTOD_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTOD_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTOD_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTOD_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new Point(149, 250);
			EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 36;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new EventHandler(EditqKRSTOD_KRST_Validated);
			// 
			// EditqKRSTDO_KRST
			// 
			EditqKRSTDO_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTDO_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new Point(271, 250);
			EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 38;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new EventHandler(EditqKRSTDO_KRST_Validated);
			// 
			// LabelNumer_inwentarzowy
			// 
			LabelNumer_inwentarzowy.AllowBreak = true;
			LabelNumer_inwentarzowy.BackColor = SystemColors.ButtonFace;
			LabelNumer_inwentarzowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelNumer_inwentarzowy.ForeColor = SystemColors.WindowText;
			LabelNumer_inwentarzowy.Location = new Point(19, 276);
			LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
			LabelNumer_inwentarzowy.Size = new Size(129, 16);
			LabelNumer_inwentarzowy.TabIndex = 0;
			LabelNumer_inwentarzowy.TabStop = false;
			LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
			// 
			// EditqNrInwOD_S_Indeks
			// 
			EditqNrInwOD_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditqNrInwOD_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwOD_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqNrInwOD_S_Indeks.ForeColor = SystemColors.WindowText;
			EditqNrInwOD_S_Indeks.Location = new Point(149, 276);
			EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
			EditqNrInwOD_S_Indeks.Size = new Size(91, 20);
			EditqNrInwOD_S_Indeks.TabIndex = 40;
			EditqNrInwOD_S_Indeks.TabStop = true;
			EditqNrInwOD_S_Indeks.Enter += new EventHandler(EditqNrInwOD_S_Indeks_Enter);
			EditqNrInwOD_S_Indeks.Validated += new EventHandler(EditqNrInwOD_S_Indeks_Validated);
			// 
			// EditqNrInwDO_S_Indeks
			// 
			EditqNrInwDO_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditqNrInwDO_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwDO_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqNrInwDO_S_Indeks.ForeColor = SystemColors.WindowText;
			EditqNrInwDO_S_Indeks.Location = new Point(271, 276);
			EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
			EditqNrInwDO_S_Indeks.Size = new Size(91, 20);
			EditqNrInwDO_S_Indeks.TabIndex = 42;
			EditqNrInwDO_S_Indeks.TabStop = true;
			EditqNrInwDO_S_Indeks.Enter += new EventHandler(EditqNrInwDO_S_Indeks_Enter);
			EditqNrInwDO_S_Indeks.Validated += new EventHandler(EditqNrInwDO_S_Indeks_Validated);
			// 
			// LabelRodzaj_majtku
			// 
			LabelRodzaj_majtku.AllowBreak = true;
			LabelRodzaj_majtku.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_majtku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelRodzaj_majtku.ForeColor = SystemColors.WindowText;
			LabelRodzaj_majtku.Location = new Point(19, 302);
			LabelRodzaj_majtku.Name = "LabelRodzaj_majtku";
			LabelRodzaj_majtku.Size = new Size(92, 16);
			LabelRodzaj_majtku.TabIndex = 0;
			LabelRodzaj_majtku.TabStop = false;
			LabelRodzaj_majtku.Text = "Rodzaj majtku";
			// 
			// EditqRodzMajOD_SySlownik
			// 
			EditqRodzMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRodzMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzMajOD_SySlownik.Location = new Point(149, 302);
			EditqRodzMajOD_SySlownik.Mask = "UUUUUU";
			EditqRodzMajOD_SySlownik.Name = "EditqRodzMajOD_SySlownik";
			EditqRodzMajOD_SySlownik.Size = new Size(59, 20);
			EditqRodzMajOD_SySlownik.TabIndex = 44;
			EditqRodzMajOD_SySlownik.TabStop = true;
			EditqRodzMajOD_SySlownik.Enter += new EventHandler(EditqRodzMajOD_SySlownik_Enter);
			EditqRodzMajOD_SySlownik.Validated += new EventHandler(EditqRodzMajOD_SySlownik_Validated);
			// 
			// EditqRodzMajDO_SySlownik
			// 
			EditqRodzMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRodzMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzMajDO_SySlownik.Location = new Point(271, 302);
			EditqRodzMajDO_SySlownik.Mask = "UUUUUU";
			EditqRodzMajDO_SySlownik.Name = "EditqRodzMajDO_SySlownik";
			EditqRodzMajDO_SySlownik.Size = new Size(59, 20);
			EditqRodzMajDO_SySlownik.TabIndex = 46;
			EditqRodzMajDO_SySlownik.TabStop = true;
			EditqRodzMajDO_SySlownik.Enter += new EventHandler(EditqRodzMajDO_SySlownik_Enter);
			EditqRodzMajDO_SySlownik.Validated += new EventHandler(EditqRodzMajDO_SySlownik_Validated);
			// 
			// LabelSposb_gosp_wykorz_
			// 
			LabelSposb_gosp_wykorz_.AllowBreak = true;
			LabelSposb_gosp_wykorz_.BackColor = SystemColors.ButtonFace;
			LabelSposb_gosp_wykorz_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSposb_gosp_wykorz_.ForeColor = SystemColors.WindowText;
			LabelSposb_gosp_wykorz_.Location = new Point(19, 328);
			LabelSposb_gosp_wykorz_.Name = "LabelSposb_gosp_wykorz_";
			LabelSposb_gosp_wykorz_.Size = new Size(128, 16);
			LabelSposb_gosp_wykorz_.TabIndex = 0;
			LabelSposb_gosp_wykorz_.TabStop = false;
			LabelSposb_gosp_wykorz_.Text = "Sposb gosp.wykorz.";
			// 
			// EditqSGWOD_SySlownik
			// 
			EditqSGWOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqSGWOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWOD_SySlownik.Location = new Point(149, 328);
			EditqSGWOD_SySlownik.Mask = "UUUUUU";
			EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			EditqSGWOD_SySlownik.Size = new Size(59, 20);
			EditqSGWOD_SySlownik.TabIndex = 48;
			EditqSGWOD_SySlownik.TabStop = true;
			EditqSGWOD_SySlownik.Enter += new EventHandler(EditqSGWOD_SySlownik_Enter);
			EditqSGWOD_SySlownik.Validated += new EventHandler(EditqSGWOD_SySlownik_Validated);
			// 
			// EditqSGWDO_SySlownik
			// 
			EditqSGWDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqSGWDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWDO_SySlownik.Location = new Point(271, 328);
			EditqSGWDO_SySlownik.Mask = "UUUUUU";
			EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			EditqSGWDO_SySlownik.Size = new Size(59, 20);
			EditqSGWDO_SySlownik.TabIndex = 50;
			EditqSGWDO_SySlownik.TabStop = true;
			EditqSGWDO_SySlownik.Enter += new EventHandler(EditqSGWDO_SySlownik_Enter);
			EditqSGWDO_SySlownik.Validated += new EventHandler(EditqSGWDO_SySlownik_Validated);
			// 
			// LabelRodzaj_dzialalnosci
			// 
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelRodzaj_dzialalnosci.ForeColor = SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location = new Point(19, 354);
			LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size = new Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex = 0;
			LabelRodzaj_dzialalnosci.TabStop = false;
			LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			// 
			// EditqRodzDzOD_SySlownik
			// 
			EditqRodzDzOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRodzDzOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzOD_SySlownik.Location = new Point(149, 354);
			EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			EditqRodzDzOD_SySlownik.Size = new Size(59, 20);
			EditqRodzDzOD_SySlownik.TabIndex = 52;
			EditqRodzDzOD_SySlownik.TabStop = true;
			EditqRodzDzOD_SySlownik.Enter += new EventHandler(EditqRodzDzOD_SySlownik_Enter);
			EditqRodzDzOD_SySlownik.Validated += new EventHandler(EditqRodzDzOD_SySlownik_Validated);
			// 
			// EditqRodzDzDO_SySlownik
			// 
			EditqRodzDzDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqRodzDzDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzDO_SySlownik.Location = new Point(271, 354);
			EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			EditqRodzDzDO_SySlownik.Size = new Size(59, 20);
			EditqRodzDzDO_SySlownik.TabIndex = 54;
			EditqRodzDzDO_SySlownik.TabStop = true;
			EditqRodzDzDO_SySlownik.Enter += new EventHandler(EditqRodzDzDO_SySlownik_Enter);
			EditqRodzDzDO_SySlownik.Validated += new EventHandler(EditqRodzDzDO_SySlownik_Validated);
			// 
			// LabelTyp_obiektu
			// 
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = SystemColors.ButtonFace;
			LabelTyp_obiektu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelTyp_obiektu.ForeColor = SystemColors.WindowText;
			LabelTyp_obiektu.Location = new Point(19, 380);
			LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size = new Size(78, 16);
			LabelTyp_obiektu.TabIndex = 0;
			LabelTyp_obiektu.TabStop = false;
			LabelTyp_obiektu.Text = "Typ obiektu";
			// 
			// EditqTypOD_SySlownik
			// 
			EditqTypOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqTypOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypOD_SySlownik.Location = new Point(149, 380);
			EditqTypOD_SySlownik.Mask = "UUUUUU";
			EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			EditqTypOD_SySlownik.Size = new Size(59, 20);
			EditqTypOD_SySlownik.TabIndex = 56;
			EditqTypOD_SySlownik.TabStop = true;
			EditqTypOD_SySlownik.Enter += new EventHandler(EditqTypOD_SySlownik_Enter);
			EditqTypOD_SySlownik.Validated += new EventHandler(EditqTypOD_SySlownik_Validated);
			// 
			// EditqTypDO_SySlownik
			// 
			EditqTypDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqTypDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypDO_SySlownik.Location = new Point(271, 380);
			EditqTypDO_SySlownik.Mask = "UUUUUU";
			EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			EditqTypDO_SySlownik.Size = new Size(59, 20);
			EditqTypDO_SySlownik.TabIndex = 58;
			EditqTypDO_SySlownik.TabStop = true;
			EditqTypDO_SySlownik.Enter += new EventHandler(EditqTypDO_SySlownik_Enter);
			EditqTypDO_SySlownik.Validated += new EventHandler(EditqTypDO_SySlownik_Validated);
			// 
			// LabelPrzyjete_do_ekspl_
			// 
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelPrzyjete_do_ekspl_.ForeColor = SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location = new Point(19, 406);
			LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size = new Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex = 0;
			LabelPrzyjete_do_ekspl_.TabStop = false;
			LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
			// 
			// EditqDzOD_Data
			// 
			EditqDzOD_Data.BackColor = SystemColors.ButtonFace;
			EditqDzOD_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzOD_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqDzOD_Data.ForeColor = SystemColors.WindowText;
			EditqDzOD_Data.Location = new Point(149, 406);
			EditqDzOD_Data.Name = "EditqDzOD_Data";
			EditqDzOD_Data.Size = new Size(91, 20);
			EditqDzOD_Data.TabIndex = 59;
			EditqDzOD_Data.TabStop = true;
			EditqDzOD_Data.Enter += new EventHandler(EditqDzOD_Data_Enter);
			EditqDzOD_Data.Validated += new EventHandler(EditqDzOD_Data_Validated);
			// 
			// EditqDzDO_Data
			// 
			EditqDzDO_Data.BackColor = SystemColors.ButtonFace;
			EditqDzDO_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzDO_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqDzDO_Data.ForeColor = SystemColors.WindowText;
			EditqDzDO_Data.Location = new Point(271, 406);
			EditqDzDO_Data.Name = "EditqDzDO_Data";
			EditqDzDO_Data.Size = new Size(91, 20);
			EditqDzDO_Data.TabIndex = 60;
			EditqDzDO_Data.TabStop = true;
			EditqDzDO_Data.Enter += new EventHandler(EditqDzDO_Data_Enter);
			EditqDzDO_Data.Validated += new EventHandler(EditqDzDO_Data_Validated);
			// 
			// LabelSymbol_dokumentu
			// 
			LabelSymbol_dokumentu.AllowBreak = true;
			LabelSymbol_dokumentu.BackColor = SystemColors.ButtonFace;
			LabelSymbol_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSymbol_dokumentu.ForeColor = SystemColors.WindowText;
			LabelSymbol_dokumentu.Location = new Point(19, 432);
			LabelSymbol_dokumentu.Name = "LabelSymbol_dokumentu";
			LabelSymbol_dokumentu.Size = new Size(122, 16);
			LabelSymbol_dokumentu.TabIndex = 0;
			LabelSymbol_dokumentu.TabStop = false;
			LabelSymbol_dokumentu.Text = "Symbol dokumentu";
			// 
			// EditqSymbDokOD_SY_dokumentu_Z
			// 
			EditqSymbDokOD_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
			EditqSymbDokOD_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqSymbDokOD_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqSymbDokOD_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
			EditqSymbDokOD_SY_dokumentu_Z.Location = new Point(149, 432);
			EditqSymbDokOD_SY_dokumentu_Z.Mask = "UUU";
			EditqSymbDokOD_SY_dokumentu_Z.Name = "EditqSymbDokOD_SY_dokumentu_Z";
			EditqSymbDokOD_SY_dokumentu_Z.Size = new Size(35, 20);
			EditqSymbDokOD_SY_dokumentu_Z.TabIndex = 62;
			EditqSymbDokOD_SY_dokumentu_Z.TabStop = true;
			EditqSymbDokOD_SY_dokumentu_Z.Enter += new EventHandler(EditqSymbDokOD_SY_dokumentu_Z_Enter);
			EditqSymbDokOD_SY_dokumentu_Z.Validated += new EventHandler(EditqSymbDokOD_SY_dokumentu_Z_Validated);
			// 
			// EditqSymbDokDO_SY_dokumentu_Z
			// 
			EditqSymbDokDO_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
			EditqSymbDokDO_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqSymbDokDO_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqSymbDokDO_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
			EditqSymbDokDO_SY_dokumentu_Z.Location = new Point(271, 432);
			EditqSymbDokDO_SY_dokumentu_Z.Mask = "UUU";
			EditqSymbDokDO_SY_dokumentu_Z.Name = "EditqSymbDokDO_SY_dokumentu_Z";
			EditqSymbDokDO_SY_dokumentu_Z.Size = new Size(35, 20);
			EditqSymbDokDO_SY_dokumentu_Z.TabIndex = 64;
			EditqSymbDokDO_SY_dokumentu_Z.TabStop = true;
			EditqSymbDokDO_SY_dokumentu_Z.Enter += new EventHandler(EditqSymbDokDO_SY_dokumentu_Z_Enter);
			EditqSymbDokDO_SY_dokumentu_Z.Validated += new EventHandler(EditqSymbDokDO_SY_dokumentu_Z_Validated);
			// 
			// LabelNr_dokumentu
			// 
			LabelNr_dokumentu.AllowBreak = true;
			LabelNr_dokumentu.BackColor = SystemColors.ButtonFace;
			LabelNr_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelNr_dokumentu.ForeColor = SystemColors.WindowText;
			LabelNr_dokumentu.Location = new Point(18, 455);
			LabelNr_dokumentu.Name = "LabelNr_dokumentu";
			LabelNr_dokumentu.Size = new Size(90, 16);
			LabelNr_dokumentu.TabIndex = 0;
			LabelNr_dokumentu.TabStop = false;
			LabelNr_dokumentu.Text = "Nr dokumentu";
			// 
			// EditqNrDokOD
			// 
			EditqNrDokOD.BackColor = SystemColors.ButtonFace;
			EditqNrDokOD.Border3DStyle = Border3DStyle.Sunken;
			EditqNrDokOD.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqNrDokOD.ForeColor = SystemColors.WindowText;
			EditqNrDokOD.Location = new Point(148, 455);
			EditqNrDokOD.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			EditqNrDokOD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqNrDokOD.Name = "EditqNrDokOD";
			EditqNrDokOD.Size = new Size(59, 20);
			EditqNrDokOD.TabIndex = 67;
			EditqNrDokOD.TabStop = true;
			EditqNrDokOD.Enter += new EventHandler(EditqNrDokOD_Enter);
			EditqNrDokOD.Validated += new EventHandler(EditqNrDokOD_Validated);
			// 
			// EditqNrDokDO
			// 
			EditqNrDokDO.BackColor = SystemColors.ButtonFace;
			EditqNrDokDO.Border3DStyle = Border3DStyle.Sunken;
			EditqNrDokDO.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EditqNrDokDO.ForeColor = SystemColors.WindowText;
			EditqNrDokDO.Location = new Point(272, 455);
			EditqNrDokDO.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			EditqNrDokDO.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqNrDokDO.Name = "EditqNrDokDO";
			EditqNrDokDO.Size = new Size(59, 20);
			EditqNrDokDO.TabIndex = 69;
			EditqNrDokDO.TabStop = true;
			EditqNrDokDO.Enter += new EventHandler(EditqNrDokDO_Enter);
			EditqNrDokDO.Validated += new EventHandler(EditqNrDokDO_Validated);
			// 
			// RadioPanelVE_Porzadek
			// 
			RadioPanelVE_Porzadek.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_Porzadek.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_Porzadek.Columns = 1;
			RadioPanelVE_Porzadek.ForeColor = SystemColors.WindowText;
			RadioPanelVE_Porzadek.Location = new Point(18, 46);
			RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			RadioPanelVE_Porzadek.RadioItems = "A Symb.dok.+Nr dokumentu,B Zakład+Symb.dok.+Nr dok.,C Zakład+Stan.kosztów+Symb.dok.+Nr dok.,D KRŚT+Nr inw.+Symb.dok.+Nr dok.";
			RadioPanelVE_Porzadek.Size = new Size(289, 114);
			RadioPanelVE_Porzadek.TabIndex = 6;
			RadioPanelVE_Porzadek.TabStop = true;
			RadioPanelVE_Porzadek.CheckedChanged += new EventHandler(RadioPanelVE_Porzadek_CheckedChanged);
			RadioPanelVE_Porzadek.Enter += new EventHandler(RadioPanelVE_Porzadek_Enter);
			RadioPanelVE_Porzadek.Validated += new EventHandler(RadioPanelVE_Porzadek_Validated);
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			CheckBoxVE_ST_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new Point(362, 78);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 8;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new Point(362, 104);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 10;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			// 
			// Button_
			// 
			Button_.BackColor = SystemColors.Control;
			Button_.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button_.ForeColor = SystemColors.ControlText;
			Button_.Location = new Point(186, 224);
			Button_.Name = "Button_";
			Button_.Size = new Size(18, 18);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new EventHandler(Button__Click);
			// 
			// Button__1
			// 
			Button__1.BackColor = SystemColors.Control;
			Button__1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__1.ForeColor = SystemColors.ControlText;
			Button__1.Location = new Point(309, 224);
			Button__1.Name = "Button__1";
			Button__1.Size = new Size(18, 18);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new EventHandler(Button__1_Click);
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new Point(400, 224);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 19;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			// 
			// Button__2
			// 
			Button__2.BackColor = SystemColors.Control;
			Button__2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__2.ForeColor = SystemColors.ControlText;
			Button__2.Location = new Point(186, 250);
			Button__2.Name = "Button__2";
			Button__2.Size = new Size(18, 18);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new EventHandler(Button__2_Click);
			// 
			// Button__3
			// 
			Button__3.BackColor = SystemColors.Control;
			Button__3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__3.ForeColor = SystemColors.ControlText;
			Button__3.Location = new Point(309, 250);
			Button__3.Name = "Button__3";
			Button__3.Size = new Size(18, 18);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new EventHandler(Button__3_Click);
			// 
			// CheckBoxVE_MilaroCalk_Tak_Nie_P
			// 
			CheckBoxVE_MilaroCalk_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_MilaroCalk_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Location = new Point(400, 250);
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Name = "CheckBoxVE_MilaroCalk_Tak_Nie_P";
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Size = new Size(144, 24);
			CheckBoxVE_MilaroCalk_Tak_Nie_P.TabIndex = 20;
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Text = "Przychody całkowite";
			CheckBoxVE_MilaroCalk_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_MilaroCalk_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_MilaroCalk_Tak_Nie_P_Enter);
			CheckBoxVE_MilaroCalk_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_MilaroCalk_Tak_Nie_P_Validated);
			// 
			// Button__4
			// 
			Button__4.BackColor = SystemColors.Control;
			Button__4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__4.ForeColor = SystemColors.ControlText;
			Button__4.Location = new Point(241, 276);
			Button__4.Name = "Button__4";
			Button__4.Size = new Size(18, 18);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new EventHandler(Button__4_Click);
			// 
			// Button__5
			// 
			Button__5.BackColor = SystemColors.Control;
			Button__5.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__5.ForeColor = SystemColors.ControlText;
			Button__5.Location = new Point(364, 276);
			Button__5.Name = "Button__5";
			Button__5.Size = new Size(18, 18);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new EventHandler(Button__5_Click);
			// 
			// CheckBoxVE_MilaroCzesc_Tak_Nie_P
			// 
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Location = new Point(400, 276);
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Name = "CheckBoxVE_MilaroCzesc_Tak_Nie_P";
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Size = new Size(151, 24);
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.TabIndex = 21;
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Text = "Przychody częściowe";
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_MilaroCzesc_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_MilaroCzesc_Tak_Nie_P_Enter);
			CheckBoxVE_MilaroCzesc_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_MilaroCzesc_Tak_Nie_P_Validated);
			// 
			// Button__6
			// 
			Button__6.BackColor = SystemColors.Control;
			Button__6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__6.ForeColor = SystemColors.ControlText;
			Button__6.Location = new Point(209, 302);
			Button__6.Name = "Button__6";
			Button__6.Size = new Size(18, 18);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new EventHandler(Button__6_Click);
			// 
			// Button__7
			// 
			Button__7.BackColor = SystemColors.Control;
			Button__7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__7.ForeColor = SystemColors.ControlText;
			Button__7.Location = new Point(331, 302);
			Button__7.Name = "Button__7";
			Button__7.Size = new Size(18, 18);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new EventHandler(Button__7_Click);
			// 
			// CheckBoxVE_RozchCalk_Tak_Nie_P
			// 
			CheckBoxVE_RozchCalk_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_RozchCalk_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_RozchCalk_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_RozchCalk_Tak_Nie_P.Location = new Point(400, 302);
			CheckBoxVE_RozchCalk_Tak_Nie_P.Name = "CheckBoxVE_RozchCalk_Tak_Nie_P";
			CheckBoxVE_RozchCalk_Tak_Nie_P.Size = new Size(142, 24);
			CheckBoxVE_RozchCalk_Tak_Nie_P.TabIndex = 22;
			CheckBoxVE_RozchCalk_Tak_Nie_P.Text = "Rozchody całkowite";
			CheckBoxVE_RozchCalk_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_RozchCalk_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_RozchCalk_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_RozchCalk_Tak_Nie_P_Enter);
			CheckBoxVE_RozchCalk_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_RozchCalk_Tak_Nie_P_Validated);
			// 
			// Button__8
			// 
			Button__8.BackColor = SystemColors.Control;
			Button__8.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__8.ForeColor = SystemColors.ControlText;
			Button__8.Location = new Point(209, 328);
			Button__8.Name = "Button__8";
			Button__8.Size = new Size(18, 18);
			Button__8.TabIndex = 0;
			Button__8.TabStop = false;
			Button__8.Text = "...";
			Button__8.Click += new EventHandler(Button__8_Click);
			// 
			// Button__9
			// 
			Button__9.BackColor = SystemColors.Control;
			Button__9.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__9.ForeColor = SystemColors.ControlText;
			Button__9.Location = new Point(331, 328);
			Button__9.Name = "Button__9";
			Button__9.Size = new Size(18, 18);
			Button__9.TabIndex = 0;
			Button__9.TabStop = false;
			Button__9.Text = "...";
			Button__9.Click += new EventHandler(Button__9_Click);
			// 
			// CheckBoxVE_RozchCz_Tak_Nie_P
			// 
			CheckBoxVE_RozchCz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_RozchCz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_RozchCz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_RozchCz_Tak_Nie_P.Location = new Point(400, 328);
			CheckBoxVE_RozchCz_Tak_Nie_P.Name = "CheckBoxVE_RozchCz_Tak_Nie_P";
			CheckBoxVE_RozchCz_Tak_Nie_P.Size = new Size(149, 24);
			CheckBoxVE_RozchCz_Tak_Nie_P.TabIndex = 23;
			CheckBoxVE_RozchCz_Tak_Nie_P.Text = "Rozchody częściowe";
			CheckBoxVE_RozchCz_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_RozchCz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_RozchCz_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_RozchCz_Tak_Nie_P_Enter);
			CheckBoxVE_RozchCz_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_RozchCz_Tak_Nie_P_Validated);
			// 
			// Button__10
			// 
			Button__10.BackColor = SystemColors.Control;
			Button__10.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__10.ForeColor = SystemColors.ControlText;
			Button__10.Location = new Point(209, 354);
			Button__10.Name = "Button__10";
			Button__10.Size = new Size(18, 18);
			Button__10.TabIndex = 0;
			Button__10.TabStop = false;
			Button__10.Text = "...";
			Button__10.Click += new EventHandler(Button__10_Click);
			// 
			// Button__11
			// 
			Button__11.BackColor = SystemColors.Control;
			Button__11.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__11.ForeColor = SystemColors.ControlText;
			Button__11.Location = new Point(331, 354);
			Button__11.Name = "Button__11";
			Button__11.Size = new Size(18, 18);
			Button__11.TabIndex = 0;
			Button__11.TabStop = false;
			Button__11.Text = "...";
			Button__11.Click += new EventHandler(Button__11_Click);
			// 
			// CheckBoxVE_Przesuniecia_Tak_Nie_P
			// 
			CheckBoxVE_Przesuniecia_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Przesuniecia_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Location = new Point(400, 354);
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Name = "CheckBoxVE_Przesuniecia_Tak_Nie_P";
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Size = new Size(99, 24);
			CheckBoxVE_Przesuniecia_Tak_Nie_P.TabIndex = 24;
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Text = "Przesunięcia";
			CheckBoxVE_Przesuniecia_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Przesuniecia_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Przesuniecia_Tak_Nie_P_Enter);
			CheckBoxVE_Przesuniecia_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Przesuniecia_Tak_Nie_P_Validated);
			// 
			// Button__12
			// 
			Button__12.BackColor = SystemColors.Control;
			Button__12.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__12.ForeColor = SystemColors.ControlText;
			Button__12.Location = new Point(209, 380);
			Button__12.Name = "Button__12";
			Button__12.Size = new Size(18, 18);
			Button__12.TabIndex = 0;
			Button__12.TabStop = false;
			Button__12.Text = "...";
			Button__12.Click += new EventHandler(Button__12_Click);
			// 
			// Button__13
			// 
			Button__13.BackColor = SystemColors.Control;
			Button__13.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__13.ForeColor = SystemColors.ControlText;
			Button__13.Location = new Point(331, 380);
			Button__13.Name = "Button__13";
			Button__13.Size = new Size(18, 18);
			Button__13.TabIndex = 0;
			Button__13.TabStop = false;
			Button__13.Text = "...";
			Button__13.Click += new EventHandler(Button__13_Click);
			// 
			// CheckBoxVE_DoTekstu_Tak_Nie_P
			// 
			CheckBoxVE_DoTekstu_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_DoTekstu_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_DoTekstu_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_DoTekstu_Tak_Nie_P.Location = new Point(400, 393);
			CheckBoxVE_DoTekstu_Tak_Nie_P.Name = "CheckBoxVE_DoTekstu_Tak_Nie_P";
			CheckBoxVE_DoTekstu_Tak_Nie_P.Size = new Size(118, 24);
			CheckBoxVE_DoTekstu_Tak_Nie_P.TabIndex = 25;
			CheckBoxVE_DoTekstu_Tak_Nie_P.Text = "Export do tekstu";
			CheckBoxVE_DoTekstu_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_DoTekstu_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_Enter);
			CheckBoxVE_DoTekstu_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_Validated);
			// 
			// Button__14
			// 
			Button__14.BackColor = SystemColors.Control;
			Button__14.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__14.ForeColor = SystemColors.ControlText;
			Button__14.Location = new Point(186, 432);
			Button__14.Name = "Button__14";
			Button__14.Size = new Size(18, 18);
			Button__14.TabIndex = 0;
			Button__14.TabStop = false;
			Button__14.Text = "...";
			Button__14.Click += new EventHandler(Button__14_Click);
			// 
			// Button__15
			// 
			Button__15.BackColor = SystemColors.Control;
			Button__15.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__15.ForeColor = SystemColors.ControlText;
			Button__15.Location = new Point(309, 432);
			Button__15.Name = "Button__15";
			Button__15.Size = new Size(18, 18);
			Button__15.TabIndex = 0;
			Button__15.TabStop = false;
			Button__15.Text = "...";
			Button__15.Click += new EventHandler(Button__15_Click);
			// 
			// ButtonO_K_
			// 
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(398, 452);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(71, 23);
			ButtonO_K_.TabIndex = 72;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			ButtonO_K_.Enter += new EventHandler(ButtonO_K__Enter);
			ButtonO_K_.Validated += new EventHandler(ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location = new Point(482, 452);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new Size(71, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new EventHandler(ButtonAnuluj_Click);
			// 
			// Button__16
			// 
			Button__16.BackColor = SystemColors.Control;
			Button__16.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__16.ForeColor = SystemColors.ControlText;
			Button__16.Location = new Point(210, 457);
			Button__16.Name = "Button__16";
			Button__16.Size = new Size(18, 18);
			Button__16.TabIndex = 0;
			Button__16.TabStop = false;
			Button__16.Text = "...";
			Button__16.Click += new EventHandler(Button__16_Click);
			// 
			// Button__17
			// 
			Button__17.BackColor = SystemColors.Control;
			Button__17.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			Button__17.ForeColor = SystemColors.ControlText;
			Button__17.Location = new Point(338, 457);
			Button__17.Name = "Button__17";
			Button__17.Size = new Size(18, 18);
			Button__17.TabIndex = 0;
			Button__17.TabStop = false;
			Button__17.Text = "...";
			Button__17.Click += new EventHandler(Button__17_Click);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 75;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Online
			// 
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(571, 504);
			Controls.Add(Button__17);
			Controls.Add(Button__16);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(Button__15);
			Controls.Add(Button__14);
			Controls.Add(CheckBoxVE_DoTekstu_Tak_Nie_P);
			Controls.Add(Button__13);
			Controls.Add(Button__12);
			Controls.Add(CheckBoxVE_Przesuniecia_Tak_Nie_P);
			Controls.Add(Button__11);
			Controls.Add(Button__10);
			Controls.Add(CheckBoxVE_RozchCz_Tak_Nie_P);
			Controls.Add(Button__9);
			Controls.Add(Button__8);
			Controls.Add(CheckBoxVE_RozchCalk_Tak_Nie_P);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_MilaroCzesc_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(CheckBoxVE_MilaroCalk_Tak_Nie_P);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_Porzadek);
			Controls.Add(EditqNrDokDO);
			Controls.Add(EditqNrDokOD);
			Controls.Add(LabelNr_dokumentu);
			Controls.Add(EditqSymbDokDO_SY_dokumentu_Z);
			Controls.Add(EditqSymbDokOD_SY_dokumentu_Z);
			Controls.Add(LabelSymbol_dokumentu);
			Controls.Add(EditqDzDO_Data);
			Controls.Add(EditqDzOD_Data);
			Controls.Add(LabelPrzyjete_do_ekspl_);
			Controls.Add(EditqTypDO_SySlownik);
			Controls.Add(EditqTypOD_SySlownik);
			Controls.Add(LabelTyp_obiektu);
			Controls.Add(EditqRodzDzDO_SySlownik);
			Controls.Add(EditqRodzDzOD_SySlownik);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EditqSGWDO_SySlownik);
			Controls.Add(EditqSGWOD_SySlownik);
			Controls.Add(LabelSposb_gosp_wykorz_);
			Controls.Add(EditqRodzMajDO_SySlownik);
			Controls.Add(EditqRodzMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majtku);
			Controls.Add(EditqNrInwDO_S_Indeks);
			Controls.Add(EditqNrInwOD_S_Indeks);
			Controls.Add(LabelNumer_inwentarzowy);
			Controls.Add(EditqKRSTDO_KRST);
			Controls.Add(EditqKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRT);
			Controls.Add(EditqZakDO_SY_zakladu_Z);
			Controls.Add(EditqZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(LabelOkres_obrotowy);
			Controls.Add(EditqRokDO_Rok);
			Controls.Add(EditqMcDO_Miesiac);
			Controls.Add(EditqRokOD_Rok);
			Controls.Add(EditqMcOD_Miesiac);
			Controls.Add(Labeldo);
			Controls.Add(Labelod);
			Controls.Add(LabelWyszczegolnienie);
			Controls.Add(Labelr_);
			Controls.Add(LabelAktualny_okres_obrotowy);
			Controls.Add(Editparent_tableAMParAmorLink79_ROK);
			Controls.Add(Editparent_tableAMParAmorLink79_MIES);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(0, 0);
			MinimumSize = new Size(1, 1);
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Wydruk";
			Click += new EventHandler(Online_Click);
			Shown += new EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
