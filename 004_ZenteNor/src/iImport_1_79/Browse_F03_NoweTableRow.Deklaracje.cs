/*
 * Holds one grid row of the F03_Nowe browse. The row has a text editor for Klucz, 99 number
 * editors for S_Kwota of records _1 to _99, and 102 border labels that are restyled when the row
 * is selected. Each editor pairs an Enter handler with a Validated handler. The Enter handler
 * records the editor as the current control and may clear the status line. The Validated handler
 * copies a user-changed value into parentTask.tableF03_Nowe and then hands control to ExecuteFlow.
 * The row reaches its task only through Table.parentTask, so Table has to be set before focus or
 * SelectRow reach the row.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row Browse_F03_NoweTableRow, which none of its pieces holds: what its pieces use but do not declare or write (its editors and border labels as its InitializeComponent pieces create them, its place in the grid, the data loading and selection of the row, the handlers its pieces hook up),
    /// written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_F03_NoweTableRow : UserControl
    {
        public Browse_F03_NoweTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field for Table. It is the row's only path to its task and to the table's dbInit
        /// and TaskRecordInitialize.
        /// </summary>
        private Browse_F03_NoweTable parentTable;

        /// <summary>
        /// Must be set before any handler or SelectRow runs. Every parentTask read goes through it
        /// without a null check, so an unset Table makes the first handler throw a
        /// NullReferenceException.
        /// </summary>
        public virtual Browse_F03_NoweTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Read anew on each use rather than cached, so a handler always acts on the task the table
        /// holds at that moment.
        /// </summary>
        private Browse_F03_Nowe parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// Labels 235 to 300 (66), then Top and Bottom, then 201 to 234 (34) make up the 102 border
        /// pieces. SelectRow restyles all of them together.
        /// </summary>
        private Label borderLabel235;
        private Label borderLabel236;
        private Label borderLabel237;
        private Label borderLabel238;
        private Label borderLabel239;
        private Label borderLabel240;
        private Label borderLabel241;
        private Label borderLabel242;
        private Label borderLabel243;
        private Label borderLabel244;
        private Label borderLabel245;
        private Label borderLabel246;
        private Label borderLabel247;
        private Label borderLabel248;
        private Label borderLabel249;
        private Label borderLabel250;
        private Label borderLabel251;
        private Label borderLabel252;
        private Label borderLabel253;
        private Label borderLabel254;
        private Label borderLabel255;
        private Label borderLabel256;
        private Label borderLabel257;
        private Label borderLabel258;
        private Label borderLabel259;
        private Label borderLabel260;
        private Label borderLabel261;
        private Label borderLabel262;
        private Label borderLabel263;
        private Label borderLabel264;
        private Label borderLabel265;
        private Label borderLabel266;
        private Label borderLabel267;
        private Label borderLabel268;
        private Label borderLabel269;
        private Label borderLabel270;
        private Label borderLabel271;
        private Label borderLabel272;
        private Label borderLabel273;
        private Label borderLabel274;
        private Label borderLabel275;
        private Label borderLabel276;
        private Label borderLabel277;
        private Label borderLabel278;
        private Label borderLabel279;
        private Label borderLabel280;
        private Label borderLabel281;
        private Label borderLabel282;
        private Label borderLabel283;
        private Label borderLabel284;
        private Label borderLabel285;
        private Label borderLabel286;
        private Label borderLabel287;
        private Label borderLabel288;
        private Label borderLabel289;
        private Label borderLabel290;
        private Label borderLabel291;
        private Label borderLabel292;
        private Label borderLabel293;
        private Label borderLabel294;
        private Label borderLabel295;
        private Label borderLabel296;
        private Label borderLabel297;
        private Label borderLabel298;
        private Label borderLabel299;
        private Label borderLabel300;
        /// <summary>
        /// The only text editor in the row. Its Validated handler copies Text into
        /// tableF03_Nowe.Klucz, while the number editors copy Value.
        /// </summary>
        public TextEditor EdittableF03_Nowe_Klucz;
        /// <summary>
        /// Editor N writes S_Kwota of record _N, for N from 1 to 99. For example,
        /// EdittableF03_Nowe_7_S_Kwota writes tableF03_Nowe._7.S_Kwota and nothing else.
        /// </summary>
        public NumberEditor EdittableF03_Nowe_1_S_Kwota;
        public NumberEditor EdittableF03_Nowe_2_S_Kwota;
        public NumberEditor EdittableF03_Nowe_3_S_Kwota;
        public NumberEditor EdittableF03_Nowe_4_S_Kwota;
        public NumberEditor EdittableF03_Nowe_5_S_Kwota;
        public NumberEditor EdittableF03_Nowe_6_S_Kwota;
        public NumberEditor EdittableF03_Nowe_7_S_Kwota;
        public NumberEditor EdittableF03_Nowe_8_S_Kwota;
        public NumberEditor EdittableF03_Nowe_9_S_Kwota;
        public NumberEditor EdittableF03_Nowe_10_S_Kwota;
        public NumberEditor EdittableF03_Nowe_11_S_Kwota;
        public NumberEditor EdittableF03_Nowe_12_S_Kwota;
        public NumberEditor EdittableF03_Nowe_13_S_Kwota;
        public NumberEditor EdittableF03_Nowe_14_S_Kwota;
        public NumberEditor EdittableF03_Nowe_15_S_Kwota;
        public NumberEditor EdittableF03_Nowe_16_S_Kwota;
        public NumberEditor EdittableF03_Nowe_17_S_Kwota;
        public NumberEditor EdittableF03_Nowe_18_S_Kwota;
        public NumberEditor EdittableF03_Nowe_19_S_Kwota;
        public NumberEditor EdittableF03_Nowe_20_S_Kwota;
        public NumberEditor EdittableF03_Nowe_21_S_Kwota;
        public NumberEditor EdittableF03_Nowe_22_S_Kwota;
        public NumberEditor EdittableF03_Nowe_23_S_Kwota;
        public NumberEditor EdittableF03_Nowe_24_S_Kwota;
        public NumberEditor EdittableF03_Nowe_25_S_Kwota;
        public NumberEditor EdittableF03_Nowe_26_S_Kwota;
        public NumberEditor EdittableF03_Nowe_27_S_Kwota;
        public NumberEditor EdittableF03_Nowe_28_S_Kwota;
        public NumberEditor EdittableF03_Nowe_29_S_Kwota;
        public NumberEditor EdittableF03_Nowe_30_S_Kwota;
        public NumberEditor EdittableF03_Nowe_31_S_Kwota;
        public NumberEditor EdittableF03_Nowe_32_S_Kwota;
        public NumberEditor EdittableF03_Nowe_33_S_Kwota;
        public NumberEditor EdittableF03_Nowe_34_S_Kwota;
        public NumberEditor EdittableF03_Nowe_35_S_Kwota;
        public NumberEditor EdittableF03_Nowe_36_S_Kwota;
        public NumberEditor EdittableF03_Nowe_37_S_Kwota;
        public NumberEditor EdittableF03_Nowe_38_S_Kwota;
        public NumberEditor EdittableF03_Nowe_39_S_Kwota;
        public NumberEditor EdittableF03_Nowe_40_S_Kwota;
        public NumberEditor EdittableF03_Nowe_41_S_Kwota;
        public NumberEditor EdittableF03_Nowe_42_S_Kwota;
        public NumberEditor EdittableF03_Nowe_43_S_Kwota;
        public NumberEditor EdittableF03_Nowe_44_S_Kwota;
        public NumberEditor EdittableF03_Nowe_45_S_Kwota;
        public NumberEditor EdittableF03_Nowe_46_S_Kwota;
        public NumberEditor EdittableF03_Nowe_47_S_Kwota;
        public NumberEditor EdittableF03_Nowe_48_S_Kwota;
        public NumberEditor EdittableF03_Nowe_49_S_Kwota;
        public NumberEditor EdittableF03_Nowe_50_S_Kwota;
        public NumberEditor EdittableF03_Nowe_51_S_Kwota;
        public NumberEditor EdittableF03_Nowe_52_S_Kwota;
        public NumberEditor EdittableF03_Nowe_53_S_Kwota;
        public NumberEditor EdittableF03_Nowe_54_S_Kwota;
        public NumberEditor EdittableF03_Nowe_55_S_Kwota;
        public NumberEditor EdittableF03_Nowe_56_S_Kwota;
        public NumberEditor EdittableF03_Nowe_57_S_Kwota;
        public NumberEditor EdittableF03_Nowe_58_S_Kwota;
        public NumberEditor EdittableF03_Nowe_59_S_Kwota;
        public NumberEditor EdittableF03_Nowe_60_S_Kwota;
        public NumberEditor EdittableF03_Nowe_61_S_Kwota;
        public NumberEditor EdittableF03_Nowe_62_S_Kwota;
        public NumberEditor EdittableF03_Nowe_63_S_Kwota;
        public NumberEditor EdittableF03_Nowe_64_S_Kwota;
        public NumberEditor EdittableF03_Nowe_65_S_Kwota;
        public NumberEditor EdittableF03_Nowe_66_S_Kwota;
        public NumberEditor EdittableF03_Nowe_67_S_Kwota;
        public NumberEditor EdittableF03_Nowe_68_S_Kwota;
        public NumberEditor EdittableF03_Nowe_69_S_Kwota;
        public NumberEditor EdittableF03_Nowe_70_S_Kwota;
        public NumberEditor EdittableF03_Nowe_71_S_Kwota;
        public NumberEditor EdittableF03_Nowe_72_S_Kwota;
        public NumberEditor EdittableF03_Nowe_73_S_Kwota;
        public NumberEditor EdittableF03_Nowe_74_S_Kwota;
        public NumberEditor EdittableF03_Nowe_75_S_Kwota;
        public NumberEditor EdittableF03_Nowe_76_S_Kwota;
        public NumberEditor EdittableF03_Nowe_77_S_Kwota;
        public NumberEditor EdittableF03_Nowe_78_S_Kwota;
        public NumberEditor EdittableF03_Nowe_79_S_Kwota;
        public NumberEditor EdittableF03_Nowe_80_S_Kwota;
        public NumberEditor EdittableF03_Nowe_81_S_Kwota;
        public NumberEditor EdittableF03_Nowe_82_S_Kwota;
        public NumberEditor EdittableF03_Nowe_83_S_Kwota;
        public NumberEditor EdittableF03_Nowe_84_S_Kwota;
        public NumberEditor EdittableF03_Nowe_85_S_Kwota;
        public NumberEditor EdittableF03_Nowe_86_S_Kwota;
        public NumberEditor EdittableF03_Nowe_87_S_Kwota;
        public NumberEditor EdittableF03_Nowe_88_S_Kwota;
        public NumberEditor EdittableF03_Nowe_89_S_Kwota;
        public NumberEditor EdittableF03_Nowe_90_S_Kwota;
        public NumberEditor EdittableF03_Nowe_91_S_Kwota;
        public NumberEditor EdittableF03_Nowe_92_S_Kwota;
        public NumberEditor EdittableF03_Nowe_93_S_Kwota;
        public NumberEditor EdittableF03_Nowe_94_S_Kwota;
        public NumberEditor EdittableF03_Nowe_95_S_Kwota;
        public NumberEditor EdittableF03_Nowe_96_S_Kwota;
        public NumberEditor EdittableF03_Nowe_97_S_Kwota;
        public NumberEditor EdittableF03_Nowe_98_S_Kwota;
        public NumberEditor EdittableF03_Nowe_99_S_Kwota;
        /// <summary>
        /// The top and bottom pieces of the frame. SelectRow restyles them in both branches with
        /// the numbered labels.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel201;
        private Label borderLabel202;
        private Label borderLabel203;
        private Label borderLabel204;
        private Label borderLabel205;
        private Label borderLabel206;
        private Label borderLabel207;
        private Label borderLabel208;
        private Label borderLabel209;
        private Label borderLabel210;
        private Label borderLabel211;
        private Label borderLabel212;
        private Label borderLabel213;
        private Label borderLabel214;
        private Label borderLabel215;
        private Label borderLabel216;
        private Label borderLabel217;
        private Label borderLabel218;
        private Label borderLabel219;
        private Label borderLabel220;
        private Label borderLabel221;
        private Label borderLabel222;
        private Label borderLabel223;
        private Label borderLabel224;
        private Label borderLabel225;
        private Label borderLabel226;
        private Label borderLabel227;
        private Label borderLabel228;
        private Label borderLabel229;
        private Label borderLabel230;
        private Label borderLabel231;
        private Label borderLabel232;
        private Label borderLabel233;
        private Label borderLabel234;

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus moves only while the task window already holds focus. Selecting a row
                // while another window is active therefore changes only its borders and leaves
                // focus where it is.
                if (this.parentTask.ContainsFocus)
                {
                    // Made visible before Runtime.Focus, because a hidden Windows Forms control
                    // cannot take focus.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // Selected row: single-line borders on all 102 labels. A label added to the row
                // needs a line in this branch and in the else branch, or it keeps whatever style
                // it last had.
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Unselected row: 3D borders on the same 102 labels in the same order. Visibility
                // and focus are left as they are, so deselecting never hides the row or moves
                // focus.
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Stores the editor for _52 as CurrentControl before HasControlChanged is asked, so the
        /// check is made with this editor already current. The status line is cleared only when the
        /// check is true.
        /// </summary>
        private void EdittableF03_Nowe_52_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Runs once focus has left the _52 editor and it has validated. The value is copied only
        /// when all four conditions hold, so a disabled, read-only or untouched editor never
        /// changes the record.
        /// </summary>
        private void EdittableF03_Nowe_52_S_Kwota_Validated(object sender, EventArgs e)
        {
            // The conditions are tested left to right and stop at the first false one. With
            // BindControls false the editor's state is not even read.
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_52_S_Kwota.Enabled && !EdittableF03_Nowe_52_S_Kwota.ReadOnly && EdittableF03_Nowe_52_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._52.S_Kwota = EdittableF03_Nowe_52_S_Kwota.Value;
            // This editor becomes PreviousControl and the row's ActiveControl becomes
            // CurrentControl before ExecuteFlow runs. The flow therefore sees both the control
            // just left and the one now active.
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_52_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Runs whether or not the value was copied, so leaving an unchanged editor still goes
            // through the flow.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same as for _52. CurrentControl is set first so that HasControlChanged is answered with
        /// the _53 editor current.
        /// </summary>
        private void EdittableF03_Nowe_53_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _53 Value goes into tableF03_Nowe._53.S_Kwota, the selected record only. The table
        /// row itself is written later by RowFinalize, when the user leaves the row or closes the
        /// window.
        /// </summary>
        private void EdittableF03_Nowe_53_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_53_S_Kwota.Enabled && !EdittableF03_Nowe_53_S_Kwota.ReadOnly && EdittableF03_Nowe_53_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._53.S_Kwota = EdittableF03_Nowe_53_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_53_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the _54 editor never writes data. It only moves CurrentControl and may clear
        /// the status message.
        /// </summary>
        private void EdittableF03_Nowe_54_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Enabled and ReadOnly are read at the moment of validation. An editor disabled or made
        /// read-only while it held focus therefore does not pass its edit into _54.S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_54_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_54_S_Kwota.Enabled && !EdittableF03_Nowe_54_S_Kwota.ReadOnly && EdittableF03_Nowe_54_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._54.S_Kwota = EdittableF03_Nowe_54_S_Kwota.Value;
            // PreviousControl names the _54 editor directly. Because the next line overwrites
            // CurrentControl, the flow needs PreviousControl to know which field was left.
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_54_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// For _55, a non-empty status line from an earlier step stays up unless HasControlChanged
        /// reports true.
        /// </summary>
        private void EdittableF03_Nowe_55_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A changed _55 value is written before ExecuteFlow is called, so the flow reads the new
        /// S_Kwota from the record.
        /// </summary>
        private void EdittableF03_Nowe_55_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_55_S_Kwota.Enabled && !EdittableF03_Nowe_55_S_Kwota.ReadOnly && EdittableF03_Nowe_55_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._55.S_Kwota = EdittableF03_Nowe_55_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_55_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern for _56: the sender is cast to Control and stored as the current
        /// control.
        /// </summary>
        private void EdittableF03_Nowe_56_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _56, a value the user did not modify is never copied even when BindControls is true.
        /// This keeps the record as RowLoadData read it.
        /// </summary>
        private void EdittableF03_Nowe_56_S_Kwota_Validated(object sender, EventArgs e)
        {
            // The copy is skipped silently when any condition fails. Nothing is reported, and the
            // flow still runs on the lines after.
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_56_S_Kwota.Enabled && !EdittableF03_Nowe_56_S_Kwota.ReadOnly && EdittableF03_Nowe_56_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._56.S_Kwota = EdittableF03_Nowe_56_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_56_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _57. The handler has no data side effects, so focus can pass through this
        /// editor without changing the record.
        /// </summary>
        private void EdittableF03_Nowe_57_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// CurrentControl for _57 is replaced with ActiveControl here. The value its Enter handler
        /// set no longer holds once ExecuteFlow starts.
        /// </summary>
        private void EdittableF03_Nowe_57_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_57_S_Kwota.Enabled && !EdittableF03_Nowe_57_S_Kwota.ReadOnly && EdittableF03_Nowe_57_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._57.S_Kwota = EdittableF03_Nowe_57_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_57_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _58. The order is assignment first and check second, the same as in every
        /// other editor of the row.
        /// </summary>
        private void EdittableF03_Nowe_58_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// ExecuteFlow gets the task, the control left (sender) and the row's ActiveControl, in
        /// that order.
        /// </summary>
        private void EdittableF03_Nowe_58_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_58_S_Kwota.Enabled && !EdittableF03_Nowe_58_S_Kwota.ReadOnly && EdittableF03_Nowe_58_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._58.S_Kwota = EdittableF03_Nowe_58_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_58_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// For _59, the status line is cleared with an empty string only when HasControlChanged
        /// reports true.
        /// </summary>
        private void EdittableF03_Nowe_59_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// BindControls is read from the task's ExecutionControl, not from the editor, so one
        /// switch there stops every editor of the row from writing, _59 included.
        /// </summary>
        private void EdittableF03_Nowe_59_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_59_S_Kwota.Enabled && !EdittableF03_Nowe_59_S_Kwota.ReadOnly && EdittableF03_Nowe_59_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._59.S_Kwota = EdittableF03_Nowe_59_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_59_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _60: the sender is stored as CurrentControl before anything else happens.
        /// </summary>
        private void EdittableF03_Nowe_60_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Only _60.S_Kwota is touched. The other 98 amounts and Klucz keep their values when this
        /// editor validates.
        /// </summary>
        private void EdittableF03_Nowe_60_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_60_S_Kwota.Enabled && !EdittableF03_Nowe_60_S_Kwota.ReadOnly && EdittableF03_Nowe_60_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._60.S_Kwota = EdittableF03_Nowe_60_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_60_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _61. Moving into the editor changes nothing in tableF03_Nowe.
        /// </summary>
        private void EdittableF03_Nowe_61_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Value, not Text, is copied for _61. The record therefore gets the editor's number rather
        /// than its formatted string.
        /// </summary>
        private void EdittableF03_Nowe_61_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_61_S_Kwota.Enabled && !EdittableF03_Nowe_61_S_Kwota.ReadOnly && EdittableF03_Nowe_61_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._61.S_Kwota = EdittableF03_Nowe_61_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_61_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _62: CurrentControl is set before HasControlChanged is asked.
        /// </summary>
        private void EdittableF03_Nowe_62_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A _62 edit made while BindControls is false is lost for the record. The flow runs
        /// anyway, and the editor keeps showing what was typed.
        /// </summary>
        private void EdittableF03_Nowe_62_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_62_S_Kwota.Enabled && !EdittableF03_Nowe_62_S_Kwota.ReadOnly && EdittableF03_Nowe_62_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._62.S_Kwota = EdittableF03_Nowe_62_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_62_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _63 follows the same two steps: record the control, then possibly clear the
        /// status line.
        /// </summary>
        private void EdittableF03_Nowe_63_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _63, ActiveControl is the active control of this row when Validated is raised. The
        /// same value goes into CurrentControl and into ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_63_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_63_S_Kwota.Enabled && !EdittableF03_Nowe_63_S_Kwota.ReadOnly && EdittableF03_Nowe_63_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._63.S_Kwota = EdittableF03_Nowe_63_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_63_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _64. Only the status message and CurrentControl change.
        /// </summary>
        private void EdittableF03_Nowe_64_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _64 copy needs IsUserModified. Leaving the editor after only looking at it writes
        /// nothing, so RowFinalize can later find the record clean.
        /// </summary>
        private void EdittableF03_Nowe_64_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_64_S_Kwota.Enabled && !EdittableF03_Nowe_64_S_Kwota.ReadOnly && EdittableF03_Nowe_64_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._64.S_Kwota = EdittableF03_Nowe_64_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_64_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _65: the cast assumes the sender is a Control.
        /// </summary>
        private void EdittableF03_Nowe_65_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _65, the record field is written first and the control bookkeeping second. This
        /// order makes the new value visible to ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_65_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_65_S_Kwota.Enabled && !EdittableF03_Nowe_65_S_Kwota.ReadOnly && EdittableF03_Nowe_65_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._65.S_Kwota = EdittableF03_Nowe_65_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_65_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _66. No flow runs on entering; flow work happens only in Validated.
        /// </summary>
        private void EdittableF03_Nowe_66_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _66, a read-only editor still updates PreviousControl and CurrentControl and still
        /// runs the flow, even though it cannot write.
        /// </summary>
        private void EdittableF03_Nowe_66_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_66_S_Kwota.Enabled && !EdittableF03_Nowe_66_S_Kwota.ReadOnly && EdittableF03_Nowe_66_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._66.S_Kwota = EdittableF03_Nowe_66_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_66_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _67: the same status-line rule as the other editors.
        /// </summary>
        private void EdittableF03_Nowe_67_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _67 amount lands in the selected record. That record is the one RowLoadData filled
        /// for the row now current.
        /// </summary>
        private void EdittableF03_Nowe_67_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_67_S_Kwota.Enabled && !EdittableF03_Nowe_67_S_Kwota.ReadOnly && EdittableF03_Nowe_67_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._67.S_Kwota = EdittableF03_Nowe_67_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_67_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _68: CurrentControl takes the sender.
        /// </summary>
        private void EdittableF03_Nowe_68_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _68, a disabled editor is skipped by the Enabled test, so only a user-reachable
        /// editor can write into the record.
        /// </summary>
        private void EdittableF03_Nowe_68_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_68_S_Kwota.Enabled && !EdittableF03_Nowe_68_S_Kwota.ReadOnly && EdittableF03_Nowe_68_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._68.S_Kwota = EdittableF03_Nowe_68_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_68_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _69 leaves the record and the flow untouched.
        /// </summary>
        private void EdittableF03_Nowe_69_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _69, all four tests must pass for the copy: for example, Enabled true, ReadOnly
        /// false, IsUserModified true and BindControls true.
        /// </summary>
        private void EdittableF03_Nowe_69_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_69_S_Kwota.Enabled && !EdittableF03_Nowe_69_S_Kwota.ReadOnly && EdittableF03_Nowe_69_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._69.S_Kwota = EdittableF03_Nowe_69_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_69_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _70. HasControlChanged is asked only after the assignment above it.
        /// </summary>
        private void EdittableF03_Nowe_70_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _70 copies into tableF03_Nowe._70.S_Kwota, reached through parentTask, which resolves
        /// through Table on every access.
        /// </summary>
        private void EdittableF03_Nowe_70_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_70_S_Kwota.Enabled && !EdittableF03_Nowe_70_S_Kwota.ReadOnly && EdittableF03_Nowe_70_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._70.S_Kwota = EdittableF03_Nowe_70_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_70_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _71. Clearing the status line on a control change drops any message left from
        /// the previous field.
        /// </summary>
        private void EdittableF03_Nowe_71_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _71, PreviousControl and CurrentControl are set even when the copy is skipped, so
        /// the flow always receives them.
        /// </summary>
        private void EdittableF03_Nowe_71_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_71_S_Kwota.Enabled && !EdittableF03_Nowe_71_S_Kwota.ReadOnly && EdittableF03_Nowe_71_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._71.S_Kwota = EdittableF03_Nowe_71_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_71_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _72: the same two steps as every editor.
        /// </summary>
        private void EdittableF03_Nowe_72_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _72 Validated handler only moves data from the editor into the record, never back.
        /// Loading values into editors is done elsewhere.
        /// </summary>
        private void EdittableF03_Nowe_72_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_72_S_Kwota.Enabled && !EdittableF03_Nowe_72_S_Kwota.ReadOnly && EdittableF03_Nowe_72_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._72.S_Kwota = EdittableF03_Nowe_72_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_72_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _73: no data is read or written.
        /// </summary>
        private void EdittableF03_Nowe_73_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _73, a changed and enabled editor writes even if the value equals the old one. The
        /// test is IsUserModified, not a comparison of values.
        /// </summary>
        private void EdittableF03_Nowe_73_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_73_S_Kwota.Enabled && !EdittableF03_Nowe_73_S_Kwota.ReadOnly && EdittableF03_Nowe_73_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._73.S_Kwota = EdittableF03_Nowe_73_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_73_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _74: CurrentControl is set from the sender.
        /// </summary>
        private void EdittableF03_Nowe_74_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _74, ExecuteFlow is called last, after the record and both control fields are
        /// updated.
        /// </summary>
        private void EdittableF03_Nowe_74_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_74_S_Kwota.Enabled && !EdittableF03_Nowe_74_S_Kwota.ReadOnly && EdittableF03_Nowe_74_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._74.S_Kwota = EdittableF03_Nowe_74_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_74_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _75. The empty string passed to SetStatusMessage is the only status change
        /// made here.
        /// </summary>
        private void EdittableF03_Nowe_75_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _75, the sender and EdittableF03_Nowe_75_S_Kwota are both used. The field supplies
        /// the value and the tests, and the sender is passed on to the flow.
        /// </summary>
        private void EdittableF03_Nowe_75_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_75_S_Kwota.Enabled && !EdittableF03_Nowe_75_S_Kwota.ReadOnly && EdittableF03_Nowe_75_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._75.S_Kwota = EdittableF03_Nowe_75_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_75_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _76: the same pattern as the others.
        /// </summary>
        private void EdittableF03_Nowe_76_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _76 amount is copied only when the user changed it and the editor accepts input.
        /// </summary>
        private void EdittableF03_Nowe_76_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_76_S_Kwota.Enabled && !EdittableF03_Nowe_76_S_Kwota.ReadOnly && EdittableF03_Nowe_76_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._76.S_Kwota = EdittableF03_Nowe_76_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_76_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _77: the status line is cleared only on a control change.
        /// </summary>
        private void EdittableF03_Nowe_77_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _77, the handler runs only after a successful validation. An editor whose Validating
        /// was cancelled reaches none of these lines.
        /// </summary>
        private void EdittableF03_Nowe_77_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_77_S_Kwota.Enabled && !EdittableF03_Nowe_77_S_Kwota.ReadOnly && EdittableF03_Nowe_77_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._77.S_Kwota = EdittableF03_Nowe_77_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_77_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _78: CurrentControl first, then the check.
        /// </summary>
        private void EdittableF03_Nowe_78_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _78 writes its Value into _78.S_Kwota under the same four-way test.
        /// </summary>
        private void EdittableF03_Nowe_78_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_78_S_Kwota.Enabled && !EdittableF03_Nowe_78_S_Kwota.ReadOnly && EdittableF03_Nowe_78_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._78.S_Kwota = EdittableF03_Nowe_78_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_78_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _79: no side effect on the record.
        /// </summary>
        private void EdittableF03_Nowe_79_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _79, as for the other editors, CurrentControl ends up as the row's ActiveControl
        /// rather than this editor.
        /// </summary>
        private void EdittableF03_Nowe_79_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_79_S_Kwota.Enabled && !EdittableF03_Nowe_79_S_Kwota.ReadOnly && EdittableF03_Nowe_79_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._79.S_Kwota = EdittableF03_Nowe_79_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_79_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// When the row gains focus while the table has not finished initializing (dbInit false),
        /// it asks the table to set up the record at RowNumber. This happens only while the task
        /// window holds focus.
        /// </summary>
        private void Browse_F03_NoweTableRow_Enter(object sender, EventArgs e)
        {
            // Both tests are needed. With dbInit true nothing is initialized, and focus arriving
            // while another window is active does not trigger initialization either.
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// Enter for Klucz: the same bookkeeping as the number editors.
        /// </summary>
        private void EdittableF03_Nowe_Klucz_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For Klucz, the editor's Text is copied into tableF03_Nowe.Klucz, not into one of the
        /// numbered records. The same four conditions gate the copy.
        /// </summary>
        private void EdittableF03_Nowe_Klucz_Validated(object sender, EventArgs e)
        {
            // Text is copied as it stands, including an empty string. No conversion is made,
            // unlike the number editors' Value.
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_Klucz.Enabled && !EdittableF03_Nowe_Klucz.ReadOnly && EdittableF03_Nowe_Klucz.IsUserModified)
                parentTask.tableF03_Nowe.Klucz = EdittableF03_Nowe_Klucz.Text;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_Klucz;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _1, the first of the 99 amount editors.
        /// </summary>
        private void EdittableF03_Nowe_1_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The _1 editor writes tableF03_Nowe._1.S_Kwota. The editor's number and the record's
        /// number always match.
        /// </summary>
        private void EdittableF03_Nowe_1_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_1_S_Kwota.Enabled && !EdittableF03_Nowe_1_S_Kwota.ReadOnly && EdittableF03_Nowe_1_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._1.S_Kwota = EdittableF03_Nowe_1_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_1_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _2: CurrentControl is set, then HasControlChanged is asked.
        /// </summary>
        private void EdittableF03_Nowe_2_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _2, an unmodified editor leaves _2.S_Kwota alone, and the flow still runs.
        /// </summary>
        private void EdittableF03_Nowe_2_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_2_S_Kwota.Enabled && !EdittableF03_Nowe_2_S_Kwota.ReadOnly && EdittableF03_Nowe_2_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._2.S_Kwota = EdittableF03_Nowe_2_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_2_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _3: no data effect.
        /// </summary>
        private void EdittableF03_Nowe_3_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _3, the written value is whatever the editor's Value holds at validation time.
        /// </summary>
        private void EdittableF03_Nowe_3_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_3_S_Kwota.Enabled && !EdittableF03_Nowe_3_S_Kwota.ReadOnly && EdittableF03_Nowe_3_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._3.S_Kwota = EdittableF03_Nowe_3_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_3_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _4: the same two steps.
        /// </summary>
        private void EdittableF03_Nowe_4_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _4, BindControls false turns the handler into pure control bookkeeping plus
        /// ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_4_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_4_S_Kwota.Enabled && !EdittableF03_Nowe_4_S_Kwota.ReadOnly && EdittableF03_Nowe_4_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._4.S_Kwota = EdittableF03_Nowe_4_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_4_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _5: the status line is cleared only on a control change.
        /// </summary>
        private void EdittableF03_Nowe_5_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _5 copies into its own record field only. The other amounts stay as loaded or as last
        /// edited.
        /// </summary>
        private void EdittableF03_Nowe_5_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_5_S_Kwota.Enabled && !EdittableF03_Nowe_5_S_Kwota.ReadOnly && EdittableF03_Nowe_5_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._5.S_Kwota = EdittableF03_Nowe_5_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_5_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _6: CurrentControl takes the sender.
        /// </summary>
        private void EdittableF03_Nowe_6_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _6, the copy precedes ExecuteFlow, so the flow works on the edited amount.
        /// </summary>
        private void EdittableF03_Nowe_6_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_6_S_Kwota.Enabled && !EdittableF03_Nowe_6_S_Kwota.ReadOnly && EdittableF03_Nowe_6_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._6.S_Kwota = EdittableF03_Nowe_6_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_6_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _7.
        /// </summary>
        private void EdittableF03_Nowe_7_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _7, EdittableF03_Nowe_7_S_Kwota's Value goes into tableF03_Nowe._7.S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_7_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_7_S_Kwota.Enabled && !EdittableF03_Nowe_7_S_Kwota.ReadOnly && EdittableF03_Nowe_7_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._7.S_Kwota = EdittableF03_Nowe_7_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_7_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _8: the same pattern.
        /// </summary>
        private void EdittableF03_Nowe_8_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _8, a read-only editor never writes, whatever IsUserModified says.
        /// </summary>
        private void EdittableF03_Nowe_8_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_8_S_Kwota.Enabled && !EdittableF03_Nowe_8_S_Kwota.ReadOnly && EdittableF03_Nowe_8_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._8.S_Kwota = EdittableF03_Nowe_8_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_8_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _9.
        /// </summary>
        private void EdittableF03_Nowe_9_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _9, PreviousControl is set to this editor before CurrentControl changes, so the
        /// control just left is kept.
        /// </summary>
        private void EdittableF03_Nowe_9_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_9_S_Kwota.Enabled && !EdittableF03_Nowe_9_S_Kwota.ReadOnly && EdittableF03_Nowe_9_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._9.S_Kwota = EdittableF03_Nowe_9_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_9_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _10: no record change.
        /// </summary>
        private void EdittableF03_Nowe_10_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _10 writes _10.S_Kwota under the four-way test.
        /// </summary>
        private void EdittableF03_Nowe_10_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_10_S_Kwota.Enabled && !EdittableF03_Nowe_10_S_Kwota.ReadOnly && EdittableF03_Nowe_10_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._10.S_Kwota = EdittableF03_Nowe_10_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_10_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _11.
        /// </summary>
        private void EdittableF03_Nowe_11_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _11, the flow gets the row's ActiveControl as its target, the same value just stored
        /// in CurrentControl.
        /// </summary>
        private void EdittableF03_Nowe_11_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_11_S_Kwota.Enabled && !EdittableF03_Nowe_11_S_Kwota.ReadOnly && EdittableF03_Nowe_11_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._11.S_Kwota = EdittableF03_Nowe_11_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_11_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _12.
        /// </summary>
        private void EdittableF03_Nowe_12_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _12, a disabled editor is skipped without touching the record.
        /// </summary>
        private void EdittableF03_Nowe_12_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_12_S_Kwota.Enabled && !EdittableF03_Nowe_12_S_Kwota.ReadOnly && EdittableF03_Nowe_12_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._12.S_Kwota = EdittableF03_Nowe_12_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_12_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _13.
        /// </summary>
        private void EdittableF03_Nowe_13_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _13 copies its Value only when the user changed it.
        /// </summary>
        private void EdittableF03_Nowe_13_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_13_S_Kwota.Enabled && !EdittableF03_Nowe_13_S_Kwota.ReadOnly && EdittableF03_Nowe_13_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._13.S_Kwota = EdittableF03_Nowe_13_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_13_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _14.
        /// </summary>
        private void EdittableF03_Nowe_14_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _14, the record is changed in memory here. Writing it to the table is RowFinalize's
        /// job.
        /// </summary>
        private void EdittableF03_Nowe_14_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_14_S_Kwota.Enabled && !EdittableF03_Nowe_14_S_Kwota.ReadOnly && EdittableF03_Nowe_14_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._14.S_Kwota = EdittableF03_Nowe_14_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_14_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _15.
        /// </summary>
        private void EdittableF03_Nowe_15_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _15 writes _15.S_Kwota, then updates the control fields and runs the flow.
        /// </summary>
        private void EdittableF03_Nowe_15_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_15_S_Kwota.Enabled && !EdittableF03_Nowe_15_S_Kwota.ReadOnly && EdittableF03_Nowe_15_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._15.S_Kwota = EdittableF03_Nowe_15_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_15_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _16.
        /// </summary>
        private void EdittableF03_Nowe_16_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _16, each condition is read fresh on every validation.
        /// </summary>
        private void EdittableF03_Nowe_16_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_16_S_Kwota.Enabled && !EdittableF03_Nowe_16_S_Kwota.ReadOnly && EdittableF03_Nowe_16_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._16.S_Kwota = EdittableF03_Nowe_16_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_16_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _17.
        /// </summary>
        private void EdittableF03_Nowe_17_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _17, the copy and the flow both depend on Validated having fired, which needs the
        /// editor to have been left.
        /// </summary>
        private void EdittableF03_Nowe_17_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_17_S_Kwota.Enabled && !EdittableF03_Nowe_17_S_Kwota.ReadOnly && EdittableF03_Nowe_17_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._17.S_Kwota = EdittableF03_Nowe_17_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_17_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _18.
        /// </summary>
        private void EdittableF03_Nowe_18_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _18 writes only its own S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_18_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_18_S_Kwota.Enabled && !EdittableF03_Nowe_18_S_Kwota.ReadOnly && EdittableF03_Nowe_18_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._18.S_Kwota = EdittableF03_Nowe_18_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_18_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _19.
        /// </summary>
        private void EdittableF03_Nowe_19_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _19, with every condition true, the Value typed by the user lands in _19.S_Kwota
        /// before ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_19_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_19_S_Kwota.Enabled && !EdittableF03_Nowe_19_S_Kwota.ReadOnly && EdittableF03_Nowe_19_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._19.S_Kwota = EdittableF03_Nowe_19_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_19_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _20.
        /// </summary>
        private void EdittableF03_Nowe_20_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _20, the flow runs even when nothing was copied.
        /// </summary>
        private void EdittableF03_Nowe_20_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_20_S_Kwota.Enabled && !EdittableF03_Nowe_20_S_Kwota.ReadOnly && EdittableF03_Nowe_20_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._20.S_Kwota = EdittableF03_Nowe_20_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_20_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _21.
        /// </summary>
        private void EdittableF03_Nowe_21_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _21 follows the same gate: BindControls, Enabled, not ReadOnly, IsUserModified.
        /// </summary>
        private void EdittableF03_Nowe_21_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_21_S_Kwota.Enabled && !EdittableF03_Nowe_21_S_Kwota.ReadOnly && EdittableF03_Nowe_21_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._21.S_Kwota = EdittableF03_Nowe_21_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_21_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _22.
        /// </summary>
        private void EdittableF03_Nowe_22_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _22, PreviousControl then CurrentControl then ExecuteFlow, the same order as
        /// everywhere in the row.
        /// </summary>
        private void EdittableF03_Nowe_22_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_22_S_Kwota.Enabled && !EdittableF03_Nowe_22_S_Kwota.ReadOnly && EdittableF03_Nowe_22_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._22.S_Kwota = EdittableF03_Nowe_22_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_22_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _23.
        /// </summary>
        private void EdittableF03_Nowe_23_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _23 copies into _23.S_Kwota. Editors 24 to 51 and 80 to 99 have handlers of the same
        /// shape further down.
        /// </summary>
        private void EdittableF03_Nowe_23_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_23_S_Kwota.Enabled && !EdittableF03_Nowe_23_S_Kwota.ReadOnly && EdittableF03_Nowe_23_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._23.S_Kwota = EdittableF03_Nowe_23_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_23_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _80.
        /// </summary>
        private void EdittableF03_Nowe_80_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _80, only a user-made change in an enabled, writable editor reaches the record.
        /// </summary>
        private void EdittableF03_Nowe_80_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_80_S_Kwota.Enabled && !EdittableF03_Nowe_80_S_Kwota.ReadOnly && EdittableF03_Nowe_80_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._80.S_Kwota = EdittableF03_Nowe_80_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_80_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _81.
        /// </summary>
        private void EdittableF03_Nowe_81_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _81 writes _81.S_Kwota and then hands over to the flow.
        /// </summary>
        private void EdittableF03_Nowe_81_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_81_S_Kwota.Enabled && !EdittableF03_Nowe_81_S_Kwota.ReadOnly && EdittableF03_Nowe_81_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._81.S_Kwota = EdittableF03_Nowe_81_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_81_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _82.
        /// </summary>
        private void EdittableF03_Nowe_82_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _82, skipping the copy leaves the field as RowLoadData read it or as an earlier edit
        /// set it.
        /// </summary>
        private void EdittableF03_Nowe_82_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_82_S_Kwota.Enabled && !EdittableF03_Nowe_82_S_Kwota.ReadOnly && EdittableF03_Nowe_82_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._82.S_Kwota = EdittableF03_Nowe_82_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_82_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _83.
        /// </summary>
        private void EdittableF03_Nowe_83_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _83 copies Value, then records itself as PreviousControl.
        /// </summary>
        private void EdittableF03_Nowe_83_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_83_S_Kwota.Enabled && !EdittableF03_Nowe_83_S_Kwota.ReadOnly && EdittableF03_Nowe_83_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._83.S_Kwota = EdittableF03_Nowe_83_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_83_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _84.
        /// </summary>
        private void EdittableF03_Nowe_84_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _84, the row's ActiveControl is used both as CurrentControl and as the flow's
        /// target.
        /// </summary>
        private void EdittableF03_Nowe_84_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_84_S_Kwota.Enabled && !EdittableF03_Nowe_84_S_Kwota.ReadOnly && EdittableF03_Nowe_84_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._84.S_Kwota = EdittableF03_Nowe_84_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_84_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _85.
        /// </summary>
        private void EdittableF03_Nowe_85_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _85 writes its amount only with BindControls on.
        /// </summary>
        private void EdittableF03_Nowe_85_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_85_S_Kwota.Enabled && !EdittableF03_Nowe_85_S_Kwota.ReadOnly && EdittableF03_Nowe_85_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._85.S_Kwota = EdittableF03_Nowe_85_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_85_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _86.
        /// </summary>
        private void EdittableF03_Nowe_86_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _86, a read-only editor never writes.
        /// </summary>
        private void EdittableF03_Nowe_86_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_86_S_Kwota.Enabled && !EdittableF03_Nowe_86_S_Kwota.ReadOnly && EdittableF03_Nowe_86_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._86.S_Kwota = EdittableF03_Nowe_86_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_86_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _87.
        /// </summary>
        private void EdittableF03_Nowe_87_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _87 copies into _87.S_Kwota before the flow runs.
        /// </summary>
        private void EdittableF03_Nowe_87_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_87_S_Kwota.Enabled && !EdittableF03_Nowe_87_S_Kwota.ReadOnly && EdittableF03_Nowe_87_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._87.S_Kwota = EdittableF03_Nowe_87_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_87_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _88.
        /// </summary>
        private void EdittableF03_Nowe_88_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _88, an untouched editor leaves the record alone.
        /// </summary>
        private void EdittableF03_Nowe_88_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_88_S_Kwota.Enabled && !EdittableF03_Nowe_88_S_Kwota.ReadOnly && EdittableF03_Nowe_88_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._88.S_Kwota = EdittableF03_Nowe_88_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_88_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _89.
        /// </summary>
        private void EdittableF03_Nowe_89_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _89 follows the same four-way gate as the other editors.
        /// </summary>
        private void EdittableF03_Nowe_89_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_89_S_Kwota.Enabled && !EdittableF03_Nowe_89_S_Kwota.ReadOnly && EdittableF03_Nowe_89_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._89.S_Kwota = EdittableF03_Nowe_89_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_89_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _90.
        /// </summary>
        private void EdittableF03_Nowe_90_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _90, the write targets the selected record held by the task.
        /// </summary>
        private void EdittableF03_Nowe_90_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_90_S_Kwota.Enabled && !EdittableF03_Nowe_90_S_Kwota.ReadOnly && EdittableF03_Nowe_90_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._90.S_Kwota = EdittableF03_Nowe_90_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_90_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _91.
        /// </summary>
        private void EdittableF03_Nowe_91_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _91 sets PreviousControl to itself so the flow knows which field was left.
        /// </summary>
        private void EdittableF03_Nowe_91_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_91_S_Kwota.Enabled && !EdittableF03_Nowe_91_S_Kwota.ReadOnly && EdittableF03_Nowe_91_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._91.S_Kwota = EdittableF03_Nowe_91_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_91_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _92.
        /// </summary>
        private void EdittableF03_Nowe_92_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _92, a disabled editor is skipped.
        /// </summary>
        private void EdittableF03_Nowe_92_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_92_S_Kwota.Enabled && !EdittableF03_Nowe_92_S_Kwota.ReadOnly && EdittableF03_Nowe_92_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._92.S_Kwota = EdittableF03_Nowe_92_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_92_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _93.
        /// </summary>
        private void EdittableF03_Nowe_93_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _93 copies into _93.S_Kwota only when IsUserModified is true.
        /// </summary>
        private void EdittableF03_Nowe_93_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_93_S_Kwota.Enabled && !EdittableF03_Nowe_93_S_Kwota.ReadOnly && EdittableF03_Nowe_93_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._93.S_Kwota = EdittableF03_Nowe_93_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_93_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _94.
        /// </summary>
        private void EdittableF03_Nowe_94_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _94, the flow is called after the record update.
        /// </summary>
        private void EdittableF03_Nowe_94_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_94_S_Kwota.Enabled && !EdittableF03_Nowe_94_S_Kwota.ReadOnly && EdittableF03_Nowe_94_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._94.S_Kwota = EdittableF03_Nowe_94_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_94_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _95.
        /// </summary>
        private void EdittableF03_Nowe_95_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _95 writes its own field and no other.
        /// </summary>
        private void EdittableF03_Nowe_95_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_95_S_Kwota.Enabled && !EdittableF03_Nowe_95_S_Kwota.ReadOnly && EdittableF03_Nowe_95_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._95.S_Kwota = EdittableF03_Nowe_95_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_95_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _96.
        /// </summary>
        private void EdittableF03_Nowe_96_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _96, BindControls false skips the copy but not the flow.
        /// </summary>
        private void EdittableF03_Nowe_96_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_96_S_Kwota.Enabled && !EdittableF03_Nowe_96_S_Kwota.ReadOnly && EdittableF03_Nowe_96_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._96.S_Kwota = EdittableF03_Nowe_96_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_96_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _97.
        /// </summary>
        private void EdittableF03_Nowe_97_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _97 copies Value into _97.S_Kwota under the usual conditions.
        /// </summary>
        private void EdittableF03_Nowe_97_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_97_S_Kwota.Enabled && !EdittableF03_Nowe_97_S_Kwota.ReadOnly && EdittableF03_Nowe_97_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._97.S_Kwota = EdittableF03_Nowe_97_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_97_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _98.
        /// </summary>
        private void EdittableF03_Nowe_98_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _98, PreviousControl, CurrentControl, then ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_98_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_98_S_Kwota.Enabled && !EdittableF03_Nowe_98_S_Kwota.ReadOnly && EdittableF03_Nowe_98_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._98.S_Kwota = EdittableF03_Nowe_98_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_98_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _99, the last amount editor.
        /// </summary>
        private void EdittableF03_Nowe_99_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _99 writes tableF03_Nowe._99.S_Kwota, the highest record number the row's editors reach.
        /// </summary>
        private void EdittableF03_Nowe_99_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_99_S_Kwota.Enabled && !EdittableF03_Nowe_99_S_Kwota.ReadOnly && EdittableF03_Nowe_99_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._99.S_Kwota = EdittableF03_Nowe_99_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_99_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _24.
        /// </summary>
        private void EdittableF03_Nowe_24_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _24 copies its Value into _24.S_Kwota under the four conditions.
        /// </summary>
        private void EdittableF03_Nowe_24_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_24_S_Kwota.Enabled && !EdittableF03_Nowe_24_S_Kwota.ReadOnly && EdittableF03_Nowe_24_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._24.S_Kwota = EdittableF03_Nowe_24_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_24_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _25.
        /// </summary>
        private void EdittableF03_Nowe_25_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _25, an unchanged editor still runs the flow.
        /// </summary>
        private void EdittableF03_Nowe_25_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_25_S_Kwota.Enabled && !EdittableF03_Nowe_25_S_Kwota.ReadOnly && EdittableF03_Nowe_25_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._25.S_Kwota = EdittableF03_Nowe_25_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_25_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _26.
        /// </summary>
        private void EdittableF03_Nowe_26_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _26 writes only when enabled and writable.
        /// </summary>
        private void EdittableF03_Nowe_26_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_26_S_Kwota.Enabled && !EdittableF03_Nowe_26_S_Kwota.ReadOnly && EdittableF03_Nowe_26_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._26.S_Kwota = EdittableF03_Nowe_26_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_26_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _27.
        /// </summary>
        private void EdittableF03_Nowe_27_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _27, the record is updated before the flow sees it.
        /// </summary>
        private void EdittableF03_Nowe_27_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_27_S_Kwota.Enabled && !EdittableF03_Nowe_27_S_Kwota.ReadOnly && EdittableF03_Nowe_27_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._27.S_Kwota = EdittableF03_Nowe_27_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_27_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _28.
        /// </summary>
        private void EdittableF03_Nowe_28_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _28 copies into _28.S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_28_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_28_S_Kwota.Enabled && !EdittableF03_Nowe_28_S_Kwota.ReadOnly && EdittableF03_Nowe_28_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._28.S_Kwota = EdittableF03_Nowe_28_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_28_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _29.
        /// </summary>
        private void EdittableF03_Nowe_29_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _29, the handler does nothing with the record unless the user changed the value.
        /// </summary>
        private void EdittableF03_Nowe_29_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_29_S_Kwota.Enabled && !EdittableF03_Nowe_29_S_Kwota.ReadOnly && EdittableF03_Nowe_29_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._29.S_Kwota = EdittableF03_Nowe_29_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_29_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _30.
        /// </summary>
        private void EdittableF03_Nowe_30_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _30 follows the same gate and order as the other editors.
        /// </summary>
        private void EdittableF03_Nowe_30_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_30_S_Kwota.Enabled && !EdittableF03_Nowe_30_S_Kwota.ReadOnly && EdittableF03_Nowe_30_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._30.S_Kwota = EdittableF03_Nowe_30_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_30_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _31.
        /// </summary>
        private void EdittableF03_Nowe_31_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _31, CurrentControl becomes the row's ActiveControl after the copy.
        /// </summary>
        private void EdittableF03_Nowe_31_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_31_S_Kwota.Enabled && !EdittableF03_Nowe_31_S_Kwota.ReadOnly && EdittableF03_Nowe_31_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._31.S_Kwota = EdittableF03_Nowe_31_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_31_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _32.
        /// </summary>
        private void EdittableF03_Nowe_32_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _32 writes _32.S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_32_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_32_S_Kwota.Enabled && !EdittableF03_Nowe_32_S_Kwota.ReadOnly && EdittableF03_Nowe_32_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._32.S_Kwota = EdittableF03_Nowe_32_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_32_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _33.
        /// </summary>
        private void EdittableF03_Nowe_33_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _33, a read-only editor skips the copy.
        /// </summary>
        private void EdittableF03_Nowe_33_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_33_S_Kwota.Enabled && !EdittableF03_Nowe_33_S_Kwota.ReadOnly && EdittableF03_Nowe_33_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._33.S_Kwota = EdittableF03_Nowe_33_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_33_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _34.
        /// </summary>
        private void EdittableF03_Nowe_34_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _34 copies Value only when BindControls is on.
        /// </summary>
        private void EdittableF03_Nowe_34_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_34_S_Kwota.Enabled && !EdittableF03_Nowe_34_S_Kwota.ReadOnly && EdittableF03_Nowe_34_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._34.S_Kwota = EdittableF03_Nowe_34_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_34_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _35.
        /// </summary>
        private void EdittableF03_Nowe_35_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _35, the flow runs last.
        /// </summary>
        private void EdittableF03_Nowe_35_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_35_S_Kwota.Enabled && !EdittableF03_Nowe_35_S_Kwota.ReadOnly && EdittableF03_Nowe_35_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._35.S_Kwota = EdittableF03_Nowe_35_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_35_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _36.
        /// </summary>
        private void EdittableF03_Nowe_36_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _36 writes into its own field only.
        /// </summary>
        private void EdittableF03_Nowe_36_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_36_S_Kwota.Enabled && !EdittableF03_Nowe_36_S_Kwota.ReadOnly && EdittableF03_Nowe_36_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._36.S_Kwota = EdittableF03_Nowe_36_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_36_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _37.
        /// </summary>
        private void EdittableF03_Nowe_37_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _37, a disabled editor never writes.
        /// </summary>
        private void EdittableF03_Nowe_37_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_37_S_Kwota.Enabled && !EdittableF03_Nowe_37_S_Kwota.ReadOnly && EdittableF03_Nowe_37_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._37.S_Kwota = EdittableF03_Nowe_37_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_37_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _38.
        /// </summary>
        private void EdittableF03_Nowe_38_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _38 copies into _38.S_Kwota when IsUserModified is true.
        /// </summary>
        private void EdittableF03_Nowe_38_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_38_S_Kwota.Enabled && !EdittableF03_Nowe_38_S_Kwota.ReadOnly && EdittableF03_Nowe_38_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._38.S_Kwota = EdittableF03_Nowe_38_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_38_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _39.
        /// </summary>
        private void EdittableF03_Nowe_39_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _39, PreviousControl records this editor before CurrentControl moves on.
        /// </summary>
        private void EdittableF03_Nowe_39_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_39_S_Kwota.Enabled && !EdittableF03_Nowe_39_S_Kwota.ReadOnly && EdittableF03_Nowe_39_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._39.S_Kwota = EdittableF03_Nowe_39_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_39_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _40.
        /// </summary>
        private void EdittableF03_Nowe_40_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _40 writes _40.S_Kwota before ExecuteFlow.
        /// </summary>
        private void EdittableF03_Nowe_40_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_40_S_Kwota.Enabled && !EdittableF03_Nowe_40_S_Kwota.ReadOnly && EdittableF03_Nowe_40_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._40.S_Kwota = EdittableF03_Nowe_40_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_40_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _41.
        /// </summary>
        private void EdittableF03_Nowe_41_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _41, the same four-way test applies.
        /// </summary>
        private void EdittableF03_Nowe_41_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_41_S_Kwota.Enabled && !EdittableF03_Nowe_41_S_Kwota.ReadOnly && EdittableF03_Nowe_41_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._41.S_Kwota = EdittableF03_Nowe_41_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_41_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _42.
        /// </summary>
        private void EdittableF03_Nowe_42_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _42 copies into its own S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_42_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_42_S_Kwota.Enabled && !EdittableF03_Nowe_42_S_Kwota.ReadOnly && EdittableF03_Nowe_42_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._42.S_Kwota = EdittableF03_Nowe_42_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_42_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _43.
        /// </summary>
        private void EdittableF03_Nowe_43_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _43, an untouched value is not copied.
        /// </summary>
        private void EdittableF03_Nowe_43_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_43_S_Kwota.Enabled && !EdittableF03_Nowe_43_S_Kwota.ReadOnly && EdittableF03_Nowe_43_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._43.S_Kwota = EdittableF03_Nowe_43_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_43_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _44.
        /// </summary>
        private void EdittableF03_Nowe_44_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _44 writes only while BindControls is true.
        /// </summary>
        private void EdittableF03_Nowe_44_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_44_S_Kwota.Enabled && !EdittableF03_Nowe_44_S_Kwota.ReadOnly && EdittableF03_Nowe_44_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._44.S_Kwota = EdittableF03_Nowe_44_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_44_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _45.
        /// </summary>
        private void EdittableF03_Nowe_45_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _45, the write happens in memory. RowFinalize later sends it to the table.
        /// </summary>
        private void EdittableF03_Nowe_45_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_45_S_Kwota.Enabled && !EdittableF03_Nowe_45_S_Kwota.ReadOnly && EdittableF03_Nowe_45_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._45.S_Kwota = EdittableF03_Nowe_45_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_45_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _46.
        /// </summary>
        private void EdittableF03_Nowe_46_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _46 copies its Value, then runs the flow.
        /// </summary>
        private void EdittableF03_Nowe_46_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_46_S_Kwota.Enabled && !EdittableF03_Nowe_46_S_Kwota.ReadOnly && EdittableF03_Nowe_46_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._46.S_Kwota = EdittableF03_Nowe_46_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_46_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _47.
        /// </summary>
        private void EdittableF03_Nowe_47_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _47, a read-only or disabled editor only does the control bookkeeping.
        /// </summary>
        private void EdittableF03_Nowe_47_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_47_S_Kwota.Enabled && !EdittableF03_Nowe_47_S_Kwota.ReadOnly && EdittableF03_Nowe_47_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._47.S_Kwota = EdittableF03_Nowe_47_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_47_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _48.
        /// </summary>
        private void EdittableF03_Nowe_48_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _48 writes _48.S_Kwota.
        /// </summary>
        private void EdittableF03_Nowe_48_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_48_S_Kwota.Enabled && !EdittableF03_Nowe_48_S_Kwota.ReadOnly && EdittableF03_Nowe_48_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._48.S_Kwota = EdittableF03_Nowe_48_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_48_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _49.
        /// </summary>
        private void EdittableF03_Nowe_49_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// For _49, the flow receives sender and ActiveControl.
        /// </summary>
        private void EdittableF03_Nowe_49_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_49_S_Kwota.Enabled && !EdittableF03_Nowe_49_S_Kwota.ReadOnly && EdittableF03_Nowe_49_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._49.S_Kwota = EdittableF03_Nowe_49_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_49_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _50.
        /// </summary>
        private void EdittableF03_Nowe_50_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _50 copies into _50.S_Kwota when the user changed it.
        /// </summary>
        private void EdittableF03_Nowe_50_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_50_S_Kwota.Enabled && !EdittableF03_Nowe_50_S_Kwota.ReadOnly && EdittableF03_Nowe_50_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._50.S_Kwota = EdittableF03_Nowe_50_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_50_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for _51.
        /// </summary>
        private void EdittableF03_Nowe_51_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// _51, the last handler of the row, copies into _51.S_Kwota under the same conditions as
        /// every editor before it.
        /// </summary>
        private void EdittableF03_Nowe_51_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableF03_Nowe_51_S_Kwota.Enabled && !EdittableF03_Nowe_51_S_Kwota.ReadOnly && EdittableF03_Nowe_51_S_Kwota.IsUserModified)
                parentTask.tableF03_Nowe._51.S_Kwota = EdittableF03_Nowe_51_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableF03_Nowe_51_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }
    }
}
