/*
 * Shows PK_Odpis records as a scrolling grid built from WinForms controls. The grid has a header
 * strip of 41 captioned labels divided by 41 thin separators, a data panel of 14 row controls and
 * a vertical scrollbar docked on the right. The scrollbar's Value is the filter position of the
 * selected record, and dataScrollPosition is the position shown in the top row. InitializeTable
 * must run after parentTask is set: it binds the parent's data source, builds a DataFilter sized
 * to its row count, registers fields and search values, and hands its callbacks to a TableHandler.
 * Wheel, scrollbar and the navigation methods all move Value and then call SetupRowsPosition,
 * which slides the visible window, marks the selected row, asks the parent to load that record and
 * refreshes the rows; when that fails the parent task is terminated.
 */
using System;
using System.Linq;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System.Data;

namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// Each visible row is a Browse_PK_OdpisTableRow that points back here through its Table
    /// property. Record values are read through the single tablePK_Odpis buffer, which
    /// DataInitialize fills.
    /// </summary>
    public class Browse_PK_OdpisTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rebuilt by every RegisterFields call on top of parentTask, then given one registration
        /// per record column.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Holds one record at a time, filled by DataInitialize. InitializeData replaces it with a
        /// fresh instance whenever dbInit is set, which is why RegisterFields runs after
        /// InitializeData in InitializeTable.
        /// </summary>
        public RalsaDex.TablePK_Odpis tablePK_Odpis = new RalsaDex.TablePK_Odpis();
        
        /// <summary>
        /// Maps scrollbar positions to data row numbers through Index, which yields -1 where there
        /// is no record. A null value means "not built yet": SetupRowsPosition then does nothing,
        /// and InitializeTable skips creating the TableHandler.
        /// </summary>
        private KMPRuntime.Database.DataFilter dataFilter;

        /// <summary>
        /// Must be assigned before InitializeTable. RegisterFields, InitializeData and
        /// RegisterSearchableControls return early when it is null, while DataInitialize, the wheel
        /// handler and ViewRefresh use it directly.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, false)]
        public ZenteNor.iBrows_150_211.Browse_PK_Odpis parentTask;

        /// <summary>
        /// When true, the next InitializeData call replaces the record buffer and rebinds the data
        /// source. ResetData sets it back to true.
        /// </summary>
        public bool dbInit = true;

        /// <summary>
        /// Vertical separators in the header strip, each created by CreateBorderLabel at a fixed x
        /// offset.
        /// </summary>
        System.Windows.Forms.Label borderLabel77;
        System.Windows.Forms.Label borderLabel78;
        System.Windows.Forms.Label borderLabel79;
        System.Windows.Forms.Label borderLabel80;
        System.Windows.Forms.Label borderLabel81;
        System.Windows.Forms.Label borderLabel82;
        System.Windows.Forms.Label borderLabel83;
        System.Windows.Forms.Label borderLabel84;
        System.Windows.Forms.Label borderLabel85;
        System.Windows.Forms.Label borderLabel86;
        System.Windows.Forms.Label borderLabel87;
        System.Windows.Forms.Label borderLabel88;
        System.Windows.Forms.Label borderLabel89;
        System.Windows.Forms.Label borderLabel90;
        System.Windows.Forms.Label borderLabel91;
        System.Windows.Forms.Label borderLabel92;
        System.Windows.Forms.Label borderLabel93;
        System.Windows.Forms.Label borderLabel94;
        System.Windows.Forms.Label borderLabel95;
        System.Windows.Forms.Label borderLabel96;
        System.Windows.Forms.Label borderLabel97;
        System.Windows.Forms.Label borderLabel98;
        System.Windows.Forms.Label borderLabel99;
        System.Windows.Forms.Label borderLabel100;
        System.Windows.Forms.Label borderLabel101;
        System.Windows.Forms.Label borderLabel102;
        System.Windows.Forms.Label borderLabel103;
        System.Windows.Forms.Label borderLabel104;
        System.Windows.Forms.Label borderLabel105;
        System.Windows.Forms.Label borderLabel106;
        System.Windows.Forms.Label borderLabel107;
        System.Windows.Forms.Label borderLabel108;
        System.Windows.Forms.Label borderLabel109;

        System.Windows.Forms.Label borderLabel110;
        System.Windows.Forms.Label borderLabel111;
        System.Windows.Forms.Label borderLabel112;
        System.Windows.Forms.Label borderLabel113;
        System.Windows.Forms.Label borderLabel114;
        System.Windows.Forms.Label borderLabel115;
        System.Windows.Forms.Label borderLabel116;
        System.Windows.Forms.Label borderLabel117;

        /// <summary>
        /// Column captions, positioned a few pixels right of the matching separator by
        /// SetupHeaderLabel.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelPrzedmiot;
        public KMPRuntime.UI.WideLabel LabelStrKonta;
        public KMPRuntime.UI.WideLabel LabelDodKlucz;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelSySlow;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelAmBil;
        public KMPRuntime.UI.WideLabel LabelAmPod;
        public KMPRuntime.UI.WideLabel LabelAmNKUP;
        public KMPRuntime.UI.WideLabel LabelSumKontr;
        public KMPRuntime.UI.WideLabel LabelFKAmBil;
        public KMPRuntime.UI.WideLabel LabelFKAmPod;
        public KMPRuntime.UI.WideLabel LabelFKAmNKUP;
        public KMPRuntime.UI.WideLabel LabelPOMFKAmBil;
        public KMPRuntime.UI.WideLabel LabelPOMFKAmPod;
        public KMPRuntime.UI.WideLabel LabelPOMFKAmNKUP;
        public KMPRuntime.UI.WideLabel LabelSTAN;
        public KMPRuntime.UI.WideLabel LabelAmBilMa1;
        public KMPRuntime.UI.WideLabel LabelAmBilMa2;
        public KMPRuntime.UI.WideLabel LabelAmBilMa3;
        public KMPRuntime.UI.WideLabel LabelAmPodWn1;
        public KMPRuntime.UI.WideLabel LabelAmPodWn2;
        public KMPRuntime.UI.WideLabel LabelAmPodWn3;
        public KMPRuntime.UI.WideLabel LabelAmNKUPWn1;
        public KMPRuntime.UI.WideLabel LabelAmNKUPWn2;
        public KMPRuntime.UI.WideLabel LabelAmNKUPWn3;
        public KMPRuntime.UI.WideLabel LabelGrZdAmBilMa;
        public KMPRuntime.UI.WideLabel LabelSyZdAmBilMa;
        public KMPRuntime.UI.WideLabel LabelGrZdAmPodWn;
        public KMPRuntime.UI.WideLabel LabelSyZdAmPodWn;
        public KMPRuntime.UI.WideLabel LabelGrZdAmNKUPWn;
        public KMPRuntime.UI.WideLabel LabelSyZdAmNKUPWn;
        public KMPRuntime.UI.WideLabel LabelRDAnalBil;
        public KMPRuntime.UI.WideLabel LabelRDAnalPod;
        public KMPRuntime.UI.WideLabel LabelRDAnalNKUP;
        public KMPRuntime.UI.WideLabel LabelLiczFK;
        public KMPRuntime.UI.WideLabel LabelNrDowFK;
        public KMPRuntime.UI.WideLabel LabelKoment;

        /// <summary>
        /// 4007 x 272 px area below the 18 px header strip. It hosts the row controls and the
        /// scrollbar.
        /// </summary>
        private System.Windows.Forms.Panel DataPanel;
        /// <summary>
        /// Its Value is the filter position of the selected record, not a visible row number. It
        /// starts with Maximum 1 and LargeChange 1.
        /// </summary>
        private System.Windows.Forms.VScrollBar DataScroll;

        /// <summary>
        /// Fourteen rows at run time, or an empty array in the designer so the design surface never
        /// builds rows.
        /// </summary>
        private Browse_PK_OdpisTableRow[] Rows;
       
        /// <summary>
        /// Set by SetupRowsPosition to the row whose position equals DataScroll.Value.
        /// </summary>
        public Browse_PK_OdpisTableRow SelectedRow;

        /// <summary>
        /// Created anew on each InitializeTable call that finds a DataFilter.
        /// </summary>
        public KMPRuntime.Flow.TableHandler tableHandler;

        /// <summary>
        /// Filter position displayed in Rows[0]. SetupRowsPosition keeps Value - dataScrollPosition
        /// within 0..Rows.Length-1 so that it can index Rows.
        /// </summary>
        private int dataScrollPosition;

        /// <summary>
        /// Copied from parentTask during InitializeData. DataInitialize returns false while it is
        /// null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetablePK_Odpis = null;

        /// <summary>
        /// Row number last loaded into tablePK_Odpis, so DataInitialize can skip a repeated load of
        /// the same row.
        /// </summary>
        private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
        


        /// <summary>
        /// Builds the fixed controls first, then stacks the row controls inside DataPanel. Layout
        /// is suspended while the rows are added so the panel lays out only once.
        /// </summary>
        public Browse_PK_OdpisTable()
        {
            InitializeComponent();

            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new Browse_PK_OdpisTableRow[0];
                return;
            }

            this.SuspendLayout();

            // The row count here also sets the window size used by SetupRowsPosition, NextScreen
            // and PreviousScreen, and it is passed to the TableHandler.
            Rows = new Browse_PK_OdpisTableRow[14];

            for (int a = 0; a < Rows.Length; a++)
            {
                Rows[a] = new Browse_PK_OdpisTableRow();
                Rows[a].Table = this;

                Rows[a].RowNumber = a;
                // Rows are placed 20 px apart: row 3 sits at y = 60 inside DataPanel.
                Rows[a].Location = new System.Drawing.Point(0, a * 20);

                // Only the first row starts visible.
                Rows[a].Visible = (a == 0);

                DataPanel.Controls.Add(Rows[a]);
            }

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates the 41 header labels, the separators, the data panel and the scrollbar, then
        /// adds them to the control. It also wires the scrollbar's Scroll event and the control's
        /// MouseWheel event to the navigation code. Separators are added to Controls as they are
        /// created, while headers are only styled by SetupHeaderLabel and added afterwards.
        /// DataPanel starts at y = 18, directly under the 18 px separators.
        /// </summary>
        private void InitializeComponent()
        {
            LabelKoment = new KMPRuntime.UI.WideLabel();
            LabelNrDowFK = new KMPRuntime.UI.WideLabel();
            LabelLiczFK = new KMPRuntime.UI.WideLabel();
            LabelRDAnalNKUP = new KMPRuntime.UI.WideLabel();
            LabelRDAnalPod = new KMPRuntime.UI.WideLabel();
            LabelRDAnalBil = new KMPRuntime.UI.WideLabel();
            LabelSyZdAmNKUPWn = new KMPRuntime.UI.WideLabel();
            LabelGrZdAmNKUPWn = new KMPRuntime.UI.WideLabel();
            LabelSyZdAmPodWn = new KMPRuntime.UI.WideLabel();
            LabelGrZdAmPodWn = new KMPRuntime.UI.WideLabel();
            LabelSyZdAmBilMa = new KMPRuntime.UI.WideLabel();
            LabelGrZdAmBilMa = new KMPRuntime.UI.WideLabel();
            LabelAmNKUPWn3 = new KMPRuntime.UI.WideLabel();
            LabelAmNKUPWn2 = new KMPRuntime.UI.WideLabel();
            LabelAmNKUPWn1 = new KMPRuntime.UI.WideLabel();
            LabelAmPodWn3 = new KMPRuntime.UI.WideLabel();
            LabelAmPodWn2 = new KMPRuntime.UI.WideLabel();
            LabelAmPodWn1 = new KMPRuntime.UI.WideLabel();
            LabelAmBilMa3 = new KMPRuntime.UI.WideLabel();
            LabelAmBilMa2 = new KMPRuntime.UI.WideLabel();
            LabelAmBilMa1 = new KMPRuntime.UI.WideLabel();
            LabelSTAN = new KMPRuntime.UI.WideLabel();
            LabelPOMFKAmNKUP = new KMPRuntime.UI.WideLabel();
            LabelPOMFKAmPod = new KMPRuntime.UI.WideLabel();
            LabelPOMFKAmBil = new KMPRuntime.UI.WideLabel();
            LabelFKAmNKUP = new KMPRuntime.UI.WideLabel();
            LabelFKAmPod = new KMPRuntime.UI.WideLabel();
            LabelFKAmBil = new KMPRuntime.UI.WideLabel();
            LabelSumKontr = new KMPRuntime.UI.WideLabel();
            LabelAmNKUP = new KMPRuntime.UI.WideLabel();
            LabelAmPod = new KMPRuntime.UI.WideLabel();
            LabelAmBil = new KMPRuntime.UI.WideLabel();
            LabelNrInw = new KMPRuntime.UI.WideLabel();
            LabelSySlow = new KMPRuntime.UI.WideLabel();
            LabelSyStan = new KMPRuntime.UI.WideLabel();
            LabelSyZak = new KMPRuntime.UI.WideLabel();
            LabelDodKlucz = new KMPRuntime.UI.WideLabel();
            LabelStrKonta = new KMPRuntime.UI.WideLabel();
            LabelPrzedmiot = new KMPRuntime.UI.WideLabel();
            LabelMies = new KMPRuntime.UI.WideLabel();
            LabelRok = new KMPRuntime.UI.WideLabel();
            DataPanel = new System.Windows.Forms.Panel();
            DataScroll = new System.Windows.Forms.VScrollBar();

            this.SuspendLayout();

            borderLabel77 = CreateBorderLabel(77, 0);
            borderLabel78 = CreateBorderLabel(78, 42);
            borderLabel79 = CreateBorderLabel(79, 80);
            borderLabel80 = CreateBorderLabel(80, 141);
            borderLabel81 = CreateBorderLabel(81, 198);
            borderLabel82 = CreateBorderLabel(82, 422);
            borderLabel83 = CreateBorderLabel(83, 469);
            borderLabel84 = CreateBorderLabel(84, 532);
            borderLabel85 = CreateBorderLabel(85, 595);
            borderLabel86 = CreateBorderLabel(86, 690);
            borderLabel87 = CreateBorderLabel(87, 794);
            borderLabel88 = CreateBorderLabel(88, 898);
            borderLabel89 = CreateBorderLabel(89, 1001);
            borderLabel90 = CreateBorderLabel(90, 1105);
            borderLabel91 = CreateBorderLabel(91, 1209);
            borderLabel92 = CreateBorderLabel(92, 1312);
            borderLabel93 = CreateBorderLabel(93, 1416);
            borderLabel94 = CreateBorderLabel(94, 1520);
            borderLabel95 = CreateBorderLabel(95, 1624);
            borderLabel96 = CreateBorderLabel(96, 1728);
            borderLabel97 = CreateBorderLabel(97, 1771);
            borderLabel98 = CreateBorderLabel(98, 1834);
            borderLabel99 = CreateBorderLabel(99, 1896);
            borderLabel100 = CreateBorderLabel(100, 1960);
            borderLabel101 = CreateBorderLabel(101, 2032);
            borderLabel102 = CreateBorderLabel(102, 2105);
            borderLabel103 = CreateBorderLabel(103, 2178);
            borderLabel104 = CreateBorderLabel(104, 2260);
            borderLabel105 = CreateBorderLabel(105, 2342);
            borderLabel106 = CreateBorderLabel(106, 2425);
            borderLabel107 = CreateBorderLabel(107, 2505);
            borderLabel108 = CreateBorderLabel(108, 2640);
            borderLabel109 = CreateBorderLabel(109, 2730);
            borderLabel110 = CreateBorderLabel(110, 2865);
            borderLabel111 = CreateBorderLabel(111, 2966);
            borderLabel112 = CreateBorderLabel(112, 3101);
            borderLabel113 = CreateBorderLabel(113, 3164);
            borderLabel114 = CreateBorderLabel(114, 3235);
            borderLabel115 = CreateBorderLabel(115, 3318);
            borderLabel116 = CreateBorderLabel(116, 3365);
            borderLabel117 = CreateBorderLabel(117, 3485);

            SetupHeaderLabel(LabelKoment, "Koment", 3490, 41);
            SetupHeaderLabel(LabelNrDowFK, "NrDowFK", 3370, 51);
            SetupHeaderLabel(LabelLiczFK, "LiczFK", 3322, 38);
            SetupHeaderLabel(LabelRDAnalNKUP, "RDAnalNKUP", 3240, 72);
            SetupHeaderLabel(LabelRDAnalPod, "RDAnalPod", 3169, 61);
            SetupHeaderLabel(LabelRDAnalBil, "RDAnalBil", 3106, 52);
            SetupHeaderLabel(LabelSyZdAmNKUPWn, "SyZdAmNKUPWn", 2971, 92);
            SetupHeaderLabel(LabelGrZdAmNKUPWn, "GrZdAmNKUPWn", 2870, 91);
            SetupHeaderLabel(LabelSyZdAmPodWn, "SyZdAmPodWn", 2735, 81);
            SetupHeaderLabel(LabelGrZdAmPodWn, "GrZdAmPodWn", 2645, 80);
            SetupHeaderLabel(LabelSyZdAmBilMa, "SyZdAmBilMa", 2510, 71);
            SetupHeaderLabel(LabelGrZdAmBilMa, "GrZdAmBilMa", 2430, 70);
            SetupHeaderLabel(LabelAmNKUPWn3, "AmNKUPWn3", 2348, 72);
            SetupHeaderLabel(LabelAmNKUPWn2, "AmNKUPWn2", 2265, 72);
            SetupHeaderLabel(LabelAmNKUPWn1, "AmNKUPWn1", 2182, 72);
            SetupHeaderLabel(LabelAmPodWn3, "AmPodWn3", 2110, 62);
            SetupHeaderLabel(LabelAmPodWn2, "AmPodWn2", 2038, 62);
            SetupHeaderLabel(LabelAmPodWn1, "AmPodWn1", 1965, 62);
            SetupHeaderLabel(LabelAmBilMa3, "AmBilMa3", 1901, 52);
            SetupHeaderLabel(LabelAmBilMa2, "AmBilMa2", 1839, 52);
            SetupHeaderLabel(LabelAmBilMa1, "AmBilMa1", 1776, 52);
            SetupHeaderLabel(LabelSTAN, "STAN", 1732, 34);
            SetupHeaderLabel(LabelPOMFKAmNKUP, "POMFKAmNKUP", 1629, 88);
            SetupHeaderLabel(LabelPOMFKAmPod, "POMFKAmPod", 1525, 76);
            SetupHeaderLabel(LabelPOMFKAmBil, "POMFKAmBil", 1421, 68);
            SetupHeaderLabel(LabelFKAmNKUP, "FKAmNKUP", 1318, 62);
            SetupHeaderLabel(LabelFKAmPod, "FKAmPod", 1214, 52);
            SetupHeaderLabel(LabelFKAmBil, "FKAmBil", 1110, 44);
            SetupHeaderLabel(LabelSumKontr, "SumKontr", 1006, 51);
            SetupHeaderLabel(LabelAmNKUP, "AmNKUP", 902, 50);
            SetupHeaderLabel(LabelAmPod, "AmPod", 799, 39);
            SetupHeaderLabel(LabelAmBil, "AmBil", 695, 31);
            SetupHeaderLabel(LabelNrInw, "NrInw", 600, 32);
            SetupHeaderLabel(LabelSySlow, "SySlow", 538, 40);
            SetupHeaderLabel(LabelSyStan, "SyStan", 474, 39);
            SetupHeaderLabel(LabelSyZak, "SyZak", 428, 36);
            SetupHeaderLabel(LabelDodKlucz, "DodKlucz", 202, 51);
            SetupHeaderLabel(LabelStrKonta, "StrKonta", 146, 46);
            SetupHeaderLabel(LabelPrzedmiot, "Przedmiot", 85, 51);
            SetupHeaderLabel(LabelMies, "Mies", 48, 28);
            SetupHeaderLabel(LabelRok, "Rok", 5, 25);

            DataPanel.Name = "DataPanel";
            DataPanel.Location = new System.Drawing.Point(0, 18);
            DataPanel.Size = new System.Drawing.Size(4007, 272);

            DataScroll.Name = "DataScroll";
            DataScroll.Minimum = 0;
            DataScroll.Maximum = 1;
            DataScroll.Size = new System.Drawing.Size(20, 50);
            DataScroll.LargeChange = 1;
            DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(LabelRok);
            this.Controls.Add(LabelMies);
            this.Controls.Add(LabelPrzedmiot);
            this.Controls.Add(LabelStrKonta);
            this.Controls.Add(LabelDodKlucz);
            this.Controls.Add(LabelSyZak);
            this.Controls.Add(LabelSyStan);
            this.Controls.Add(LabelSySlow);
            this.Controls.Add(LabelNrInw);
            this.Controls.Add(LabelAmBil);
            this.Controls.Add(LabelAmPod);
            this.Controls.Add(LabelAmNKUP);
            this.Controls.Add(LabelSumKontr);
            this.Controls.Add(LabelFKAmBil);
            this.Controls.Add(LabelFKAmPod);
            this.Controls.Add(LabelFKAmNKUP);
            this.Controls.Add(LabelPOMFKAmBil);
            this.Controls.Add(LabelPOMFKAmPod);
            this.Controls.Add(LabelPOMFKAmNKUP);
            this.Controls.Add(LabelSTAN);
            this.Controls.Add(LabelAmBilMa1);
            this.Controls.Add(LabelAmBilMa2);
            this.Controls.Add(LabelAmBilMa3);
            this.Controls.Add(LabelAmPodWn1);
            this.Controls.Add(LabelAmPodWn2);
            this.Controls.Add(LabelAmPodWn3);
            this.Controls.Add(LabelAmNKUPWn1);
            this.Controls.Add(LabelAmNKUPWn2);
            this.Controls.Add(LabelAmNKUPWn3);
            this.Controls.Add(LabelGrZdAmBilMa);
            this.Controls.Add(LabelSyZdAmBilMa);
            this.Controls.Add(LabelGrZdAmPodWn);
            this.Controls.Add(LabelSyZdAmPodWn);
            this.Controls.Add(LabelGrZdAmNKUPWn);
            this.Controls.Add(LabelSyZdAmNKUPWn);
            this.Controls.Add(LabelRDAnalBil);
            this.Controls.Add(LabelRDAnalPod);
            this.Controls.Add(LabelRDAnalNKUP);
            this.Controls.Add(LabelLiczFK);
            this.Controls.Add(LabelNrDowFK);
            this.Controls.Add(LabelKoment);
            this.Controls.Add(DataPanel);
            DataPanel.Controls.Add(DataScroll);

            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(4011, 294);

            DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_PK_OdpisTable_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns a 2 x 18 px empty label with a 3D border at (x, 0), already added to this
        /// control, to act as a column divider. The number only forms the control's Name.
        /// </summary>
        private System.Windows.Forms.Label CreateBorderLabel(int number, int x)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Name = "borderLabel" + number;
            label.AutoSize = false;
            label.Text = "";
            label.Location = new System.Drawing.Point(x, 0);
            label.Size = new System.Drawing.Size(2, 18);
            label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Styles one caption: height 13 at y = 3, named "Label" plus its text. It does not add the
        /// label to Controls; InitializeComponent does that separately.
        /// </summary>
        private void SetupHeaderLabel(KMPRuntime.UI.WideLabel label, string text, int x, int width)
        {
            label.AllowBreak = true;
            label.BackColor = System.Drawing.SystemColors.ButtonFace;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label.ForeColor = System.Drawing.SystemColors.WindowText;
            label.Location = new System.Drawing.Point(x, 3);
            label.Name = "Label" + text;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = 0;
            label.TabStop = false;
            label.Text = text;
        }

        /// <summary>
        /// Empty hook, called before each record load and from InitializeTable and TerminateTable.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
            
        }

        /// <summary>
        /// Registers the record columns (35 calls) with a new FieldStack built on the parent task.
        /// It must run after InitializeData so the registrations target the current buffer
        /// instance.
        /// </summary>
        private void RegisterFields()
        {
            
            if (parentTask == null) return;

            reflect = new FieldStack(parentTask, false);
            
            tablePK_Odpis.RegisterRok(reflect);
            tablePK_Odpis.RegisterMies(reflect);
            tablePK_Odpis.RegisterPrzedmiot(reflect);
            tablePK_Odpis.RegisterStrKonta(reflect);
            tablePK_Odpis.RegisterDodKlucz(reflect);
            tablePK_Odpis.RegisterSyZak(reflect);
            tablePK_Odpis.RegisterSyStan(reflect);
            tablePK_Odpis.RegisterSySlow(reflect);
            tablePK_Odpis.RegisterNrInw(reflect);
            tablePK_Odpis.RegisterAmBil(reflect);
            tablePK_Odpis.RegisterAmPod(reflect);
            tablePK_Odpis.RegisterAmNKUP(reflect);
            tablePK_Odpis.RegisterSumKontr(reflect);
            tablePK_Odpis.RegisterFKAmBil(reflect);
            tablePK_Odpis.RegisterFKAmPod(reflect);
            tablePK_Odpis.RegisterFKAmNKUP(reflect);
            tablePK_Odpis.RegisterPOMFKAmBil(reflect);
            tablePK_Odpis.RegisterPOMFKAmPod(reflect);
            tablePK_Odpis.RegisterPOMFKAmNKUP(reflect);
            tablePK_Odpis.RegisterSTAN(reflect);
            tablePK_Odpis.RegisterAmBilMa(reflect);
            tablePK_Odpis.RegisterAmPodWn(reflect);
            tablePK_Odpis.RegisterAmNKUPWn(reflect);
            tablePK_Odpis.RegisterGrZdAmBilMa(reflect);
            tablePK_Odpis.RegisterSyZdAmBilMa(reflect);
            tablePK_Odpis.RegisterGrZdAmPodWn(reflect);
            tablePK_Odpis.RegisterSyZdAmPodWn(reflect);
            tablePK_Odpis.RegisterGrZdAmNKUPWn(reflect);
            tablePK_Odpis.RegisterSyZdAmNKUPWn(reflect);
            tablePK_Odpis.RegisterRDAnalBil(reflect);
            tablePK_Odpis.RegisterRDAnalPod(reflect);
            tablePK_Odpis.RegisterRDAnalNKUP(reflect);
            tablePK_Odpis.RegisterLiczFK(reflect);
            tablePK_Odpis.RegisterNrDowFK(reflect);
            tablePK_Odpis.RegisterKoment(reflect);
        }

        
        /// <summary>
        /// Loads the record for RowNumber into tablePK_Odpis and returns true. It returns false
        /// when there is no data source or that row does not exist. A repeat call for the cached
        /// row returns at once; for example, calling with 5 twice reads the data only once.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow) return true;
            // Clears the cache before loading, so a load that returns false below does not leave
            // TableDataRow claiming a row.
            TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

            
            UnregisterUpdateHandlers();
            
            // In create mode row 0 is a new record, so the buffer is blanked to zeros and empty
            // strings instead of read from the data source.
            if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
            {
                tablePK_Odpis.ResetIdentity();
                tablePK_Odpis.Rok.Rok = 0;
                tablePK_Odpis.Mies.Miesiac = 0;
                tablePK_Odpis.Przedmiot = "";
                tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
                tablePK_Odpis.DodKlucz = "";
                tablePK_Odpis.SyZak.SY_zakladu_Z = 0;
                tablePK_Odpis.SyStan.Konto_anal_ = 0;
                tablePK_Odpis.SySlow.SySlownik = "";
                tablePK_Odpis.NrInw.S_Indeks = "";
                tablePK_Odpis.AmBil.S_Kwota = 0;
                tablePK_Odpis.AmPod.S_Kwota = 0;
                tablePK_Odpis.AmNKUP.S_Kwota = 0;
                tablePK_Odpis.SumKontr.S_Kwota = 0;
                tablePK_Odpis.FKAmBil.S_Kwota = 0;
                tablePK_Odpis.FKAmPod.S_Kwota = 0;
                tablePK_Odpis.FKAmNKUP.S_Kwota = 0;
                tablePK_Odpis.POMFKAmBil.S_Kwota = 0;
                tablePK_Odpis.POMFKAmPod.S_Kwota = 0;
                tablePK_Odpis.POMFKAmNKUP.S_Kwota = 0;
                tablePK_Odpis.STAN = "";
                tablePK_Odpis.AmBilMa = "";
                tablePK_Odpis.AmPodWn = "";
                tablePK_Odpis.AmNKUPWn = "";
                tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
                tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
                tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
                tablePK_Odpis.RDAnalBil.RD_analityk_P = "";
                tablePK_Odpis.RDAnalPod.RD_analityk_P = "";
                tablePK_Odpis.RDAnalNKUP.RD_analityk_P = "";
                tablePK_Odpis.LiczFK = 0;
                tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = "";
                tablePK_Odpis.Koment.Komentarz = "";
            }
            else
            {
                // Identity is cleared before the checks, so even a failed load leaves the buffer
                // without the previous record's identity.
                tablePK_Odpis.ResetIdentity();
                if (DataSourcetablePK_Odpis == null) return false;
                if (!DataSourcetablePK_Odpis.HasRow(RowNumber)) return false;

                // Reads the row once and copies every column from that single view into the
                // buffer.
                DataRowView FocusedRowView = DataSourcetablePK_Odpis.ReadRow(RowNumber);
                tablePK_Odpis.ReadIdentity(FocusedRowView);
                tablePK_Odpis.ReadRok(FocusedRowView);
                tablePK_Odpis.ReadMies(FocusedRowView);
                tablePK_Odpis.ReadPrzedmiot(FocusedRowView);
                tablePK_Odpis.ReadStrKonta(FocusedRowView);
                tablePK_Odpis.ReadDodKlucz(FocusedRowView);
                tablePK_Odpis.ReadSyZak(FocusedRowView);
                tablePK_Odpis.ReadSyStan(FocusedRowView);
                tablePK_Odpis.ReadSySlow(FocusedRowView);
                tablePK_Odpis.ReadNrInw(FocusedRowView);
                tablePK_Odpis.ReadAmBil(FocusedRowView);
                tablePK_Odpis.ReadAmPod(FocusedRowView);
                tablePK_Odpis.ReadAmNKUP(FocusedRowView);
                tablePK_Odpis.ReadSumKontr(FocusedRowView);
                tablePK_Odpis.ReadFKAmBil(FocusedRowView);
                tablePK_Odpis.ReadFKAmPod(FocusedRowView);
                tablePK_Odpis.ReadFKAmNKUP(FocusedRowView);
                tablePK_Odpis.ReadPOMFKAmBil(FocusedRowView);
                tablePK_Odpis.ReadPOMFKAmPod(FocusedRowView);
                tablePK_Odpis.ReadPOMFKAmNKUP(FocusedRowView);
                tablePK_Odpis.ReadSTAN(FocusedRowView);
                tablePK_Odpis.ReadAmBilMa(FocusedRowView);
                tablePK_Odpis.ReadAmPodWn(FocusedRowView);
                tablePK_Odpis.ReadAmNKUPWn(FocusedRowView);
                tablePK_Odpis.ReadGrZdAmBilMa(FocusedRowView);
                tablePK_Odpis.ReadSyZdAmBilMa(FocusedRowView);
                tablePK_Odpis.ReadGrZdAmPodWn(FocusedRowView);
                tablePK_Odpis.ReadSyZdAmPodWn(FocusedRowView);
                tablePK_Odpis.ReadGrZdAmNKUPWn(FocusedRowView);
                tablePK_Odpis.ReadSyZdAmNKUPWn(FocusedRowView);
                tablePK_Odpis.ReadRDAnalBil(FocusedRowView);
                tablePK_Odpis.ReadRDAnalPod(FocusedRowView);
                tablePK_Odpis.ReadRDAnalNKUP(FocusedRowView);
                tablePK_Odpis.ReadLiczFK(FocusedRowView);
                tablePK_Odpis.ReadNrDowFK(FocusedRowView);
                tablePK_Odpis.ReadKoment(FocusedRowView);
            }
            // Cached only after a successful load, including the blank create-mode record.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Binds to the parent's data source on first use or after ResetData, then builds the
        /// filter once. The filter keeps its size until ResetData drops it, even if the source's
        /// row count changes.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null) return;

            if (dbInit)
            {
                // A new buffer holds no loaded row, so the cache is invalidated along with it.
                TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

                tablePK_Odpis = new RalsaDex.TablePK_Odpis();

                DataSourcetablePK_Odpis = null;
                DataSourcetablePK_Odpis = parentTask.DataSourcetablePK_Odpis;
                
                dbInit = false;
            }

            if (dataFilter == null)
            {
                // Sized from the row count at this moment.
                dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetablePK_Odpis.RowCount());
            }
        }

        /// <summary>
        /// Repositions the rows and reports whether the filter holds any records. It relies on
        /// InitializeTable having already created dataFilter.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition()) return false;

            return (dataFilter.IndexSize() > 0);
        }
        
        /// <summary>
        /// Returns true unconditionally. It is handed to the TableHandler as its range callback.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        /// <summary>
        /// Returns true unconditionally. It is handed to the TableHandler as its locate callback.
        /// </summary>
        private bool Locate()
        {
            return true;
        }

        /// <summary>
        /// Moves one record per wheel event, whatever the size of Delta. For example, Delta = -120
        /// gives ChangeRow(1), the next record. TableWheelLock stops a second wheel event from
        /// starting another move while one is in progress, and DisableKeys blocks wheel navigation
        /// altogether.
        /// </summary>
        private void Browse_PK_OdpisTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;

            parentTask.executionControl.TableWheelLock = true;
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// Order matters: the source and buffer must exist before fields and search delegates are
        /// registered. The TableHandler receives the current dataScrollPosition and the callbacks,
        /// and the window position it settles on is copied back afterwards. Without a filter
        /// (parentTask null) the result stays true.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            
            bool result = true;
            
            if (dataFilter != null)
            {
                tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl,
                                                                DataScroll,
                                                                dataFilter,
                                                                DataSourcetablePK_Odpis,
                                                                Range,
                                                                Locate,
                                                                SetupRowsPosition,
                                                                DataInitialize,
                                                                InitializeRow,
                                                                Rows.Length,
                                                                dataScrollPosition);
                result = tableHandler.InitializeView(findRow);

                dataScrollPosition = tableHandler.dataScrollPosition;
            }
         
            return result;
        }

        /// <summary>
        /// Only runs the empty unregister hook.
        /// </summary>
        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// TableHandler callback: row is an index into Rows, and data is the data row to show
        /// there, with -1 meaning no record.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }
        
        /// <summary>
        /// Runs InitializeData first so a scroll after ResetData rebinds the source and rebuilds
        /// the filter before the filter is read.
        /// </summary>
        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }

        /// <summary>
        /// Selects the record shown in visible row "row". With dataScrollPosition 10 and row 3,
        /// Value becomes 13, provided the filter has more than 13 entries and 13 is not already
        /// selected.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;

                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps the selected position inside the 14-row window, highlights it and asks the parent
        /// to load its record. It then refreshes either the changed rows or the whole window. The
        /// result is false only when the parent's RowLoadData fails.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null) return true;

            bool result = true;
            // The starting window, kept so the code can tell afterwards whether the window moved.
            int p = dataScrollPosition;

            // Scrolling above the window puts the selection in the top row. For example, position
            // 7 and Value 5 make the position 5.
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            // Scrolling below the window puts the selection in the bottom row. For example,
            // position 0 and Value 20 give 20 - 14 + 1 = 7, so rows show 7..20 and Rows[13] is
            // selected.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int a = 0; a < Rows.Length; a++)
            {
                if (a + dataScrollPosition == DataScroll.Value)
                {
                    Rows[a].SelectRow(true);
                    SelectedRow = Rows[a];
                }
                else
                {
                    Rows[a].SelectRow(false);
                }
            }

            // The parent is asked for the record only when it is active and does not already hold
            // that data row. A pending row search in the handler is cancelled first.
            if (parentTask != null && parentTask.executionControl.IsActive && (DataScroll.Value >= 0) && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null) tableHandler.CancelRowFind();
                result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // If the window did not move, only the selected row is redrawn, plus any rows whose
            // position has no record (Index -1), which are cleared. If it moved, every row is
            // reloaded from its new position.
            if (p == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int a = 0; a < Rows.Length; a++)
                {
                    if (dataFilter.Index(a + dataScrollPosition) == -1)
                    {
                        Rows[a].InitializeData(-1);
                    }
                }
            }
            else
            {
                for (int a = 0; a < Rows.Length; a++)
                {
                    Rows[a].InitializeData(dataFilter.Index(a + dataScrollPosition));
                }
            }

            return result;
        }

        /// <summary>
        /// Computes the target position once to compare it with Value, then again to assign it. It
        /// does nothing when the target equals the current Value, so no reload or termination
        /// happens.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        {
            ChangeRow(1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        public virtual void NextScreen()
        {
            // Jumps by a whole window, 14 records.
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        public virtual void LastRow()
        {
            // Requests the delta that, added to Value, reaches Maximum.
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            // Requests the delta that brings Value back to 0.
            ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Empty hook run at the start of ResetData.
        /// </summary>
        public virtual void LoadData()
        {
        }
        
        /// <summary>
        /// Forces the next InitializeData to rebind the source and rebuild the filter from the
        /// current row count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();

            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the view from scratch without searching for a row. Setting CurrentDataRow to -1
        /// makes SetupRowsPosition ask the parent to reload the selected record, unless that
        /// position also maps to -1. It returns whether any records remain.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);

            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();

            return (dataFilter.IndexSize() > 0);
        }

        /// <summary>
        /// Replaces the parent's searchable values with one delegate per column, in column order,
        /// using the string forms of the numeric columns. Each delegate reads the tablePK_Odpis
        /// field when it is called, so it reports whichever record DataInitialize loaded last, even
        /// after InitializeData swaps in a new buffer.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null) return;

            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.Mies.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.Przedmiot; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.StrKonta.Strona_Ksiegowa; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.DodKlucz; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SyZak.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SyStan.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SySlow.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.NrInw.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmBil.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmPod.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SumKontr.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.FKAmBil.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.FKAmPod.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.FKAmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.POMFKAmBil.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.POMFKAmPod.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.POMFKAmNKUP.S_Kwota_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.STAN; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmBilMa; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmPodWn; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.AmNKUPWn; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.GrZdAmBilMa.Symb_GRZ; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.GrZdAmPodWn.Symb_GRZ; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.RDAnalBil.RD_analityk_P; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.RDAnalPod.RD_analityk_P; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.RDAnalNKUP.RD_analityk_P; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.LiczFK_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.NrDowFK.Nr_dokumentu_1; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(delegate { return tablePK_Odpis.Koment.Komentarz; }));
        }
    }
}
