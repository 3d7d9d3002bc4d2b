namespace ZenteNor.P_KaOpis_PRZEG
{
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.UI;

    public partial class Browse : Form
    {
        private void InitializeComponent()
        {
            Editparent_v_naglowek = new TextEditor();
            TableBrowse = new ZenteNor.P_KaOpis_PRZEG.BrowseTable();
            Button_15 = new WideButton();
            Button_7 = new WideButton();
            Button_7_1 = new WideButton();
            Button_8 = new WideButton();
            Button_5 = new WideButton();
            Button_8_1 = new WideButton();
            ButtonSF6_Cz_skl_ = new WideButton();
            ButtonF3_Filtr = new WideButton();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();

            #region Editparent_v_naglowek
            Editparent_v_naglowek.BackColor = SystemColors.ButtonFace;
            Editparent_v_naglowek.Border3DStyle = Border3DStyle.Flat;
            Editparent_v_naglowek.Enabled = false;
            Editparent_v_naglowek.Font = new Font("Times New Roman", 12F, FontStyle.Bold,
                GraphicsUnit.Point, 238);
            Editparent_v_naglowek.ForeColor = SystemColors.WindowText;
            Editparent_v_naglowek.Location = new Point(5, 13);
            Editparent_v_naglowek.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            Editparent_v_naglowek.Name = "Editparent_v_naglowek";
            Editparent_v_naglowek.ReadOnly = true;
            Editparent_v_naglowek.Size = new Size(640, 20);
            Editparent_v_naglowek.TabStop = false;
            Editparent_v_naglowek.TextAlign = ContentAlignment.MiddleCenter;
            Editparent_v_naglowek.Enter += Editparent_v_naglowek_Enter;
            Editparent_v_naglowek.Validated += Editparent_v_naglowek_Validated;
            #endregion

            #region TableBrowse
            TableBrowse.BackColor = SystemColors.ButtonFace;
            TableBrowse.BorderStyle = BorderStyle.Fixed3D;
            TableBrowse.ForeColor = SystemColors.WindowText;
            TableBrowse.Location = new Point(5, 39);
            TableBrowse.Name = "TableBrowse";
            TableBrowse.Size = new Size(1008, 455);
            #endregion

            #region Buttons
            Button_15.BackColor = SystemColors.Control;
            Button_15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_15.ForeColor = SystemColors.ControlText;
            Button_15.Location = new Point(110, 507);
            Button_15.Name = "Button_15";
            Button_15.Size = new Size(120, 28);
            Button_15.TabIndex = 0;
            Button_15.TabStop = false;
            Button_15.Text = "";
            Button_15.Click += Button_15_Click;

            Button_7.BackColor = SystemColors.Control;
            Button_7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_7.ForeColor = SystemColors.ControlText;
            Button_7.Location = new Point(245, 507);
            Button_7.Name = "Button_7";
            Button_7.Size = new Size(100, 28);
            Button_7.TabIndex = 0;
            Button_7.TabStop = false;
            Button_7.Text = "";
            Button_7.Click += Button_7_Click;

            Button_7_1.BackColor = SystemColors.Control;
            Button_7_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_7_1.ForeColor = SystemColors.ControlText;
            Button_7_1.Location = new Point(355, 507);
            Button_7_1.Name = "Button_7_1";
            Button_7_1.Size = new Size(100, 28);
            Button_7_1.TabIndex = 0;
            Button_7_1.TabStop = false;
            Button_7_1.Text = "";
            Button_7_1.Click += Button_7_1_Click;

            Button_8.BackColor = SystemColors.Control;
            Button_8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_8.ForeColor = SystemColors.ControlText;
            Button_8.Location = new Point(465, 507);
            Button_8.Name = "Button_8";
            Button_8.Size = new Size(100, 28);
            Button_8.TabIndex = 0;
            Button_8.TabStop = false;
            Button_8.Text = "";
            Button_8.Click += Button_8_Click;

            Button_5.BackColor = SystemColors.Control;
            Button_5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_5.ForeColor = SystemColors.ControlText;
            Button_5.Location = new Point(575, 507);
            Button_5.Name = "Button_5";
            Button_5.Size = new Size(100, 28);
            Button_5.TabIndex = 0;
            Button_5.TabStop = false;
            Button_5.Text = "";
            Button_5.Click += Button_5_Click;

            Button_8_1.BackColor = SystemColors.Control;
            Button_8_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            Button_8_1.ForeColor = SystemColors.ControlText;
            Button_8_1.Location = new Point(685, 507);
            Button_8_1.Name = "Button_8_1";
            Button_8_1.Size = new Size(100, 28);
            Button_8_1.TabIndex = 0;
            Button_8_1.TabStop = false;
            Button_8_1.Text = "";
            Button_8_1.Click += Button_8_1_Click;

            ButtonSF6_Cz_skl_.BackColor = SystemColors.Control;
            ButtonSF6_Cz_skl_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            ButtonSF6_Cz_skl_.ForeColor = SystemColors.ControlText;
            ButtonSF6_Cz_skl_.Location = new Point(795, 507);
            ButtonSF6_Cz_skl_.Name = "ButtonSF6_Cz_skl_";
            ButtonSF6_Cz_skl_.Size = new Size(95, 28);
            ButtonSF6_Cz_skl_.TabIndex = 0;
            ButtonSF6_Cz_skl_.TabStop = false;
            ButtonSF6_Cz_skl_.Text = "SF6 Cz. skł.";
            ButtonSF6_Cz_skl_.Click += ButtonSF6_Cz_skl__Click;

            ButtonF3_Filtr.BackColor = SystemColors.Control;
            ButtonF3_Filtr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            ButtonF3_Filtr.ForeColor = SystemColors.ControlText;
            ButtonF3_Filtr.Location = new Point(900, 507);
            ButtonF3_Filtr.Name = "ButtonF3_Filtr";
            ButtonF3_Filtr.Size = new Size(100, 28);
            ButtonF3_Filtr.TabIndex = 0;
            ButtonF3_Filtr.TabStop = false;
            ButtonF3_Filtr.Text = "F3 Filtr";
            ButtonF3_Filtr.Click += ButtonF3_Filtr_Click;
            #endregion

            #region CursorParkControl
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 148;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;

            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            #endregion

            // Form settings
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(1019, 548);
            Controls.Add(ButtonF3_Filtr);
            Controls.Add(ButtonSF6_Cz_skl_);
            Controls.Add(Button_8_1);
            Controls.Add(Button_5);
            Controls.Add(Button_8);
            Controls.Add(Button_7_1);
            Controls.Add(Button_7);
            Controls.Add(Button_15);
            Controls.Add(TableBrowse);
            Controls.Add(Editparent_v_naglowek);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(18, 0);
            MinimumSize = new Size(1, 1);
            Name = "Browse";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = null;
            Activated += Browse_Activated;
            Click += Browse_Click;
            Shown += Browse_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
