/*
 * Lays out a timed-activation dialog: thirty 0–999 code editors plus disabled key, date and
 * operator fields.
 */
using System;
using RalsaDex;
using KMPRuntime.UI;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.PlusiLicencja_dla_PROCEDUR_PR;
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR {
public partial class F8_Czas : System.Windows.Forms.Form {
    private void InitializeComponent() {
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej = new KMPRuntime.UI.WideLabel();
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza = new KMPRuntime.UI.TextEditor();
        LabelKODY = new KMPRuntime.UI.WideLabel();
        EditK1 = new KMPRuntime.UI.NumberEditor();
        EditK2 = new KMPRuntime.UI.NumberEditor();
        EditK3 = new KMPRuntime.UI.NumberEditor();
        EditK4 = new KMPRuntime.UI.NumberEditor();
        EditK5 = new KMPRuntime.UI.NumberEditor();
        EditK6 = new KMPRuntime.UI.NumberEditor();
        EditK7 = new KMPRuntime.UI.NumberEditor();
        EditK8 = new KMPRuntime.UI.NumberEditor();
        EditK9 = new KMPRuntime.UI.NumberEditor();
        EditK10 = new KMPRuntime.UI.NumberEditor();
        EditK11 = new KMPRuntime.UI.NumberEditor();
        EditK12 = new KMPRuntime.UI.NumberEditor();
        EditK13 = new KMPRuntime.UI.NumberEditor();
        EditK14 = new KMPRuntime.UI.NumberEditor();
        EditK15 = new KMPRuntime.UI.NumberEditor();
        EditK16 = new KMPRuntime.UI.NumberEditor();
        EditK17 = new KMPRuntime.UI.NumberEditor();
        EditK18 = new KMPRuntime.UI.NumberEditor();
        EditK19 = new KMPRuntime.UI.NumberEditor();
        EditK20 = new KMPRuntime.UI.NumberEditor();
        EditK21 = new KMPRuntime.UI.NumberEditor();
        EditK22 = new KMPRuntime.UI.NumberEditor();
        EditK23 = new KMPRuntime.UI.NumberEditor();
        EditK24 = new KMPRuntime.UI.NumberEditor();
        EditK25 = new KMPRuntime.UI.NumberEditor();
        EditK26 = new KMPRuntime.UI.NumberEditor();
        EditK27 = new KMPRuntime.UI.NumberEditor();
        EditK28 = new KMPRuntime.UI.NumberEditor();
        EditK29 = new KMPRuntime.UI.NumberEditor();
        EditK30 = new KMPRuntime.UI.NumberEditor();
        LabelData = new KMPRuntime.UI.WideLabel();
        EditEmpty_Name = new KMPRuntime.UI.DateEditor();
        LabelOperator = new KMPRuntime.UI.WideLabel();
        EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
        recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        recordInitControl = new KMPRuntime.UI.CursorParkControl();
        SuspendLayout();

        //
        //LabelPodaj_kody_aktywacji_dla_wersji_czasowej
        //
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.AllowBreak = true;
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.Location = new System.Drawing.Point(10, 13);
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.Name = "LabelPodaj_kody_aktywacji_dla_wersji_czasowej";
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.Size = new System.Drawing.Size(201, 13);
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.TabIndex = 0;
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.TabStop = false;
        LabelPodaj_kody_aktywacji_dla_wersji_czasowej.Text = "Podaj kody aktywacji dla wersji czasowej:";
        //
        //Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza
        //
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.BackColor = System.Drawing.SystemColors.ButtonFace;
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Enabled = false;
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.ForeColor = System.Drawing.SystemColors.WindowText;
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Location = new System.Drawing.Point(10, 26);
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Name = "Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza";
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Size = new System.Drawing.Size(428, 15);
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.TabStop = false;
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Enter += new System.EventHandler(Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Enter);
        Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza.Validated += new System.EventHandler(Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza_Validated);
        //
        //LabelKODY
        //
        LabelKODY.AllowBreak = true;
        LabelKODY.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelKODY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        LabelKODY.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelKODY.Location = new System.Drawing.Point(10, 52);
        LabelKODY.Name = "LabelKODY";
        LabelKODY.Size = new System.Drawing.Size(38, 13);
        LabelKODY.TabIndex = 0;
        LabelKODY.TabStop = false;
        LabelKODY.Text = "KODY:";
        //
        //EditK1
        //
        EditK1.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK1.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK1.Location = new System.Drawing.Point(60, 52);
        EditK1.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK1.Name = "EditK1";
        EditK1.Size = new System.Drawing.Size(28, 15);
        EditK1.TabIndex = 1;
        EditK1.TabStop = true;
        EditK1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK1.Enter += new System.EventHandler(EditK1_Enter);
        EditK1.Validated += new System.EventHandler(EditK1_Validated);
        //
        //EditK2
        //
        EditK2.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK2.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK2.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK2.Location = new System.Drawing.Point(95, 52);
        EditK2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK2.Name = "EditK2";
        EditK2.Size = new System.Drawing.Size(28, 15);
        EditK2.TabIndex = 2;
        EditK2.TabStop = true;
        EditK2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK2.Enter += new System.EventHandler(EditK2_Enter);
        EditK2.Validated += new System.EventHandler(EditK2_Validated);
        //
        //EditK3
        //
        EditK3.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK3.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK3.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK3.Location = new System.Drawing.Point(130, 52);
        EditK3.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK3.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK3.Name = "EditK3";
        EditK3.Size = new System.Drawing.Size(28, 15);
        EditK3.TabIndex = 3;
        EditK3.TabStop = true;
        EditK3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK3.Enter += new System.EventHandler(EditK3_Enter);
        EditK3.Validated += new System.EventHandler(EditK3_Validated);
        //
        //EditK4
        //
        EditK4.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK4.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK4.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK4.Location = new System.Drawing.Point(165, 52);
        EditK4.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK4.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK4.Name = "EditK4";
        EditK4.Size = new System.Drawing.Size(28, 15);
        EditK4.TabIndex = 4;
        EditK4.TabStop = true;
        EditK4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK4.Enter += new System.EventHandler(EditK4_Enter);
        EditK4.Validated += new System.EventHandler(EditK4_Validated);
        //
        //EditK5
        //
        EditK5.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK5.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK5.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK5.Location = new System.Drawing.Point(200, 52);
        EditK5.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK5.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK5.Name = "EditK5";
        EditK5.Size = new System.Drawing.Size(28, 15);
        EditK5.TabIndex = 5;
        EditK5.TabStop = true;
        EditK5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK5.Enter += new System.EventHandler(EditK5_Enter);
        EditK5.Validated += new System.EventHandler(EditK5_Validated);
        //
        //EditK6
        //
        EditK6.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK6.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK6.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK6.Location = new System.Drawing.Point(235, 52);
        EditK6.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK6.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK6.Name = "EditK6";
        EditK6.Size = new System.Drawing.Size(28, 15);
        EditK6.TabIndex = 6;
        EditK6.TabStop = true;
        EditK6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK6.Enter += new System.EventHandler(EditK6_Enter);
        EditK6.Validated += new System.EventHandler(EditK6_Validated);
        //
        //EditK7
        //
        EditK7.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK7.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK7.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK7.Location = new System.Drawing.Point(270, 52);
        EditK7.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK7.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK7.Name = "EditK7";
        EditK7.Size = new System.Drawing.Size(28, 15);
        EditK7.TabIndex = 7;
        EditK7.TabStop = true;
        EditK7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK7.Enter += new System.EventHandler(EditK7_Enter);
        EditK7.Validated += new System.EventHandler(EditK7_Validated);
        //
        //EditK8
        //
        EditK8.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK8.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK8.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK8.Location = new System.Drawing.Point(305, 52);
        EditK8.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK8.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK8.Name = "EditK8";
        EditK8.Size = new System.Drawing.Size(28, 15);
        EditK8.TabIndex = 8;
        EditK8.TabStop = true;
        EditK8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK8.Enter += new System.EventHandler(EditK8_Enter);
        EditK8.Validated += new System.EventHandler(EditK8_Validated);
        //
        //EditK9
        //
        EditK9.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK9.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK9.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK9.Location = new System.Drawing.Point(340, 52);
        EditK9.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK9.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK9.Name = "EditK9";
        EditK9.Size = new System.Drawing.Size(28, 15);
        EditK9.TabIndex = 9;
        EditK9.TabStop = true;
        EditK9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK9.Enter += new System.EventHandler(EditK9_Enter);
        EditK9.Validated += new System.EventHandler(EditK9_Validated);
        //
        //EditK10
        //
        EditK10.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK10.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK10.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK10.Location = new System.Drawing.Point(375, 52);
        EditK10.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK10.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK10.Name = "EditK10";
        EditK10.Size = new System.Drawing.Size(28, 15);
        EditK10.TabIndex = 10;
        EditK10.TabStop = true;
        EditK10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK10.Enter += new System.EventHandler(EditK10_Enter);
        EditK10.Validated += new System.EventHandler(EditK10_Validated);
        //
        //EditK11
        //
        EditK11.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK11.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK11.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK11.Location = new System.Drawing.Point(60, 65);
        EditK11.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK11.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK11.Name = "EditK11";
        EditK11.Size = new System.Drawing.Size(28, 15);
        EditK11.TabIndex = 11;
        EditK11.TabStop = true;
        EditK11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK11.Enter += new System.EventHandler(EditK11_Enter);
        EditK11.Validated += new System.EventHandler(EditK11_Validated);
        //
        //EditK12
        //
        EditK12.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK12.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK12.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK12.Location = new System.Drawing.Point(95, 65);
        EditK12.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK12.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK12.Name = "EditK12";
        EditK12.Size = new System.Drawing.Size(28, 15);
        EditK12.TabIndex = 12;
        EditK12.TabStop = true;
        EditK12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK12.Enter += new System.EventHandler(EditK12_Enter);
        EditK12.Validated += new System.EventHandler(EditK12_Validated);
        //
        //EditK13
        //
        EditK13.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK13.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK13.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK13.Location = new System.Drawing.Point(130, 65);
        EditK13.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK13.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK13.Name = "EditK13";
        EditK13.Size = new System.Drawing.Size(28, 15);
        EditK13.TabIndex = 13;
        EditK13.TabStop = true;
        EditK13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK13.Enter += new System.EventHandler(EditK13_Enter);
        EditK13.Validated += new System.EventHandler(EditK13_Validated);
        //
        //EditK14
        //
        EditK14.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK14.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK14.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK14.Location = new System.Drawing.Point(165, 65);
        EditK14.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK14.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK14.Name = "EditK14";
        EditK14.Size = new System.Drawing.Size(28, 15);
        EditK14.TabIndex = 14;
        EditK14.TabStop = true;
        EditK14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK14.Enter += new System.EventHandler(EditK14_Enter);
        EditK14.Validated += new System.EventHandler(EditK14_Validated);
        //
        //EditK15
        //
        EditK15.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK15.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK15.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK15.Location = new System.Drawing.Point(200, 65);
        EditK15.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK15.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK15.Name = "EditK15";
        EditK15.Size = new System.Drawing.Size(28, 15);
        EditK15.TabIndex = 15;
        EditK15.TabStop = true;
        EditK15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK15.Enter += new System.EventHandler(EditK15_Enter);
        EditK15.Validated += new System.EventHandler(EditK15_Validated);
        //
        //EditK16
        //
        EditK16.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK16.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK16.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK16.Location = new System.Drawing.Point(235, 65);
        EditK16.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK16.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK16.Name = "EditK16";
        EditK16.Size = new System.Drawing.Size(28, 15);
        EditK16.TabIndex = 16;
        EditK16.TabStop = true;
        EditK16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK16.Enter += new System.EventHandler(EditK16_Enter);
        EditK16.Validated += new System.EventHandler(EditK16_Validated);
        //
        //EditK17
        //
        EditK17.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK17.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK17.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK17.Location = new System.Drawing.Point(270, 65);
        EditK17.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK17.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK17.Name = "EditK17";
        EditK17.Size = new System.Drawing.Size(28, 15);
        EditK17.TabIndex = 17;
        EditK17.TabStop = true;
        EditK17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK17.Enter += new System.EventHandler(EditK17_Enter);
        EditK17.Validated += new System.EventHandler(EditK17_Validated);
        //
        //EditK18
        //
        EditK18.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK18.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK18.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK18.Location = new System.Drawing.Point(305, 65);
        EditK18.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK18.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK18.Name = "EditK18";
        EditK18.Size = new System.Drawing.Size(28, 15);
        EditK18.TabIndex = 18;
        EditK18.TabStop = true;
        EditK18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK18.Enter += new System.EventHandler(EditK18_Enter);
        EditK18.Validated += new System.EventHandler(EditK18_Validated);
        //
        //EditK19
        //
        EditK19.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK19.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK19.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK19.Location = new System.Drawing.Point(340, 65);
        EditK19.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK19.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK19.Name = "EditK19";
        EditK19.Size = new System.Drawing.Size(28, 15);
        EditK19.TabIndex = 19;
        EditK19.TabStop = true;
        EditK19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK19.Enter += new System.EventHandler(EditK19_Enter);
        EditK19.Validated += new System.EventHandler(EditK19_Validated);
        //
        //EditK20
        //
        EditK20.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK20.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK20.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK20.Location = new System.Drawing.Point(375, 65);
        EditK20.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK20.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK20.Name = "EditK20";
        EditK20.Size = new System.Drawing.Size(28, 15);
        EditK20.TabIndex = 20;
        EditK20.TabStop = true;
        EditK20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK20.Enter += new System.EventHandler(EditK20_Enter);
        EditK20.Validated += new System.EventHandler(EditK20_Validated);
        //
        //EditK21
        //
        EditK21.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK21.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK21.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK21.Location = new System.Drawing.Point(60, 78);
        EditK21.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK21.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK21.Name = "EditK21";
        EditK21.Size = new System.Drawing.Size(28, 15);
        EditK21.TabIndex = 21;
        EditK21.TabStop = true;
        EditK21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK21.Enter += new System.EventHandler(EditK21_Enter);
        EditK21.Validated += new System.EventHandler(EditK21_Validated);
        //
        //EditK22
        //
        EditK22.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK22.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK22.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK22.Location = new System.Drawing.Point(95, 78);
        EditK22.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK22.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK22.Name = "EditK22";
        EditK22.Size = new System.Drawing.Size(28, 15);
        EditK22.TabIndex = 22;
        EditK22.TabStop = true;
        EditK22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK22.Enter += new System.EventHandler(EditK22_Enter);
        EditK22.Validated += new System.EventHandler(EditK22_Validated);
        //
        //EditK23
        //
        EditK23.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK23.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK23.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK23.Location = new System.Drawing.Point(130, 78);
        EditK23.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK23.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK23.Name = "EditK23";
        EditK23.Size = new System.Drawing.Size(28, 15);
        EditK23.TabIndex = 23;
        EditK23.TabStop = true;
        EditK23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK23.Enter += new System.EventHandler(EditK23_Enter);
        EditK23.Validated += new System.EventHandler(EditK23_Validated);
        //
        //EditK24
        //
        EditK24.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK24.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK24.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK24.Location = new System.Drawing.Point(165, 78);
        EditK24.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK24.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK24.Name = "EditK24";
        EditK24.Size = new System.Drawing.Size(28, 15);
        EditK24.TabIndex = 24;
        EditK24.TabStop = true;
        EditK24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK24.Enter += new System.EventHandler(EditK24_Enter);
        EditK24.Validated += new System.EventHandler(EditK24_Validated);
        //
        //EditK25
        //
        EditK25.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK25.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK25.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK25.Location = new System.Drawing.Point(200, 78);
        EditK25.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK25.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK25.Name = "EditK25";
        EditK25.Size = new System.Drawing.Size(28, 15);
        EditK25.TabIndex = 25;
        EditK25.TabStop = true;
        EditK25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK25.Enter += new System.EventHandler(EditK25_Enter);
        EditK25.Validated += new System.EventHandler(EditK25_Validated);
        //
        //EditK26
        //
        EditK26.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK26.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK26.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK26.Location = new System.Drawing.Point(235, 78);
        EditK26.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK26.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK26.Name = "EditK26";
        EditK26.Size = new System.Drawing.Size(28, 15);
        EditK26.TabIndex = 26;
        EditK26.TabStop = true;
        EditK26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK26.Enter += new System.EventHandler(EditK26_Enter);
        EditK26.Validated += new System.EventHandler(EditK26_Validated);
        //
        //EditK27
        //
        EditK27.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK27.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK27.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK27.Location = new System.Drawing.Point(270, 78);
        EditK27.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK27.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK27.Name = "EditK27";
        EditK27.Size = new System.Drawing.Size(28, 15);
        EditK27.TabIndex = 27;
        EditK27.TabStop = true;
        EditK27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK27.Enter += new System.EventHandler(EditK27_Enter);
        EditK27.Validated += new System.EventHandler(EditK27_Validated);
        //
        //EditK28
        //
        EditK28.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK28.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK28.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK28.Location = new System.Drawing.Point(305, 78);
        EditK28.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK28.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK28.Name = "EditK28";
        EditK28.Size = new System.Drawing.Size(28, 15);
        EditK28.TabIndex = 28;
        EditK28.TabStop = true;
        EditK28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK28.Enter += new System.EventHandler(EditK28_Enter);
        EditK28.Validated += new System.EventHandler(EditK28_Validated);
        //
        //EditK29
        //
        EditK29.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK29.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK29.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK29.Location = new System.Drawing.Point(340, 78);
        EditK29.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK29.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK29.Name = "EditK29";
        EditK29.Size = new System.Drawing.Size(28, 15);
        EditK29.TabIndex = 29;
        EditK29.TabStop = true;
        EditK29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK29.Enter += new System.EventHandler(EditK29_Enter);
        EditK29.Validated += new System.EventHandler(EditK29_Validated);
        //
        //EditK30
        //
        EditK30.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditK30.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditK30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditK30.ForeColor = System.Drawing.SystemColors.WindowText;
        EditK30.Location = new System.Drawing.Point(375, 78);
        EditK30.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
        EditK30.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
        EditK30.Name = "EditK30";
        EditK30.Size = new System.Drawing.Size(28, 15);
        EditK30.TabIndex = 30;
        EditK30.TabStop = true;
        EditK30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        EditK30.Enter += new System.EventHandler(EditK30_Enter);
        EditK30.Validated += new System.EventHandler(EditK30_Validated);
        //
        //LabelData
        //
        LabelData.AllowBreak = true;
        LabelData.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        LabelData.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelData.Location = new System.Drawing.Point(30, 130);
        LabelData.Name = "LabelData";
        LabelData.Size = new System.Drawing.Size(28, 13);
        LabelData.TabIndex = 0;
        LabelData.TabStop = false;
        LabelData.Text = "Data";
        //
        //EditEmpty_Name
        //
        EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditEmpty_Name.Enabled = false;
        EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
        EditEmpty_Name.Location = new System.Drawing.Point(55, 130);
        EditEmpty_Name.Name = "EditEmpty_Name";
        EditEmpty_Name.ReadOnly = true;
        EditEmpty_Name.Size = new System.Drawing.Size(78, 15);
        EditEmpty_Name.TabStop = false;
        EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
        EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
        //
        //LabelOperator
        //
        LabelOperator.AllowBreak = true;
        LabelOperator.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        LabelOperator.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelOperator.Location = new System.Drawing.Point(10, 143);
        LabelOperator.Name = "LabelOperator";
        LabelOperator.Size = new System.Drawing.Size(46, 13);
        LabelOperator.TabIndex = 0;
        LabelOperator.TabStop = false;
        LabelOperator.Text = "Operator";
        //
        //EditEmpty_Name_1
        //
        EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditEmpty_Name_1.Enabled = false;
        EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
        EditEmpty_Name_1.Location = new System.Drawing.Point(55, 143);
        EditEmpty_Name_1.Mask = "XXXXXXXXXX";
        EditEmpty_Name_1.Name = "EditEmpty_Name_1";
        EditEmpty_Name_1.ReadOnly = true;
        EditEmpty_Name_1.Size = new System.Drawing.Size(78, 15);
        EditEmpty_Name_1.TabStop = false;
        EditEmpty_Name_1.Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
        EditEmpty_Name_1.Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
        //
        //recordFinalizeControl
        //
        recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        recordFinalizeControl.Name = "recordFinalizeControl";
        recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        recordFinalizeControl.TabIndex = 41;
        recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
        //
        //recordInitControl
        //
        recordInitControl.Location = new System.Drawing.Point(-500, -500);
        recordInitControl.Name = "recordInitControl";
        recordInitControl.Size = new System.Drawing.Size(10, 20);
        recordInitControl.TabIndex = 0;
        //
        //form
        //
        AutoScroll = true;
        BackColor = System.Drawing.SystemColors.ButtonFace;
        ClientSize = new System.Drawing.Size(542, 172);
        Controls.Add(EditEmpty_Name_1);
        Controls.Add(LabelOperator);
        Controls.Add(EditEmpty_Name);
        Controls.Add(LabelData);
        Controls.Add(EditK30);
        Controls.Add(EditK29);
        Controls.Add(EditK28);
        Controls.Add(EditK27);
        Controls.Add(EditK26);
        Controls.Add(EditK25);
        Controls.Add(EditK24);
        Controls.Add(EditK23);
        Controls.Add(EditK22);
        Controls.Add(EditK21);
        Controls.Add(EditK20);
        Controls.Add(EditK19);
        Controls.Add(EditK18);
        Controls.Add(EditK17);
        Controls.Add(EditK16);
        Controls.Add(EditK15);
        Controls.Add(EditK14);
        Controls.Add(EditK13);
        Controls.Add(EditK12);
        Controls.Add(EditK11);
        Controls.Add(EditK10);
        Controls.Add(EditK9);
        Controls.Add(EditK8);
        Controls.Add(EditK7);
        Controls.Add(EditK6);
        Controls.Add(EditK5);
        Controls.Add(EditK4);
        Controls.Add(EditK3);
        Controls.Add(EditK2);
        Controls.Add(EditK1);
        Controls.Add(LabelKODY);
        Controls.Add(Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza);
        Controls.Add(LabelPodaj_kody_aktywacji_dla_wersji_czasowej);
        Controls.Add(recordFinalizeControl);
        Controls.Add(recordInitControl);
        ForeColor = System.Drawing.SystemColors.WindowText;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        KeyPreview = true;
        Location = new System.Drawing.Point(15, 91);
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(1, 1);
        Name = "F8_Czas";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        Text = "AKTYWACJA CZASOWA";
        Click += new System.EventHandler(F8_Czas_Click);
        Shown += new System.EventHandler(F8_Czas_Shown);
        ResumeLayout(false);
        PerformLayout();
    }

}
}
