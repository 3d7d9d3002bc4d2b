/*
 * Lays out a one-row form of read-only editors with two off-screen focus targets, and defines a
 * text report page that is bound to that form. The report class sets its page size in GetSize,
 * fills the page from one record in Generate, and copies two values back in Read. Generate writes
 * six strings from the record and then a fixed box-drawn column heading. Read takes back two of
 * those strings with TextRead, using the same rectangles. It stores them in objects reached
 * through parent.parent.parent, so the report only works when it has a Wydruk.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System.Drawing;
using System.Windows.Forms;
    
namespace ZenteNor.PlusWydruk_nowy_Odzyskany{
    public partial class Wydruk : Form {
        /// <summary>
        /// Both cursor-park controls sit at -500,-500, so they stay off-screen while still able to
        /// take focus. recordFinalizeControl has TabIndex 141, placing it after every visible
        /// field.
        /// </summary>
        private void InitializeComponent() {
            this.Label_Zakl_ = new WideLabel();
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_ = new NumberEditor();
            this.Label_Stan_ = new WideLabel();
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_ = new NumberEditor();
            this.Label_Mat_odp_ = new WideLabel();
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_ = new NumberEditor();
            this.Label_KRST = new WideLabel();
            this.EdittableROB_Ubezpieczenia_KRST_KRST = new NumberEditor();
            this.Label_Nr_inw_ = new WideLabel();
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks = new TextEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // Label_Zakl_
            // 
            this.Label_Zakl_.AllowBreak = true;
            this.Label_Zakl_.BackColor = SystemColors.ButtonFace;
            this.Label_Zakl_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Label_Zakl_.ForeColor = SystemColors.WindowText;
            this.Label_Zakl_.Location = new Point(15, 13);
            this.Label_Zakl_.Name = "Label_Zakl_";
            this.Label_Zakl_.Size = new Size(34, 13);
            this.Label_Zakl_.TabIndex = 0;
            this.Label_Zakl_.TabStop = false;
            this.Label_Zakl_.Text = " Zakł.";
            // 
            // EdittableROB_Ubezpieczenia_SyZak_Konto_synt_
            // 
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.HasPadding = true;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Location = new Point(45, 13);
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Name = "EdittableROB_Ubezpieczenia_SyZak_Konto_synt_";
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly = true;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Size = new Size(28, 15);
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TabIndex = 1;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TabStop = true;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Enter);
            this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Validated);
            // 
            // Label_Stan_
            // 
            this.Label_Stan_.AllowBreak = true;
            this.Label_Stan_.BackColor = SystemColors.ButtonFace;
            this.Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Label_Stan_.ForeColor = SystemColors.WindowText;
            this.Label_Stan_.Location = new Point(90, 13);
            this.Label_Stan_.Name = "Label_Stan_";
            this.Label_Stan_.Size = new Size(32, 13);
            this.Label_Stan_.TabIndex = 0;
            this.Label_Stan_.TabStop = false;
            this.Label_Stan_.Text = " Stan.";
            // 
            // EdittableROB_Ubezpieczenia_SyStan_Konto_anal_
            // 
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Location = new Point(120, 13);
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Name = "EdittableROB_Ubezpieczenia_SyStan_Konto_anal_";
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Size = new Size(56, 15);
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TabIndex = 2;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TabStop = true;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Enter);
            this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Validated);
            // 
            // Label_Mat_odp_
            // 
            this.Label_Mat_odp_.AllowBreak = true;
            this.Label_Mat_odp_.BackColor = SystemColors.ButtonFace;
            this.Label_Mat_odp_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Label_Mat_odp_.ForeColor = SystemColors.WindowText;
            this.Label_Mat_odp_.Location = new Point(195, 13);
            this.Label_Mat_odp_.Name = "Label_Mat_odp_";
            this.Label_Mat_odp_.Size = new Size(50, 13);
            this.Label_Mat_odp_.TabIndex = 0;
            this.Label_Mat_odp_.TabStop = false;
            this.Label_Mat_odp_.Text = " Mat.odp.";
            // 
            // EdittableROB_Ubezpieczenia_SyMod_Konto_anal_
            // 
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Location = new Point(240, 13);
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Name = "EdittableROB_Ubezpieczenia_SyMod_Konto_anal_";
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly = true;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Size = new Size(56, 15);
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TabIndex = 3;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TabStop = true;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Enter);
            this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Validated);
            // 
            // Label_KRST
            // 
            this.Label_KRST.AllowBreak = true;
            this.Label_KRST.BackColor = SystemColors.ButtonFace;
            this.Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Label_KRST.ForeColor = SystemColors.WindowText;
            this.Label_KRST.Location = new Point(315, 13);
            this.Label_KRST.Name = "Label_KRST";
            this.Label_KRST.Size = new Size(32, 13);
            this.Label_KRST.TabIndex = 0;
            this.Label_KRST.TabStop = false;
            this.Label_KRST.Text = " KRŚT";
            // 
            // EdittableROB_Ubezpieczenia_KRST_KRST
            // 
            this.EdittableROB_Ubezpieczenia_KRST_KRST.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ubezpieczenia_KRST_KRST.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Location = new Point(350, 13);
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Name = "EdittableROB_Ubezpieczenia_KRST_KRST";
            this.EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly = true;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Size = new Size(28, 15);
            this.EdittableROB_Ubezpieczenia_KRST_KRST.TabIndex = 4;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.TabStop = true;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_KRST_KRST_Enter);
            this.EdittableROB_Ubezpieczenia_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_KRST_KRST_Validated);
            // 
            // Label_Nr_inw_
            // 
            this.Label_Nr_inw_.AllowBreak = true;
            this.Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
            this.Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.Label_Nr_inw_.ForeColor = SystemColors.WindowText;
            this.Label_Nr_inw_.Location = new Point(400, 13);
            this.Label_Nr_inw_.Name = "Label_Nr_inw_";
            this.Label_Nr_inw_.Size = new Size(41, 13);
            this.Label_Nr_inw_.TabIndex = 0;
            this.Label_Nr_inw_.TabStop = false;
            this.Label_Nr_inw_.Text = " Nr inw.";
            // 
            // EdittableROB_Ubezpieczenia_NrInw_S_Indeks
            // 
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Location = new Point(440, 13);
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Name = "EdittableROB_Ubezpieczenia_NrInw_S_Indeks";
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Size = new Size(91, 15);
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.TabIndex = 5;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Enter);
            this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 141;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(558, 34);
            this.Controls.Add(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks);
            this.Controls.Add(this.Label_Nr_inw_);
            this.Controls.Add(this.EdittableROB_Ubezpieczenia_KRST_KRST);
            this.Controls.Add(this.Label_KRST);
            this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_);
            this.Controls.Add(this.Label_Mat_odp_);
            this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_);
            this.Controls.Add(this.Label_Stan_);
            this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_);
            this.Controls.Add(this.Label_Zakl_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new Point(45, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
    /// <summary>
    /// Text page that GetSize sizes, Generate fills and Read reads back. It holds no state of its
    /// own apart from the parent form.
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_8 : TextOutputForm {
        /// <summary>
        /// Read reaches three levels up from this field. The one-argument constructor is the only
        /// place that sets it.
        /// </summary>
        private Wydruk parent;
        
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_8() {
        }
        
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_8(Wydruk parent) {
            // Read dereferences parent through three levels. The parameterless constructor leaves
            // parent null, so Read would throw on an instance built that way.
            this.parent = parent;
        }
        
        /// <summary>
        /// The page is 273 columns by 10 rows. Generate uses rows 0 to 9 and reaches column 271 at
        /// most, so the first field's width of 272 must stay within the 273 columns.
        /// </summary>
        protected override int[] GetSize() {
            // The first element is the width in columns and the second is the height in rows.
            // Generate writes down to row 9, so the height must stay at least 10.
            return new int[] {
                    273,
                    10};
        }
        
        protected override void Generate(OutputRecord record) {
            // Data must be an object array of at least six strings, indexed 0 to 5. A shorter
            // array throws here, and a non-string element fails the cast.
            this.TextField(0, 0, 272, 1, ((string)(record.Data[0])));
            // Data[1] fills columns 0 to 8 and Data[2] fills columns 102 to 156 (102 + 55 - 1).
            // These are the two rectangles Read passes to TextRead.
            this.TextField(0, 1, 9, 1, ((string)(record.Data[1])));
            this.TextField(102, 1, 55, 1, ((string)(record.Data[2])));
            // Row 2 holds three fields next to each other: columns 0 to 40, 42 to 90 and 92 to
            // 139. Columns 41 and 91 are left blank between them.
            this.TextField(0, 2, 41, 1, ((string)(record.Data[3])));
            this.TextField(42, 2, 49, 1, ((string)(record.Data[4])));
            this.TextField(92, 2, 48, 1, ((string)(record.Data[5])));
            // The box-drawing rules on rows 3, 7 and 9 are 222 characters wide. Every vertical bar
            // placed on rows 4 to 8 must land on one of their column breaks, or the printed grid
            // misaligns.
            this.TextField(0, 3, 222, 1, @"|----|----|------------|----------------------------------------|-----|-----|-----|-----|--|---|---|---|---|--|----|--------------|--------------|--------------|-----------------------------|------------------------------|");
            // Tracing the rule on row 3, its bars fall at columns 0, 5, 10, 23, 64, 70, 76, 82,
            // 88, 91, 95, 99, 103, 107, 110, 115, 130, 145, 160, 190 and 221. The single bars
            // placed here at 0, 5 and 10 sit on three of those breaks.
            this.TextField(0, 4, 1, 1, @"|");
            this.TextField(5, 4, 1, 1, @"|");
            this.TextField(10, 4, 1, 1, @"|");
            this.TextField(16, 4, 2, 1, @"Nr");
            this.TextField(23, 4, 1, 1, @"|");
            this.TextField(38, 4, 9, 1, @"N a z w a");
            // This literal starts at column 64, so its bars land at 64, 70, 76, 82, 88, 91, 95,
            // 99, 103, 107, 110 and 115. Those are the same breaks as the row 3 rule.
            this.TextField(64, 4, 52, 1, @"|Stopa|Stopa|Współ|Współ|Um|Met|Met|Blo|Blo|Se|Wsp.|");
            this.TextField(119, 4, 7, 1, @"Wartość");
            this.TextField(130, 4, 1, 1, @"|");
            this.TextField(133, 4, 9, 1, @"Umorzenie");
            this.TextField(145, 4, 1, 1, @"|");
            this.TextField(149, 4, 9, 1, @"O d p i s");
            this.TextField(160, 4, 10, 1, @"|O d p i s");
            this.TextField(173, 4, 49, 1, @"p o d a t k o w y|Odpis nie stan.kosz.uzysk.milaro.|");
            this.TextField(0, 5, 24, 1, @"|L.p.|KRST|inwentarzowy|");
            this.TextField(35, 5, 15, 1, @"środka trwałego");
            this.TextField(64, 5, 82, 1, @"|Bilan|Podat|Podw.|Podw.|Am|oda|oda|kad|kad|zo|SKUP|początkowa na |narastające na|");
            this.TextField(149, 5, 9, 1, @"Bilansowy");
            // This partial rule covers columns 160 to 221, with inner bars at 175 and 205.
            this.TextField(160, 5, 62, 1, @"|--------------|-----------------------------|---------------|");
            this.TextField(0, 6, 1, 1, @"|");
            this.TextField(5, 6, 1, 1, @"|");
            this.TextField(10, 6, 1, 1, @"|");
            this.TextField(23, 6, 1, 1, @"|");
            this.TextField(39, 6, 7, 1, @"lub WNP");
            this.TextField(64, 6, 25, 1, @"|sowa |kowa |Bil. |Pod. |");
            this.TextField(91, 6, 46, 1, @"|Bil|Pod|Bil|Pod|n |NKUP|koniec okresu |koniec");
            this.TextField(139, 6, 7, 1, @"okresu|");
            this.TextField(149, 6, 8, 1, @"za okres");
            this.TextField(160, 6, 1, 1, @"|");
            this.TextField(163, 6, 13, 1, @"Narastająco |");
            this.TextField(178, 6, 8, 1, @"za okres");
            this.TextField(190, 6, 1, 1, @"|");
            this.TextField(193, 6, 13, 1, @"Narastająco |");
            this.TextField(208, 6, 8, 1, @"za okres");
            this.TextField(221, 6, 1, 1, @"|");
            // A full-width separator with bars only at columns 0 and 221. It closes the heading
            // text above the row of column numbers.
            this.TextField(0, 7, 222, 1, @"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            this.TextField(0, 8, 1, 1, @"|");
            this.TextField(3, 8, 3, 1, @"1 |");
            this.TextField(8, 8, 3, 1, @"2 |");
            this.TextField(16, 8, 1, 1, @"3");
            this.TextField(23, 8, 1, 1, @"|");
            this.TextField(42, 8, 1, 1, @"4");
            this.TextField(64, 8, 1, 1, @"|");
            this.TextField(67, 8, 1, 1, @"5");
            this.TextField(70, 8, 1, 1, @"|");
            this.TextField(73, 8, 1, 1, @"6");
            this.TextField(76, 8, 1, 1, @"|");
            this.TextField(79, 8, 1, 1, @"7");
            this.TextField(82, 8, 1, 1, @"|");
            this.TextField(85, 8, 1, 1, @"8");
            // This literal starts at column 88, so its bars fall at 88, 91, 95, 99, 103, 107, 110
            // and 115. Its 28 characters end exactly at column 115.
            this.TextField(88, 8, 28, 1, @"| 9| 10| 11| 12| 13|14| 15 |");
            this.TextField(122, 8, 2, 1, @"16");
            this.TextField(130, 8, 1, 1, @"|");
            this.TextField(137, 8, 2, 1, @"17");
            this.TextField(145, 8, 1, 1, @"|");
            this.TextField(152, 8, 2, 1, @"18");
            this.TextField(160, 8, 1, 1, @"|");
            this.TextField(167, 8, 2, 1, @"19");
            this.TextField(175, 8, 1, 1, @"|");
            this.TextField(182, 8, 2, 1, @"20");
            this.TextField(190, 8, 1, 1, @"|");
            this.TextField(198, 8, 2, 1, @"21");
            this.TextField(205, 8, 1, 1, @"|");
            this.TextField(213, 8, 2, 1, @"22");
            this.TextField(221, 8, 1, 1, @"|");
            // This closing rule splits the right-hand block into narrower columns than the rule on
            // row 3. It matches the numbered columns 16 to 22 on row 8 rather than the grouped
            // headings above.
            this.TextField(0, 9, 222, 1, @"|----|----|------------|----------------------------------------|-----|-----|-----|-----|--|---|---|---|---|--|----|--------------|--------------|--------------|--------------|--------------|--------------|---------------|");
        }
        
        public override void Read() {
            // Read pulls back only two header fields, the symbol at column 0 and the line at
            // column 102, using the same rectangles Generate writes to. Moving either field in
            // Generate without matching it here breaks the read-back.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(this.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(this.TextRead(102, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
