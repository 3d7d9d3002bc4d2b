using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Start_Specjalne_DOK {
  public partial class P_Start_Specjalne_DOK : Form, IP_Start_Specjalne_DOK { 
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {

      LabelMiesiac_wprow_ = new WideLabel();

      Editve_MiesWprow_Miesiac = new NumberEditor();
      Editve_RokWprow_Rok = new NumberEditor();
      LabelEmpty_Name = new WideLabel();
      Editv_nazwa_MiesWpow_Nazwa_miesiaca = new TextEditor();
      LabelEmpty_Name_1 = new WideLabel();
      Labelr_ = new WideLabel();

      LabelDotyczy_miesiaca = new WideLabel();

      Editve_MiesDot_Miesiac = new NumberEditor();
      Editve_RokDot_Rok = new NumberEditor();
      Labelr__1 = new WideLabel();

      LabelSymbol_dok_ = new WideLabel();

      Editv0_SyDok_SY_dokumentu_Z = new TextEditor();
      EdittableAMSlDokLink41_NaDok = new TextEditor();
      EdittableAMSlDokLink41_GrDok = new TextEditor();
      EdittableSOperacjiLink51_NaOper_nazwa_1 = new TextEditor();
      LabelNr_dokumentu = new WideLabel();

      Editv0_numer_NR_dokumentu = new NumberEditor();
      Button_ = new WideButton();
      Button__1 = new WideButton();
      ButtonO_K_ = new WideButton();
      recordFinalizeControl = new CursorParkControl();
      recordInitControl = new CursorParkControl();

      SuspendLayout();
      //
      // LabelMiesiac_wprow_
      // 
      LabelMiesiac_wprow_.AllowBreak = true;
      LabelMiesiac_wprow_.BackColor = SystemColors.ButtonFace;
      LabelMiesiac_wprow_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelMiesiac_wprow_.ForeColor = SystemColors.WindowText;
      LabelMiesiac_wprow_.Location = new Point(25, 23);
      LabelMiesiac_wprow_.Name = "LabelMiesiac_wprow_";
      LabelMiesiac_wprow_.Size = new Size(98, 16);
      LabelMiesiac_wprow_.TabIndex = 0;
      LabelMiesiac_wprow_.TabStop = false;
      LabelMiesiac_wprow_.Text = "Miesiąc wprow.";

      //
      // Editve_MiesWprow_Miesiac
      // 
      Editve_MiesWprow_Miesiac.BackColor = SystemColors.ButtonFace;
      Editve_MiesWprow_Miesiac.Border3DStyle = Border3DStyle.Sunken;
      Editve_MiesWprow_Miesiac.Enabled = false;
      Editve_MiesWprow_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editve_MiesWprow_Miesiac.ForeColor = SystemColors.WindowText;
      Editve_MiesWprow_Miesiac.Location = new Point(142, 23);
      Editve_MiesWprow_Miesiac.Maximum = new Decimal(new Int32[] {
                    99,
                    0,
                    0,
                    0});
      Editve_MiesWprow_Miesiac.Minimum = new Decimal(new Int32[] {
                    0,
                    0,
                    0,
                    0});
      Editve_MiesWprow_Miesiac.Name = "Editve_MiesWprow_Miesiac";
      Editve_MiesWprow_Miesiac.Size = new Size(28, 20);
      Editve_MiesWprow_Miesiac.TabIndex = 15;
      Editve_MiesWprow_Miesiac.TabStop = false;
      Editve_MiesWprow_Miesiac.TextAlign = ContentAlignment.MiddleRight;
      Editve_MiesWprow_Miesiac.Enter += this.Editve_MiesWprow_Miesiac_Enter;
      Editve_MiesWprow_Miesiac.Validated += this.Editve_MiesWprow_Miesiac_Validated;

      //
      // Editve_RokWprow_Rok
      // 
      Editve_RokWprow_Rok.BackColor = SystemColors.ButtonFace;
      Editve_RokWprow_Rok.Border3DStyle = Border3DStyle.Sunken;
      Editve_RokWprow_Rok.Enabled = false;
      Editve_RokWprow_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editve_RokWprow_Rok.ForeColor = SystemColors.WindowText;
      Editve_RokWprow_Rok.Location = new Point(288, 23);
      Editve_RokWprow_Rok.Maximum = new Decimal(new Int32[] {
                    9999,
                    0,
                    0,
                    0});
      Editve_RokWprow_Rok.Minimum = new Decimal(new Int32[] {
                    0,
                    0,
                    0,
                    0});
      Editve_RokWprow_Rok.Name = "Editve_RokWprow_Rok";
      Editve_RokWprow_Rok.Size = new Size(42, 20);
      Editve_RokWprow_Rok.TabIndex = 18;
      Editve_RokWprow_Rok.TabStop = false;
      Editve_RokWprow_Rok.TextAlign = ContentAlignment.MiddleRight;
      Editve_RokWprow_Rok.Enter += this.Editve_RokWprow_Rok_Enter;
      Editve_RokWprow_Rok.Validated += this.Editve_RokWprow_Rok_Validated;

      //
      // LabelEmpty_Name
      // 
      LabelEmpty_Name.AllowBreak = true;
      LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
      LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelEmpty_Name.ForeColor = SystemColors.WindowText;
      LabelEmpty_Name.Location = new Point(170, 26);
      LabelEmpty_Name.Name = "LabelEmpty_Name";
      LabelEmpty_Name.Size = new Size(11, 16);
      LabelEmpty_Name.TabIndex = 0;
      LabelEmpty_Name.TabStop = false;
      LabelEmpty_Name.Text = "(";

      //
      // Editv_nazwa_MiesWpow_Nazwa_miesiaca
      //
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Enabled = false;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Location = new Point(180, 26);
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Name = "Editv_nazwa_MiesWpow_Nazwa_miesiaca";
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Size = new Size(95, 16);
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.TabIndex = 17;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.TabStop = false;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Enter += this.Editv_nazwa_MiesWpow_Nazwa_miesiaca_Enter;
      Editv_nazwa_MiesWpow_Nazwa_miesiaca.Validated += this.Editv_nazwa_MiesWpow_Nazwa_miesiaca_Validated;

      //
      // LabelEmpty_Name_1
      // 
      LabelEmpty_Name_1.AllowBreak = true;
      LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
      LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
      LabelEmpty_Name_1.Location = new Point(275, 26);
      LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
      LabelEmpty_Name_1.Size = new Size(11, 16);
      LabelEmpty_Name_1.TabIndex = 0;
      LabelEmpty_Name_1.TabStop = false;
      LabelEmpty_Name_1.Text = ")";

      //
      // Labelr_
      // 
      Labelr_.AllowBreak = true;
      Labelr_.BackColor = SystemColors.ButtonFace;
      Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Labelr_.ForeColor = SystemColors.WindowText;
      Labelr_.Location = new Point(330, 26);
      Labelr_.Name = "Labelr_";
      Labelr_.Size = new Size(14, 16);
      Labelr_.TabIndex = 0;
      Labelr_.TabStop = false;
      Labelr_.Text = "r.";

      //
      // LabelDotyczy_miesiaca
      // 
      LabelDotyczy_miesiaca.AllowBreak = true;
      LabelDotyczy_miesiaca.BackColor = SystemColors.ButtonFace;
      LabelDotyczy_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelDotyczy_miesiaca.ForeColor = SystemColors.WindowText;
      LabelDotyczy_miesiaca.Location = new Point(25, 49);
      LabelDotyczy_miesiaca.Name = "LabelDotyczy_miesiaca";
      LabelDotyczy_miesiaca.Size = new Size(112, 16);
      LabelDotyczy_miesiaca.TabIndex = 0;
      LabelDotyczy_miesiaca.TabStop = false;
      LabelDotyczy_miesiaca.Text = "Dotyczy miesiąca";

      //
      // Editve_MiesDot_Miesiac
      // 
      Editve_MiesDot_Miesiac.BackColor = SystemColors.ButtonFace;
      Editve_MiesDot_Miesiac.Border3DStyle = Border3DStyle.Sunken;
      Editve_MiesDot_Miesiac.Enabled = false;
      Editve_MiesDot_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editve_MiesDot_Miesiac.ForeColor = SystemColors.WindowText;
      Editve_MiesDot_Miesiac.Location = new Point(142, 49);
      Editve_MiesDot_Miesiac.Maximum = new Decimal(new Int32[] {
                    99,
                    0,
                    0,
                    0});
      Editve_MiesDot_Miesiac.Minimum = new Decimal(new Int32[] {
                    0,
                    0,
                    0,
                    0});
      Editve_MiesDot_Miesiac.Name = "Editve_MiesDot_Miesiac";
      Editve_MiesDot_Miesiac.Size = new Size(28, 20);
      Editve_MiesDot_Miesiac.TabIndex = 25;
      Editve_MiesDot_Miesiac.TabStop = false;
      Editve_MiesDot_Miesiac.TextAlign = ContentAlignment.MiddleRight;
      Editve_MiesDot_Miesiac.Enter += this.Editve_MiesDot_Miesiac_Enter;
      Editve_MiesDot_Miesiac.Validated += this.Editve_MiesDot_Miesiac_Validated;

      //
      // Editve_RokDot_Rok
      // 
      Editve_RokDot_Rok.BackColor = SystemColors.ButtonFace;
      Editve_RokDot_Rok.Border3DStyle = Border3DStyle.Sunken;
      Editve_RokDot_Rok.Enabled = false;
      Editve_RokDot_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editve_RokDot_Rok.ForeColor = SystemColors.WindowText;
      Editve_RokDot_Rok.Location = new Point(178, 49);
      Editve_RokDot_Rok.Maximum = new Decimal(new Int32[] {
                    9999,
                    0,
                    0,
                    0});
      Editve_RokDot_Rok.Minimum = new Decimal(new Int32[] {
                    0,
                    0,
                    0,
                    0});
      Editve_RokDot_Rok.Name = "Editve_RokDot_Rok";
      Editve_RokDot_Rok.Size = new Size(42, 20);
      Editve_RokDot_Rok.TabIndex = 28;
      Editve_RokDot_Rok.TabStop = false;
      Editve_RokDot_Rok.TextAlign = ContentAlignment.MiddleRight;
      Editve_RokDot_Rok.Enter += this.Editve_RokDot_Rok_Enter;
      Editve_RokDot_Rok.Validated += this.Editve_RokDot_Rok_Validated;

      //
      // Labelr__1
      // 
      Labelr__1.AllowBreak = true;
      Labelr__1.BackColor = SystemColors.ButtonFace;
      Labelr__1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Labelr__1.ForeColor = SystemColors.WindowText;
      Labelr__1.Location = new Point(222, 49);
      Labelr__1.Name = "Labelr__1";
      Labelr__1.Size = new Size(14, 16);
      Labelr__1.TabIndex = 0;
      Labelr__1.TabStop = false;
      Labelr__1.Text = "r.";

      //
      // LabelSymbol_dok_
      // 
      LabelSymbol_dok_.AllowBreak = true;
      LabelSymbol_dok_.BackColor = SystemColors.ButtonFace;
      LabelSymbol_dok_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelSymbol_dok_.ForeColor = SystemColors.WindowText;
      LabelSymbol_dok_.Location = new Point(25, 75);
      LabelSymbol_dok_.Name = "LabelSymbol_dok_";
      LabelSymbol_dok_.Size = new Size(82, 16);
      LabelSymbol_dok_.TabIndex = 0;
      LabelSymbol_dok_.TabStop = false;
      LabelSymbol_dok_.Text = "Symbol dok.";

      //
      // Editv0_SyDok_SY_dokumentu_Z
      //
      Editv0_SyDok_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
      Editv0_SyDok_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
      Editv0_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editv0_SyDok_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
      Editv0_SyDok_SY_dokumentu_Z.Location = new Point(142, 75);
      Editv0_SyDok_SY_dokumentu_Z.Mask = "UUU";
      Editv0_SyDok_SY_dokumentu_Z.Name = "Editv0_SyDok_SY_dokumentu_Z";
      Editv0_SyDok_SY_dokumentu_Z.Size = new Size(35, 20);
      Editv0_SyDok_SY_dokumentu_Z.TabIndex = 35;
      Editv0_SyDok_SY_dokumentu_Z.TabStop = true;
      Editv0_SyDok_SY_dokumentu_Z.Enter += this.Editv0_SyDok_SY_dokumentu_Z_Enter;
      Editv0_SyDok_SY_dokumentu_Z.Validated += this.Editv0_SyDok_SY_dokumentu_Z_Validated;

      //
      // EdittableAMSlDokLink41_NaDok
      //
      EdittableAMSlDokLink41_NaDok.BackColor = SystemColors.ButtonFace;
      EdittableAMSlDokLink41_NaDok.Border3DStyle = Border3DStyle.Flat;
      EdittableAMSlDokLink41_NaDok.Enabled = false;
      EdittableAMSlDokLink41_NaDok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      EdittableAMSlDokLink41_NaDok.ForeColor = SystemColors.WindowText;
      EdittableAMSlDokLink41_NaDok.Location = new Point(205, 75);
      EdittableAMSlDokLink41_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
      EdittableAMSlDokLink41_NaDok.Name = "EdittableAMSlDokLink41_NaDok";
      EdittableAMSlDokLink41_NaDok.Size = new Size(168, 16);
      EdittableAMSlDokLink41_NaDok.TabIndex = 45;
      EdittableAMSlDokLink41_NaDok.TabStop = false;
      EdittableAMSlDokLink41_NaDok.Enter += this.EdittableAMSlDokLink41_NaDok_Enter;
      EdittableAMSlDokLink41_NaDok.Validated += this.EdittableAMSlDokLink41_NaDok_Validated;

      //
      // EdittableAMSlDokLink41_GrDok
      //
      EdittableAMSlDokLink41_GrDok.BackColor = SystemColors.ButtonFace;
      EdittableAMSlDokLink41_GrDok.Border3DStyle = Border3DStyle.Sunken;
      EdittableAMSlDokLink41_GrDok.Enabled = false;
      EdittableAMSlDokLink41_GrDok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      EdittableAMSlDokLink41_GrDok.ForeColor = SystemColors.WindowText;
      EdittableAMSlDokLink41_GrDok.Location = new Point(142, 93);
      EdittableAMSlDokLink41_GrDok.Mask = "UUU";
      EdittableAMSlDokLink41_GrDok.Name = "EdittableAMSlDokLink41_GrDok";
      EdittableAMSlDokLink41_GrDok.Size = new Size(35, 20);
      EdittableAMSlDokLink41_GrDok.TabIndex = 46;
      EdittableAMSlDokLink41_GrDok.TabStop = false;
      EdittableAMSlDokLink41_GrDok.Enter += this.EdittableAMSlDokLink41_GrDok_Enter;
      EdittableAMSlDokLink41_GrDok.Validated += this.EdittableAMSlDokLink41_GrDok_Validated;

      //
      // EdittableSOperacjiLink51_NaOper_nazwa_1
      //
      EdittableSOperacjiLink51_NaOper_nazwa_1.BackColor = SystemColors.ButtonFace;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Border3DStyle = Border3DStyle.Flat;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Enabled = false;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      EdittableSOperacjiLink51_NaOper_nazwa_1.ForeColor = SystemColors.WindowText;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Location = new Point(205, 93);
      EdittableSOperacjiLink51_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      EdittableSOperacjiLink51_NaOper_nazwa_1.Name = "EdittableSOperacjiLink51_NaOper_nazwa_1";
      EdittableSOperacjiLink51_NaOper_nazwa_1.Size = new Size(248, 16);
      EdittableSOperacjiLink51_NaOper_nazwa_1.TabIndex = 56;
      EdittableSOperacjiLink51_NaOper_nazwa_1.TabStop = false;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Enter += this.EdittableSOperacjiLink51_NaOper_nazwa_1_Enter;
      EdittableSOperacjiLink51_NaOper_nazwa_1.Validated += this.EdittableSOperacjiLink51_NaOper_nazwa_1_Validated;

      //
      // LabelNr_dokumentu
      // 
      LabelNr_dokumentu.AllowBreak = true;
      LabelNr_dokumentu.BackColor = SystemColors.ButtonFace;
      LabelNr_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      LabelNr_dokumentu.ForeColor = SystemColors.WindowText;
      LabelNr_dokumentu.Location = new Point(25, 127);
      LabelNr_dokumentu.Name = "LabelNr_dokumentu";
      LabelNr_dokumentu.Size = new Size(90, 16);
      LabelNr_dokumentu.TabIndex = 0;
      LabelNr_dokumentu.TabStop = false;
      LabelNr_dokumentu.Text = "Nr dokumentu";

      //
      // Editv0_numer_NR_dokumentu
      // 
      Editv0_numer_NR_dokumentu.BackColor = SystemColors.ButtonFace;
      Editv0_numer_NR_dokumentu.Border3DStyle = Border3DStyle.Sunken;
      Editv0_numer_NR_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Editv0_numer_NR_dokumentu.ForeColor = SystemColors.WindowText;
      Editv0_numer_NR_dokumentu.Location = new Point(142, 127);
      Editv0_numer_NR_dokumentu.Maximum = new Decimal(new Int32[] {
                    999999,
                    0,
                    0,
                    0});
      Editv0_numer_NR_dokumentu.Minimum = new Decimal(new Int32[] {
                    0,
                    0,
                    0,
                    0});
      Editv0_numer_NR_dokumentu.Name = "Editv0_numer_NR_dokumentu";
      Editv0_numer_NR_dokumentu.Size = new Size(59, 20);
      Editv0_numer_NR_dokumentu.TabIndex = 61;
      Editv0_numer_NR_dokumentu.TabStop = true;
      Editv0_numer_NR_dokumentu.TextAlign = ContentAlignment.MiddleRight;
      Editv0_numer_NR_dokumentu.Enter += this.Editv0_numer_NR_dokumentu_Enter;
      Editv0_numer_NR_dokumentu.Validated += this.Editv0_numer_NR_dokumentu_Validated;

      //
      // Button_
      // 
      Button_.BackColor = SystemColors.Control;
      Button_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Button_.ForeColor = SystemColors.ControlText;
      Button_.Location = new Point(180, 75);
      Button_.Name = "Button_";
      Button_.Size = new Size(20, 16);
      Button_.TabIndex = 0;
      Button_.TabStop = false;
      Button_.Text = "...";
      Button_.Click += this.Button__Click;
      //
      // Button__1
      // 
      Button__1.BackColor = SystemColors.Control;
      Button__1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Button__1.ForeColor = SystemColors.ControlText;
      Button__1.Location = new Point(202, 130);
      Button__1.Name = "Button__1";
      Button__1.Size = new Size(20, 16);
      Button__1.TabIndex = 0;
      Button__1.TabStop = false;
      Button__1.Text = "...";
      Button__1.Click += this.Button__1_Click;
      //
      // ButtonO_K_
      // 
      ButtonO_K_.BackColor = SystemColors.Control;
      ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      ButtonO_K_.ForeColor = SystemColors.ControlText;
      ButtonO_K_.Location = new Point(352, 130);
      ButtonO_K_.Name = "ButtonO_K_";
      ButtonO_K_.Size = new Size(96, 23);
      ButtonO_K_.TabIndex = 80;
      ButtonO_K_.Text = "&O.K.";
      ButtonO_K_.Click += this.ButtonO_K__Click;
      ButtonO_K_.Enter += this.ButtonO_K__Enter;
      ButtonO_K_.Validated += this.ButtonO_K__Validated;
      //
      // recordFinalizeControl
      // 
      recordFinalizeControl.Location = new Point((-500), (-500));
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new Size(10, 20);
      recordFinalizeControl.TabIndex = 83;
      recordFinalizeControl.Enter += this.recordFinalizeControl_Enter;
      //
      //recordInitControl
      //
      recordInitControl.Location = new Point((-500), (-500));
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new Size(10, 20);
      recordInitControl.TabIndex = 0;
      //
      // P_Start_Specjalne_DOK
      //
      AutoScroll = true;
      BackColor = SystemColors.ButtonFace;
      ClientSize = new Size(475, 172);
      Controls.Add(ButtonO_K_);
      Controls.Add(Button__1);
      Controls.Add(Button_);
      Controls.Add(Editv0_numer_NR_dokumentu);
      Controls.Add(LabelNr_dokumentu);
      Controls.Add(EdittableSOperacjiLink51_NaOper_nazwa_1);
      Controls.Add(EdittableAMSlDokLink41_GrDok);
      Controls.Add(EdittableAMSlDokLink41_NaDok);
      Controls.Add(Editv0_SyDok_SY_dokumentu_Z);
      Controls.Add(LabelSymbol_dok_);
      Controls.Add(Labelr__1);
      Controls.Add(Editve_RokDot_Rok);
      Controls.Add(Editve_MiesDot_Miesiac);
      Controls.Add(LabelDotyczy_miesiaca);
      Controls.Add(Labelr_);
      Controls.Add(LabelEmpty_Name_1);
      Controls.Add(Editv_nazwa_MiesWpow_Nazwa_miesiaca);
      Controls.Add(LabelEmpty_Name);
      Controls.Add(Editve_RokWprow_Rok);
      Controls.Add(Editve_MiesWprow_Miesiac);
      Controls.Add(LabelMiesiac_wprow_);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = SystemColors.WindowText;
      FormBorderStyle = FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new Point(89, 42);
      MinimumSize = new Size(1, 1);
      Name = "P_Start_Specjalne_DOK";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.Manual;
      Text = "Spec";
      Click += this.P_Start_Specjalne_DOK_Click;
      Shown += this.P_Start_Specjalne_DOK_Shown;

      ResumeLayout(false);
      PerformLayout();
    }
  }
}
