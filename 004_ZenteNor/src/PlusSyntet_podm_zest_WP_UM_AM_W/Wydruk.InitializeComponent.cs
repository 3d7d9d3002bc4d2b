/*
 * Builds the Wydruk window's controls and defines three text page forms on a fixed character grid:
 * a wide and a narrow report header, and a continuation footer. Each form's Generate writes fixed
 * rules and captions plus strings taken by index from record.Data. Each form's Read takes text
 * back from the same cells and stores it into Wydruk through the parent given to the constructor,
 * the symbol and page number three parent links up. A form's GetSize, Generate and Read must agree
 * on every row, column and width.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;

    public partial class Wydruk : Form
    {
        /// <summary>
        /// Creates every control first, then wraps the property setup in SuspendLayout and
        /// ResumeLayout so layout is not recalculated per change. The four card editors are
        /// ReadOnly but keep TabStop, so they still take focus and raise their Enter and Validated
        /// handlers. recordInitControl and recordFinalizeControl sit at -500, -500, outside the 408
        /// by 34 client area. With TabIndex 0 and 159 they come first and last in tab order, and
        /// only recordFinalizeControl has an Enter handler.
        /// </summary>
        private void InitializeComponent()

        {
            //
            // Label_Zakl_
            //

            this.Label_Zakl_ = new global::KMPRuntime.UI.WideLabel();
            //
            // EdittableAMNKaSTra_SyZak
            //
            this.EdittableAMNKaSTra_SyZak = new global::KMPRuntime.UI.NumberEditor();
            //
            // Label_Stan_
            //
            this.Label_Stan_ = new global::KMPRuntime.UI.WideLabel();
            //
            // EdittableAMNKaSTra_SyStan
            //
            this.EdittableAMNKaSTra_SyStan = new global::KMPRuntime.UI.NumberEditor();
            //
            // Label_KRST
            //
            this.Label_KRST = new global::KMPRuntime.UI.WideLabel();
            //
            // EdittableAMNKaSTra_KRST
            //
            this.EdittableAMNKaSTra_KRST = new global::KMPRuntime.UI.NumberEditor();
            //
            // Label_Nr_inw_
            //
            this.Label_Nr_inw_ = new global::KMPRuntime.UI.WideLabel();
            //
            // EdittableAMNKaSTra_NrInw
            //
            this.EdittableAMNKaSTra_NrInw = new global::KMPRuntime.UI.TextEditor();
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl = new global::KMPRuntime.UI.CursorParkControl();
            //
            // recordInitControl
            //
            this.recordInitControl = new global::KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.Label_Zakl_.AllowBreak = true;
            this.Label_Zakl_.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.Label_Zakl_.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.Label_Zakl_.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.Label_Zakl_.Location = new global::System.Drawing.Point(0, 13);
            this.Label_Zakl_.Name = "Label_Zakl_";
            this.Label_Zakl_.Size = new global::System.Drawing.Size(34, 13);
            this.Label_Zakl_.TabIndex = 0;
            this.Label_Zakl_.TabStop = false;
            this.Label_Zakl_.Text = " Zakł.";
            this.EdittableAMNKaSTra_SyZak.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyZak.Border3DStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_SyZak.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.EdittableAMNKaSTra_SyZak.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyZak.HasPadding = true;
            this.EdittableAMNKaSTra_SyZak.Location = new global::System.Drawing.Point(30, 13);
            this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {
                                    999,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {
                                    0,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
            this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
            this.EdittableAMNKaSTra_SyZak.Size = new global::System.Drawing.Size(28, 15);
            this.EdittableAMNKaSTra_SyZak.TabIndex = 3;
            this.EdittableAMNKaSTra_SyZak.TabStop = true;
            this.EdittableAMNKaSTra_SyZak.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyZak.Enter += new global::System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
            this.EdittableAMNKaSTra_SyZak.Validated += new global::System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
            this.Label_Stan_.AllowBreak = true;
            this.Label_Stan_.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.Label_Stan_.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.Label_Stan_.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.Label_Stan_.Location = new global::System.Drawing.Point(70, 13);
            this.Label_Stan_.Name = "Label_Stan_";
            this.Label_Stan_.Size = new global::System.Drawing.Size(32, 13);
            this.Label_Stan_.TabIndex = 0;
            this.Label_Stan_.TabStop = false;
            this.Label_Stan_.Text = " Stan.";
            this.EdittableAMNKaSTra_SyStan.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyStan.Border3DStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_SyStan.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.EdittableAMNKaSTra_SyStan.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyStan.HasPadding = true;
            this.EdittableAMNKaSTra_SyStan.Location = new global::System.Drawing.Point(105, 13);
            this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] {
                                    9999999,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] {
                                    0,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
            this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
            this.EdittableAMNKaSTra_SyStan.Size = new global::System.Drawing.Size(56, 15);
            this.EdittableAMNKaSTra_SyStan.TabIndex = 4;
            this.EdittableAMNKaSTra_SyStan.TabStop = true;
            this.EdittableAMNKaSTra_SyStan.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyStan.Enter += new global::System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
            this.EdittableAMNKaSTra_SyStan.Validated += new global::System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
            this.Label_KRST.AllowBreak = true;
            this.Label_KRST.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.Label_KRST.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.Label_KRST.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.Label_KRST.Location = new global::System.Drawing.Point(180, 13);
            this.Label_KRST.Name = "Label_KRST";
            this.Label_KRST.Size = new global::System.Drawing.Size(32, 13);
            this.Label_KRST.TabIndex = 0;
            this.Label_KRST.TabStop = false;
            this.Label_KRST.Text = " KRŚT";
            this.EdittableAMNKaSTra_KRST.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_KRST.Border3DStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_KRST.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.EdittableAMNKaSTra_KRST.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_KRST.Location = new global::System.Drawing.Point(220, 13);
            this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
                                    999,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
                                    0,
                                    0,
                                    0,
                                    0});
            this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            this.EdittableAMNKaSTra_KRST.ReadOnly = true;
            this.EdittableAMNKaSTra_KRST.Size = new global::System.Drawing.Size(28, 15);
            this.EdittableAMNKaSTra_KRST.TabIndex = 5;
            this.EdittableAMNKaSTra_KRST.TabStop = true;
            this.EdittableAMNKaSTra_KRST.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_KRST.Enter += new global::System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
            this.EdittableAMNKaSTra_KRST.Validated += new global::System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
            this.Label_Nr_inw_.AllowBreak = true;
            this.Label_Nr_inw_.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.Label_Nr_inw_.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.Label_Nr_inw_.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.Label_Nr_inw_.Location = new global::System.Drawing.Point(260, 13);
            this.Label_Nr_inw_.Name = "Label_Nr_inw_";
            this.Label_Nr_inw_.Size = new global::System.Drawing.Size(41, 13);
            this.Label_Nr_inw_.TabIndex = 0;
            this.Label_Nr_inw_.TabStop = false;
            this.Label_Nr_inw_.Text = " Nr inw.";
            this.EdittableAMNKaSTra_NrInw.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_NrInw.Border3DStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_NrInw.Font = new global::System.Drawing.Font (
                        "Microsoft Sans Serif",
                        8.25F,
                        global::System.Drawing.FontStyle.Regular,
                        global::System.Drawing.GraphicsUnit.Point,
                        ((byte)(177)));
            this.EdittableAMNKaSTra_NrInw.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_NrInw.Location = new global::System.Drawing.Point(310, 13);
            this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
            this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
            this.EdittableAMNKaSTra_NrInw.Size = new global::System.Drawing.Size(91, 15);
            this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
            this.EdittableAMNKaSTra_NrInw.TabStop = true;
            this.EdittableAMNKaSTra_NrInw.Enter += new global::System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
            this.EdittableAMNKaSTra_NrInw.Validated += new global::System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new global::System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new global::System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 159;
            this.recordFinalizeControl.Enter += new global::System.EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new global::System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new global::System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Wydruk
            //
            this.AutoScroll = true;
            this.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new global::System.Drawing.Size(408, 34);
            this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
            this.Controls.Add(this.Label_Nr_inw_);
            this.Controls.Add(this.EdittableAMNKaSTra_KRST);
            this.Controls.Add(this.Label_KRST);
            this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
            this.Controls.Add(this.Label_Stan_);
            this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
            this.Controls.Add(this.Label_Zakl_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new global::System.Drawing.Point(125, 299);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            this.Click += new global::System.EventHandler(this.Wydruk_Click);
            this.Shown += new global::System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Wide header form. Its Read writes into the Wydruk passed to the constructor, so it must be
    /// built with that constructor before Read runs.
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_6 : TextOutputForm
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Read then throws
        /// NullReferenceException on its first statement, while Generate never touches it.
        /// </summary>
        private Wydruk parent;

        /// <summary>
        /// Leaves parent unset, so such an instance can only run Generate.
        /// </summary>
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_6()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_6 (Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The grid is 273 columns by 9 rows; every TextField in Generate and every TextRead in
        /// Read must fall inside it, so adding a header row means raising the second value.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] {
                            273,
                            9
                        };
        }

        /// <summary>
        /// record.Data must be an object[] of at least ten strings: index 0 is the title line, 1
        /// the symbol, 2 the centred caption, and 3 to 9 the frame strings placed right of the
        /// column grid on rows 2 to 8.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Row 0 holds the title over columns 0 to 271, one short of the 273-column grid.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            // The symbol takes columns 0 to 8 of row 1, the cell that Read parses back into
            // Symbol_wydawnictwa.
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // The caption starts at column 109 and is 120 wide, ending at 228. It crosses column
            // 160, which works only because row 1 carries no frame string.
            TextField(109, 1, 120, 1, (string)record.Data[2]);
            // The wide layout puts its frame strings from column 160 on, just right of the
            // 160-character rule; changing this rule's width means moving every field at column
            // 160 in both Generate and Read.
            TextField(0, 2, 160, 1, "|------|----------------------------------------|-----------------------------------------------|-------------------------------|-------------------------------");
            // Each frame string is 100 wide from column 160, ending at 259, inside the 273
            // columns.
            TextField(160, 2, 100, 1, (string)record.Data[3]);
            TextField(0, 3, 8, 1, "|Symbol|");
            TextField(23, 3, 9, 1, "N a z w a");
            TextField(48, 3, 1, 1, "|");
            // The three group titles sit between this row's separators at 48, 96 and 128: 62 to
            // 82, 104 to 120 and 133 to 153.
            TextField(62, 3, 21, 1, "Stan na koniec okresu");
            TextField(96, 3, 1, 1, "|");
            TextField(104, 3, 17, 1, "Umorzenie bieżące");
            TextField(128, 3, 1, 1, "|");
            TextField(133, 3, 21, 1, "Amortyzacja bilansowa");
            TextField(160, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 8, 1, "|zakła-|");
            TextField(21, 4, 13, 1, "z a k ł a d u");
            // This rule starts at column 48 and is 112 wide, ending at 159, so it meets the frame
            // string at 160 exactly.
            TextField(48, 4, 112, 1, "|---------------|---------------|-------------------------------|-------------------------------|---------------");
            TextField(160, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 5, 1, "| -du");
            TextField(7, 5, 1, 1, "|");
            // The "|" separators here must stay at columns 48, 64, 80 and 96 so they line up with
            // the digit row and the bottom rule below.
            TextField(48, 5, 49, 1, "|Wartość brutto |Umorzenie naras| Wartość netto |");
            // "Za miesiąc" at 99 and 131 pairs with the "Od pocz. roku" fields at 112 and 144,
            // splitting each of the last two groups into a month half and a year half.
            TextField(99, 5, 10, 1, "Za miesiąc");
            TextField(112, 5, 17, 1, "| Od pocz. roku |");
            TextField(131, 5, 10, 1, "Za miesiąc");
            TextField(144, 5, 15, 1, "| Od pocz. roku");
            TextField(160, 5, 100, 1, (string)record.Data[6]);
            // The rule between the titles and the digits spans columns 0 to 159, the same span as
            // the rules on rows 2 and 8.
            TextField(0, 6, 160, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(160, 6, 100, 1, (string)record.Data[7]);
            TextField(0, 7, 1, 1, "|");
            // Column numbers 1 to 9 sit midway between the "|" marks of the row; each pair is
            // positioned by hand, so moving a separator means moving its digit too.
            TextField(4, 7, 1, 1, "1");
            TextField(7, 7, 1, 1, "|");
            TextField(27, 7, 1, 1, "2");
            TextField(48, 7, 1, 1, "|");
            TextField(56, 7, 1, 1, "3");
            TextField(64, 7, 1, 1, "|");
            TextField(73, 7, 1, 1, "4");
            TextField(80, 7, 1, 1, "|");
            TextField(88, 7, 1, 1, "5");
            TextField(96, 7, 1, 1, "|");
            TextField(104, 7, 1, 1, "6");
            TextField(112, 7, 1, 1, "|");
            TextField(120, 7, 1, 1, "7");
            TextField(128, 7, 1, 1, "|");
            TextField(136, 7, 1, 1, "8");
            TextField(144, 7, 1, 1, "|");
            TextField(151, 7, 1, 1, "9");
            TextField(160, 7, 100, 1, (string)record.Data[8]);
            // Closing rule of the wide header. Data[9] beside it is the highest index this
            // Generate uses.
            TextField(0, 8, 160, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
            TextField(160, 8, 100, 1, (string)record.Data[9]);
        }

        /// <summary>
        /// Read mirrors Generate: each TextRead uses the same column, row and width as the field it
        /// reads back, so a change to one needs the same change to the other.
        /// </summary>
        public override void Read()
        {
            // The symbol is written through three parent links, so this form depends on that exact
            // ownership chain above Wydruk.
            this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);

            // Rows 2 to 8 at column 160 are read back into the seven frame variables, in the same
            // order the frame strings were written.
            this.parent.v_Ranka_Top = Language.ValStr(TextRead(160, 2, 100, 1), this.parent.Formatv_Ranka_Top);
            this.parent.v_Ramka_1 = Language.ValStr(TextRead(160, 3, 100, 1), this.parent.Formatv_Ramka_1);
            // Row 2 held Data[3], so v_Ranka_Top gets Data[3], v_Ramka_1 gets Data[4], and so on,
            // up to v_Ramka_Bottom with Data[9].
            this.parent.v_Ramka_2 = Language.ValStr(TextRead(160, 4, 100, 1), this.parent.Formatv_Ramka_2);
            this.parent.v_Ramka_3 = Language.ValStr(TextRead(160, 5, 100, 1), this.parent.Formatv_Ramka_3);
            // Row 6 carries the middle rule, so v_Ramka_srodek gets Data[7]. In the narrow form
            // the same variable comes from row 7.
            this.parent.v_Ramka_srodek = Language.ValStr(TextRead(160, 6, 100, 1), this.parent.Formatv_Ramka_srodek);
            this.parent.v_Ramka_Cyferki = Language.ValStr(TextRead(160, 7, 100, 1), this.parent.Formatv_Ramka_Cyferki);
            this.parent.v_Ramka_Bottom = Language.ValStr(TextRead(160, 8, 100, 1), this.parent.Formatv_Ramka_Bottom);
        }
    }

    /// <summary>
    /// Narrow header form, linked to Wydruk the same way as the wide one. Its frame strings sit at
    /// column 112 where the wide form uses 160.
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_pelny_waski_7 : TextOutputForm
    {
        /// <summary>
        /// Null after the parameterless constructor, which makes Read fail just as in the wide
        /// form.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_waski_7()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_waski_7 (Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The narrow variant needs ten rows, one more than the wide one, because the column titles
        /// wrap onto an extra line.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] {
                            273,
                            10
                        };
        }

        /// <summary>
        /// Here record.Data needs at least eleven strings, indices 0 to 10, with the frame strings
        /// on rows 2 to 9 at column 112.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // The caption runs from 62, 90 wide, to column 151, again on row 1 where no frame
            // string sits.
            TextField(62, 1, 90, 1, (string)record.Data[2]);
            // The narrow layout is 112 columns wide, so its frame strings start at column 112
            // instead of 160.
            TextField(0, 2, 112, 1, "|------|----------------------------------------|-------------------------------|---------------|---------------");
            // The frame string at 112 is 100 wide, ending at 211.
            TextField(112, 2, 100, 1, (string)record.Data[3]);
            TextField(0, 3, 8, 1, "|Symbol|");
            TextField(23, 3, 9, 1, "N a z w a");
            TextField(48, 3, 1, 1, "|");
            TextField(55, 3, 21, 1, "Stan na koniec okresu");
            // Both group titles share one 32-character field, with its "|" marks falling at
            // columns 80 and 96.
            TextField(80, 3, 32, 1, "|Umorz. bieżące |Amort.Bilansowa");
            TextField(112, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 8, 1, "|zakła-|");
            TextField(21, 4, 13, 1, "z a k ł a d u");
            // The rule from 48, 64 wide, ends at 111, right before frame column 112.
            TextField(48, 4, 64, 1, "|---------------|-----------------------------------------------");
            TextField(112, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 5, 1, "| -du");
            TextField(7, 5, 1, 1, "|");
            // The "|" marks fall at 48, 64 and 80. "Za miesiąc" at 83 and 99 then fills the cells
            // on either side of the "|" at 96.
            TextField(48, 5, 33, 1, "|Wartość brutto |Umorzenie naras|");
            TextField(83, 5, 10, 1, "Za miesiąc");
            TextField(96, 5, 1, 1, "|");
            TextField(99, 5, 10, 1, "Za miesiąc");
            TextField(112, 5, 100, 1, (string)record.Data[6]);
            TextField(0, 6, 1, 1, "|");
            TextField(7, 6, 1, 1, "|");
            // "Wartość netto" takes the extra row under the brutto and accumulated captions, which
            // is why this form needs ten rows.
            TextField(48, 6, 14, 1, "|Wartość netto");
            TextField(64, 6, 1, 1, "|");
            // The "|" marks fall at 80 and 96, so each "Od pocz. roku" lands under its "Za
            // miesiąc" from the row above.
            TextField(80, 6, 31, 1, "| Od pocz. roku | Od pocz. roku");
            TextField(112, 6, 100, 1, (string)record.Data[7]);
            TextField(0, 7, 112, 1, "|-------------------------------------------------------|-------------------------------|---------------|-------");
            TextField(112, 7, 100, 1, (string)record.Data[8]);
            TextField(0, 8, 1, 1, "|");
            TextField(4, 8, 1, 1, "1");
            TextField(7, 8, 1, 1, "|");
            TextField(27, 8, 1, 1, "2");
            TextField(48, 8, 1, 1, "|");
            // Columns are 8 characters apart here (48, 56, 64 and so on), so each digit is
            // squeezed into a narrow cell between two "|" marks.
            TextField(52, 8, 1, 1, "3");
            TextField(56, 8, 1, 1, "|");
            TextField(60, 8, 1, 1, "4");
            TextField(64, 8, 1, 1, "|");
            // Digit 5 sits at 72, between the "|" marks at 64 and 80, in a cell twice as wide as
            // its neighbours.
            TextField(72, 8, 1, 1, "5");
            TextField(80, 8, 1, 1, "|");
            TextField(85, 8, 1, 1, "6");
            TextField(88, 8, 1, 1, "|");
            TextField(92, 8, 1, 1, "7");
            TextField(96, 8, 1, 1, "|");
            TextField(101, 8, 1, 1, "8");
            TextField(104, 8, 1, 1, "|");
            TextField(108, 8, 1, 1, "9");
            TextField(112, 8, 100, 1, (string)record.Data[9]);
            // Closing rule. Data[10] beside it is the highest index this Generate uses.
            TextField(0, 9, 112, 1, "|------|----------------------------------------|-------|-------|---------------|-------|-------|-------|-------");
            TextField(112, 9, 100, 1, (string)record.Data[10]);
        }

        public override void Read()
        {
            // Same symbol cell and conversion as the wide form, so both headers set the same
            // Symbol_wydawnictwa.
            this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);

            // Frame rows 2 to 9 map to one variable each. From v_Ramka_4 on, each variable sits
            // one row lower than in the wide form.
            this.parent.v_Ranka_Top = Language.ValStr(TextRead(112, 2, 100, 1), this.parent.Formatv_Ranka_Top);
            this.parent.v_Ramka_1 = Language.ValStr(TextRead(112, 3, 100, 1), this.parent.Formatv_Ramka_1);
            this.parent.v_Ramka_2 = Language.ValStr(TextRead(112, 4, 100, 1), this.parent.Formatv_Ramka_2);
            this.parent.v_Ramka_3 = Language.ValStr(TextRead(112, 5, 100, 1), this.parent.Formatv_Ramka_3);
            // v_Ramka_4 is read only in the narrow variant; it fills the extra title row that the
            // wide layout does not have.
            this.parent.v_Ramka_4 = Language.ValStr(TextRead(112, 6, 100, 1), this.parent.Formatv_Ramka_4);
            this.parent.v_Ramka_srodek = Language.ValStr(TextRead(112, 7, 100, 1), this.parent.Formatv_Ramka_srodek);
            this.parent.v_Ramka_Cyferki = Language.ValStr(TextRead(112, 8, 100, 1), this.parent.Formatv_Ramka_Cyferki);
            this.parent.v_Ramka_Bottom = Language.ValStr(TextRead(112, 9, 100, 1), this.parent.Formatv_Ramka_Bottom);
        }
    }

    /// <summary>
    /// Continuation footer. Its Read writes three parents up, so like the headers it needs the
    /// constructor that takes a Wydruk.
    /// </summary>
    public class Report_Wydruk_Koniec_STR_6 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_STR_6()
        {
        }

        public Report_Wydruk_Koniec_STR_6 (Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The footer is a single row in the same 273-column grid as the headers.
        /// </summary>
        protected override int[] GetSize()
        {
            // One row is enough for the marker, the page number and the trailing character.
            return new int[] {
                            273,
                            1
                        };
        }

        /// <summary>
        /// record.Data holds at least two strings: the page number, right-aligned in four columns
        /// from 12 to 15, and one character at column 17.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // "... c.d." takes columns 3 to 10, leaving column 11 blank before the page number.
            TextField(3, 0, 8, 1, "... c.d.");
            // With right alignment, a page number such as "7" fills column 15 and leaves 12 to 14
            // blank, so it ends right before the character at column 17.
            TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            // Data[1] is a single character at column 17, leaving column 16 blank after the
            // number. Read does not read this cell back.
            TextField(17, 0, 1, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            // Only the page number is read back, as raw text without a format conversion, and it
            // is stored three parents up.
            this.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }
}
