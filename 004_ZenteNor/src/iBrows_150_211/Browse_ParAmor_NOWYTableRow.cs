/*
 * Displays and edits one AMParAmor record as a single horizontal row of editors inside a
 * Browse_ParAmor_NOWYTable. The row reaches that table through Table, and reaches the table's
 * Browse_ParAmor_NOWY task through it. Data flows in through InitializeData, which asks the table
 * to position on a row number, copies each column from Table.tableAMParAmor into its editor, and
 * makes the editors read-only in select mode. Data flows out one editor at a time: each Validated
 * handler writes a user-modified value to parentTask.tableAMParAmor, then hands control to the
 * task's executionControl.ExecuteFlow. The Enter handlers and SelectRow keep the shared
 * executionControl focus state and the selected-row border style up to date. Table must be
 * assigned before any of this runs.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Drawing;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System.Windows.Forms;

    /// <summary>
    /// The row is a fixed 3148 by 20 pixel strip holding 39 editors, laid out left to right with
    /// tab indexes 1 to 39 in field order. The columns are separated by 2-pixel border labels, and
    /// SelectRow changes their style to mark the current row. The row keeps no record values of its
    /// own: InitializeData copies values in from the table object, and the Validated handlers copy
    /// them back out.
    /// </summary>
    public class Browse_ParAmor_NOWYTableRow : UserControl
    {
        /// <summary>
        /// Record index this row stands for; the row's Enter handler passes it to
        /// Table.TaskRecordInitialize. Nothing in this class assigns it, so it stays 0 until the
        /// owner sets it. InitializeData does not update it either, because its parameter of the
        /// same name hides this field inside that method.
        /// </summary>
        public int RowNumber = default(int);
        /// <summary>
        /// Backing store for Table; parentTask reads through it. If it is still null, the first
        /// handler or InitializeData call throws a NullReferenceException.
        /// </summary>
        private Browse_ParAmor_NOWYTable parentTable;
        /// <summary>
        /// The editors are public, so the owning table can reach them directly. Each starts
        /// read-only from InitializeComponent, and only InitializeData changes that. Okres_obrot
        /// accepts 0 to 9999 with no decimal places, so the long cast on write-back neither drops a
        /// fraction nor overflows.
        /// </summary>
        public NumberEditor EdittableAMParAmor_Okres_obrot;
        /// <summary>
        /// Range 0 to 9999, whole numbers; second in tab order, at x=78 just right of the separator
        /// at x=72.
        /// </summary>
        public NumberEditor EdittableAMParAmor_ROK;
        /// <summary>
        /// Range 0 to 99 with no decimal places, drawn 19 pixels wide because it holds at most two
        /// digits.
        /// </summary>
        public NumberEditor EdittableAMParAmor_MIES;
        /// <summary>
        /// Range 0 to 99 like MIES, also 19 pixels wide and written back through a long cast.
        /// </summary>
        public NumberEditor EdittableAMParAmor_DlugNrInw;
        /// <summary>
        /// First of the text editors. Like most of them, it is exchanged with the table through a
        /// property with a _String suffix; WzorNrInw, RDAKTH, ROAKTH, RPAKTH, Nazwa, DomSez,
        /// MaxNrInw and System_Wersja use properties without that suffix.
        /// </summary>
        public TextEditor EdittableAMParAmor_NumNrInw;
        /// <summary>
        /// Widest editor in the row at 245 pixels, starting at x=291 and ending before the
        /// separator at x=541.
        /// </summary>
        public TextEditor EdittableAMParAmor_WzorNrInw;
        public TextEditor EdittableAMParAmor_KRSTwNrInw;
        public TextEditor EdittableAMParAmor_NrInwUniq;
        public TextEditor EdittableAMParAmor_LiczAM;
        public TextEditor EdittableAMParAmor_RachBilPod;
        public TextEditor EdittableAMParAmor_WNP;
        public TextEditor EdittableAMParAmor_Sezon;
        public TextEditor EdittableAMParAmor_MetodaDeg;
        public TextEditor EdittableAMParAmor_MetodaInd;
        public TextEditor EdittableAMParAmor_KontrahFK;
        /// <summary>
        /// RDAKTH, ROAKTH and RPAKTH use the one-character mask "U", where the other 12-pixel text
        /// editors use "X".
        /// </summary>
        public TextEditor EdittableAMParAmor_RDAKTH;
        public TextEditor EdittableAMParAmor_ROAKTH;
        public TextEditor EdittableAMParAmor_RPAKTH;
        /// <summary>
        /// Range 0 to 9999999 with no decimal places, drawn 54 pixels wide; written back as long.
        /// </summary>
        public NumberEditor EdittableAMParAmor_LpDz;
        public TextEditor EdittableAMParAmor_WprowBO;
        /// <summary>
        /// Date editors exchange DateTime values with the table directly in both directions, with
        /// no conversion step.
        /// </summary>
        public DateEditor EdittableAMParAmor_DzInw;
        /// <summary>
        /// Although it sits between DzInw and Dz1, DzPrzec is a text editor, read and written
        /// through DzPrzec_String.
        /// </summary>
        public TextEditor EdittableAMParAmor_DzPrzec;
        public DateEditor EdittableAMParAmor_Dz1;
        public DateEditor EdittableAMParAmor_Dz2;
        public DateEditor EdittableAMParAmor_Dz3;
        /// <summary>
        /// Two decimal places; the designer maximum has scale 2 in its decimal bits, giving a range
        /// of 0 to 99999.99. The value is written back as decimal, so 1234.56 reaches the table
        /// unchanged, whereas a long cast would store 1234.
        /// </summary>
        public NumberEditor EdittableAMParAmor_Granica_WP;
        /// <summary>
        /// Range 0 to 999 with no decimal places, written back through a long cast, unlike its
        /// neighbour Granica_WP.
        /// </summary>
        public NumberEditor EdittableAMParAmor_Granica_Mies;
        /// <summary>
        /// WspPodwSpec, MaxWspPodw and MinWspPowd each take 0 to 99.99 with two decimal places and
        /// are written back as decimal.
        /// </summary>
        public NumberEditor EdittableAMParAmor_WspPodwSpec;
        public NumberEditor EdittableAMParAmor_MaxWspPodw;
        public NumberEditor EdittableAMParAmor_MinWspPowd;
        public TextEditor EdittableAMParAmor_AutodoFK;
        public TextEditor EdittableAMParAmor_AutoPrzerz;
        /// <summary>
        /// Data_BO and Data_BZ are the last two date editors, at x=2345 and x=2432, each 78 pixels
        /// wide like the other date editors.
        /// </summary>
        public DateEditor EdittableAMParAmor_Data_BO;
        public DateEditor EdittableAMParAmor_Data_BZ;
        /// <summary>
        /// Nazwa, DomSez, MaxNrInw and System_Wersja have multi-character masks and wider boxes
        /// (145, 89, 85 and 215 pixels) than the 12-pixel single-character text editors.
        /// </summary>
        public TextEditor EdittableAMParAmor_Nazwa;
        public TextEditor EdittableAMParAmor_DomSez;
        public TextEditor EdittableAMParAmor_MaxNrInw;
        public TextEditor EdittableAMParAmor_System_Wersja;
        /// <summary>
        /// Last editor, at tab index 39 and x=3094; the row's 3148-pixel width leaves space to its
        /// right.
        /// </summary>
        public TextEditor EdittableAMParAmor_DSP;
        
        /// <summary>
        /// Full-width strip 2 pixels high placed at y=-1, so one of its two pixel lines lies above
        /// the row. Like every border label, it starts as Fixed3D.
        /// </summary>
        private Label borderLabelTop;
        /// <summary>
        /// Matching strip at y=19; with the row 20 pixels high, it covers the last pixel line and
        /// one beyond it.
        /// </summary>
        private Label borderLabelBottom;
        /// <summary>
        /// Vertical 2 by 20 separators run from borderLabel79 at x=0 to borderLabel117 at x=3089,
        /// one at each column's left edge. Each editor starts a few pixels right of its separator,
        /// for example the separator at 72 and then ROK at 78.
        /// </summary>
        private Label borderLabel79;
        private Label borderLabel80;
        private Label borderLabel81;
        private Label borderLabel82;
        private Label borderLabel83;
        private Label borderLabel84;
        private Label borderLabel85;
        private Label borderLabel86;
        private Label borderLabel87;
        private Label borderLabel88;
        private Label borderLabel89;
        private Label borderLabel90;
        private Label borderLabel91;
        private Label borderLabel92;
        private Label borderLabel93;
        private Label borderLabel94;
        private Label borderLabel95;
        private Label borderLabel96;
        private Label borderLabel97;
        private Label borderLabel98;
        private Label borderLabel99;
        private Label borderLabel100;
        private Label borderLabel101;
        private Label borderLabel102;
        private Label borderLabel103;
        private Label borderLabel104;
        private Label borderLabel105;
        private Label borderLabel106;
        private Label borderLabel107;
        private Label borderLabel108;
        private Label borderLabel109;
        private Label borderLabel110;
        private Label borderLabel111;
        private Label borderLabel112;
        private Label borderLabel113;
        private Label borderLabel114;
        private Label borderLabel115;
        private Label borderLabel116;
        /// <summary>
        /// Separator before DSP, the last column; no separator is placed at the row's right edge.
        /// </summary>
        private Label borderLabel117;

        /// <summary>
        /// Only builds the controls; Table and RowNumber must still be assigned before the row
        /// receives focus or data.
        /// </summary>
        public Browse_ParAmor_NOWYTableRow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler and InitializeData reach data through this property, so it must be
        /// non-null before the row is entered or initialised.
        /// </summary>
        public virtual  Browse_ParAmor_NOWYTable Table
        {
            get
            {
                return parentTable;
            }
            set
            {
                parentTable = value;
            }
        }

        /// <summary>
        /// Shortcut to the task that owns the table. It is evaluated on every use, so it follows
        /// any later change of Table. It supplies executionControl, ContainsFocus and the
        /// tableAMParAmor that the Validated handlers write to.
        /// </summary>
        private Browse_ParAmor_NOWY parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }

        /// <summary>
        /// Runs when focus enters any part of the row. The table initialises the task record for
        /// RowNumber only while its dbInit flag is false and the task already contains focus.
        /// Entering a row while focus is outside the task, or once dbInit is true, does nothing
        /// here.
        /// </summary>
        private  void Browse_ParAmor_NOWYTableRow_Enter(object sender, System.EventArgs e)
        {
            if (!Table.dbInit && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private  void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }

        /// <summary>
        /// Binds the row to a record: Table.DataInitialize decides whether it can position on that
        /// row number. On true, each editor takes its ReadOnly state from select mode and its value
        /// from Table.tableAMParAmor, and the row is shown. On false, the row is hidden.
        /// </summary>
        public virtual  void InitializeData(int RowNumber)
        {
            // The parameter is passed here, not the RowNumber field, which keeps its previous
            // value.
            if (Table.DataInitialize(RowNumber))
            {
                // The ReadOnly and value pairs repeat for all 39 editors in tab order. With
                // IsSelectMode true, every editor becomes read-only, so the Validated guards skip
                // write-back. With it false, all of them become editable, overriding the
                // designer's ReadOnly = true.
                EdittableAMParAmor_Okres_obrot.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Numeric columns are read as decimal and passed to the editor as is, even those
                // later written back through a long cast.
                decimal okresObrot = Table.tableAMParAmor.Okres_obrot;
                EdittableAMParAmor_Okres_obrot.SetValueIfDifferent(okresObrot);
                EdittableAMParAmor_ROK.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal rok = Table.tableAMParAmor.ROK;
                EdittableAMParAmor_ROK.SetValueIfDifferent(rok);
                EdittableAMParAmor_MIES.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal mies = Table.tableAMParAmor.MIES;
                EdittableAMParAmor_MIES.SetValueIfDifferent(mies);
                EdittableAMParAmor_DlugNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal dlugNrInw = Table.tableAMParAmor.DlugNrInw;
                EdittableAMParAmor_DlugNrInw.SetValueIfDifferent(dlugNrInw);
                EdittableAMParAmor_NumNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                // NumNrInw is read through its string form, and the same _String property receives
                // the edited text on Validated.
                string numNrInw = Table.tableAMParAmor.NumNrInw_String;
                EdittableAMParAmor_NumNrInw.SetTextIfDifferent(numNrInw);
                EdittableAMParAmor_WzorNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                // WzorNrInw has no _String variant; the plain property serves for both read and
                // write.
                string wzorNrInw = Table.tableAMParAmor.WzorNrInw;
                EdittableAMParAmor_WzorNrInw.SetTextIfDifferent(wzorNrInw);
                EdittableAMParAmor_KRSTwNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                string krsTwNrInw = Table.tableAMParAmor.KRSTwNrInw_String;
                EdittableAMParAmor_KRSTwNrInw.SetTextIfDifferent(krsTwNrInw);
                EdittableAMParAmor_NrInwUniq.ReadOnly = parentTask.executionControl.IsSelectMode;
                string nrInwUniq = Table.tableAMParAmor.NrInwUniq_String;
                EdittableAMParAmor_NrInwUniq.SetTextIfDifferent(nrInwUniq);
                EdittableAMParAmor_LiczAM.ReadOnly = parentTask.executionControl.IsSelectMode;
                string liczAM = Table.tableAMParAmor.LiczAM_String;
                EdittableAMParAmor_LiczAM.SetTextIfDifferent(liczAM);
                EdittableAMParAmor_RachBilPod.ReadOnly = parentTask.executionControl.IsSelectMode;
                string rachBilPod = Table.tableAMParAmor.RachBilPod_String;
                EdittableAMParAmor_RachBilPod.SetTextIfDifferent(rachBilPod);
                EdittableAMParAmor_WNP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string wnp = Table.tableAMParAmor.WNP_String;
                EdittableAMParAmor_WNP.SetTextIfDifferent(wnp);
                EdittableAMParAmor_Sezon.ReadOnly = parentTask.executionControl.IsSelectMode;
                string sezon = Table.tableAMParAmor.Sezon_String;
                EdittableAMParAmor_Sezon.SetTextIfDifferent(sezon);
                EdittableAMParAmor_MetodaDeg.ReadOnly = parentTask.executionControl.IsSelectMode;
                string metodaDeg = Table.tableAMParAmor.MetodaDeg_String;
                EdittableAMParAmor_MetodaDeg.SetTextIfDifferent(metodaDeg);
                EdittableAMParAmor_MetodaInd.ReadOnly = parentTask.executionControl.IsSelectMode;
                string metodaInd = Table.tableAMParAmor.MetodaInd_String;
                EdittableAMParAmor_MetodaInd.SetTextIfDifferent(metodaInd);
                EdittableAMParAmor_KontrahFK.ReadOnly = parentTask.executionControl.IsSelectMode;
                string kontrahFK = Table.tableAMParAmor.KontrahFK_String;
                EdittableAMParAmor_KontrahFK.SetTextIfDifferent(kontrahFK);
                EdittableAMParAmor_RDAKTH.ReadOnly = parentTask.executionControl.IsSelectMode;
                // RDAKTH, ROAKTH and RPAKTH are likewise read and written through plain string
                // properties.
                string rdakth = Table.tableAMParAmor.RDAKTH;
                EdittableAMParAmor_RDAKTH.SetTextIfDifferent(rdakth);
                EdittableAMParAmor_ROAKTH.ReadOnly = parentTask.executionControl.IsSelectMode;
                string roakth = Table.tableAMParAmor.ROAKTH;
                EdittableAMParAmor_ROAKTH.SetTextIfDifferent(roakth);
                EdittableAMParAmor_RPAKTH.ReadOnly = parentTask.executionControl.IsSelectMode;
                string rpakth = Table.tableAMParAmor.RPAKTH;
                EdittableAMParAmor_RPAKTH.SetTextIfDifferent(rpakth);
                EdittableAMParAmor_LpDz.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal lpDz = Table.tableAMParAmor.LpDz;
                EdittableAMParAmor_LpDz.SetValueIfDifferent(lpDz);
                EdittableAMParAmor_WprowBO.ReadOnly = parentTask.executionControl.IsSelectMode;
                string wprowBO = Table.tableAMParAmor.WprowBO_String;
                EdittableAMParAmor_WprowBO.SetTextIfDifferent(wprowBO);
                EdittableAMParAmor_DzInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Date columns flow into DateEditor as DateTime, and the matching Validated
                // handlers assign Value back without conversion.
                DateTime dzInw = Table.tableAMParAmor.DzInw;
                EdittableAMParAmor_DzInw.SetValueIfDifferent(dzInw);
                EdittableAMParAmor_DzPrzec.ReadOnly = parentTask.executionControl.IsSelectMode;
                string dzPrzec = Table.tableAMParAmor.DzPrzec_String;
                EdittableAMParAmor_DzPrzec.SetTextIfDifferent(dzPrzec);
                EdittableAMParAmor_Dz1.ReadOnly = parentTask.executionControl.IsSelectMode;
                DateTime dz1 = Table.tableAMParAmor.Dz1;
                EdittableAMParAmor_Dz1.SetValueIfDifferent(dz1);
                EdittableAMParAmor_Dz2.ReadOnly = parentTask.executionControl.IsSelectMode;
                DateTime dz2 = Table.tableAMParAmor.Dz2;
                EdittableAMParAmor_Dz2.SetValueIfDifferent(dz2);
                EdittableAMParAmor_Dz3.ReadOnly = parentTask.executionControl.IsSelectMode;
                DateTime dz3 = Table.tableAMParAmor.Dz3;
                EdittableAMParAmor_Dz3.SetValueIfDifferent(dz3);
                EdittableAMParAmor_Granica_WP.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Granica_WP and the three columns after Granica_Mies carry two decimal places,
                // which this decimal read preserves.
                decimal granicaWP = Table.tableAMParAmor.Granica_WP;
                EdittableAMParAmor_Granica_WP.SetValueIfDifferent(granicaWP);
                EdittableAMParAmor_Granica_Mies.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal granicaMies = Table.tableAMParAmor.Granica_Mies;
                EdittableAMParAmor_Granica_Mies.SetValueIfDifferent(granicaMies);
                EdittableAMParAmor_WspPodwSpec.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal wspPodwSpec = Table.tableAMParAmor.WspPodwSpec;
                EdittableAMParAmor_WspPodwSpec.SetValueIfDifferent(wspPodwSpec);
                EdittableAMParAmor_MaxWspPodw.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal maxWspPodw = Table.tableAMParAmor.MaxWspPodw;
                EdittableAMParAmor_MaxWspPodw.SetValueIfDifferent(maxWspPodw);
                EdittableAMParAmor_MinWspPowd.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal minWspPowd = Table.tableAMParAmor.MinWspPowd;
                EdittableAMParAmor_MinWspPowd.SetValueIfDifferent(minWspPowd);
                EdittableAMParAmor_AutodoFK.ReadOnly = parentTask.executionControl.IsSelectMode;
                string autodoFK = Table.tableAMParAmor.AutodoFK_String;
                EdittableAMParAmor_AutodoFK.SetTextIfDifferent(autodoFK);
                EdittableAMParAmor_AutoPrzerz.ReadOnly = parentTask.executionControl.IsSelectMode;
                string autoPrzerz = Table.tableAMParAmor.AutoPrzerz_String;
                EdittableAMParAmor_AutoPrzerz.SetTextIfDifferent(autoPrzerz);
                EdittableAMParAmor_Data_BO.ReadOnly = parentTask.executionControl.IsSelectMode;
                DateTime dataBO = Table.tableAMParAmor.Data_BO;
                EdittableAMParAmor_Data_BO.SetValueIfDifferent(dataBO);
                EdittableAMParAmor_Data_BZ.ReadOnly = parentTask.executionControl.IsSelectMode;
                DateTime dataBZ = Table.tableAMParAmor.Data_BZ;
                EdittableAMParAmor_Data_BZ.SetValueIfDifferent(dataBZ);
                EdittableAMParAmor_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
                // From Nazwa to System_Wersja the text columns use plain properties; DSP, the last
                // column, goes back to a _String property.
                string nazwa = Table.tableAMParAmor.Nazwa;
                EdittableAMParAmor_Nazwa.SetTextIfDifferent(nazwa);
                EdittableAMParAmor_DomSez.ReadOnly = parentTask.executionControl.IsSelectMode;
                string domSez = Table.tableAMParAmor.DomSez;
                EdittableAMParAmor_DomSez.SetTextIfDifferent(domSez);
                EdittableAMParAmor_MaxNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                string maxNrInw = Table.tableAMParAmor.MaxNrInw;
                EdittableAMParAmor_MaxNrInw.SetTextIfDifferent(maxNrInw);
                EdittableAMParAmor_System_Wersja.ReadOnly = parentTask.executionControl.IsSelectMode;
                string systemWersja = Table.tableAMParAmor.System_Wersja;
                EdittableAMParAmor_System_Wersja.SetTextIfDifferent(systemWersja);
                EdittableAMParAmor_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string dsp = Table.tableAMParAmor.DSP_String;
                EdittableAMParAmor_DSP.SetTextIfDifferent(dsp);
                // Set only after all editors are filled, so a row hidden by an earlier false
                // result reappears already holding the new values.
                this.Visible = true;
            }
            else
            {
                // The editors keep the values and ReadOnly state from the last successful call;
                // only visibility changes.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Marks this row as current or not by switching all 41 border labels between FixedSingle
        /// when selected and Fixed3D when not. Selecting also shows and focuses the row, but only
        /// while the task already contains focus. Selecting while focus is elsewhere changes only
        /// the borders.
        /// </summary>
        public virtual  void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    // Made visible before Runtime.Focus is called, since a hidden control cannot
                    // take focus in WinForms.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // The border styles are set whether or not focus moved, so the selection marker
                // follows the table even while the task is inactive.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel79.BorderStyle = BorderStyle.FixedSingle;
                borderLabel80.BorderStyle = BorderStyle.FixedSingle;
                borderLabel81.BorderStyle = BorderStyle.FixedSingle;
                borderLabel82.BorderStyle = BorderStyle.FixedSingle;
                borderLabel83.BorderStyle = BorderStyle.FixedSingle;
                borderLabel84.BorderStyle = BorderStyle.FixedSingle;
                borderLabel85.BorderStyle = BorderStyle.FixedSingle;
                borderLabel86.BorderStyle = BorderStyle.FixedSingle;
                borderLabel87.BorderStyle = BorderStyle.FixedSingle;
                borderLabel88.BorderStyle = BorderStyle.FixedSingle;
                borderLabel89.BorderStyle = BorderStyle.FixedSingle;
                borderLabel90.BorderStyle = BorderStyle.FixedSingle;
                borderLabel91.BorderStyle = BorderStyle.FixedSingle;
                borderLabel92.BorderStyle = BorderStyle.FixedSingle;
                borderLabel93.BorderStyle = BorderStyle.FixedSingle;
                borderLabel94.BorderStyle = BorderStyle.FixedSingle;
                borderLabel95.BorderStyle = BorderStyle.FixedSingle;
                borderLabel96.BorderStyle = BorderStyle.FixedSingle;
                borderLabel97.BorderStyle = BorderStyle.FixedSingle;
                borderLabel98.BorderStyle = BorderStyle.FixedSingle;
                borderLabel99.BorderStyle = BorderStyle.FixedSingle;
                borderLabel100.BorderStyle = BorderStyle.FixedSingle;
                borderLabel101.BorderStyle = BorderStyle.FixedSingle;
                borderLabel102.BorderStyle = BorderStyle.FixedSingle;
                borderLabel103.BorderStyle = BorderStyle.FixedSingle;
                borderLabel104.BorderStyle = BorderStyle.FixedSingle;
                borderLabel105.BorderStyle = BorderStyle.FixedSingle;
                borderLabel106.BorderStyle = BorderStyle.FixedSingle;
                borderLabel107.BorderStyle = BorderStyle.FixedSingle;
                borderLabel108.BorderStyle = BorderStyle.FixedSingle;
                borderLabel109.BorderStyle = BorderStyle.FixedSingle;
                borderLabel110.BorderStyle = BorderStyle.FixedSingle;
                borderLabel111.BorderStyle = BorderStyle.FixedSingle;
                borderLabel112.BorderStyle = BorderStyle.FixedSingle;
                borderLabel113.BorderStyle = BorderStyle.FixedSingle;
                borderLabel114.BorderStyle = BorderStyle.FixedSingle;
                borderLabel115.BorderStyle = BorderStyle.FixedSingle;
                borderLabel116.BorderStyle = BorderStyle.FixedSingle;
                borderLabel117.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                // Fixed3D is the style InitializeComponent gives every border label, so
                // deselecting restores the row's initial look.
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel79.BorderStyle = BorderStyle.Fixed3D;
                borderLabel80.BorderStyle = BorderStyle.Fixed3D;
                borderLabel81.BorderStyle = BorderStyle.Fixed3D;
                borderLabel82.BorderStyle = BorderStyle.Fixed3D;
                borderLabel83.BorderStyle = BorderStyle.Fixed3D;
                borderLabel84.BorderStyle = BorderStyle.Fixed3D;
                borderLabel85.BorderStyle = BorderStyle.Fixed3D;
                borderLabel86.BorderStyle = BorderStyle.Fixed3D;
                borderLabel87.BorderStyle = BorderStyle.Fixed3D;
                borderLabel88.BorderStyle = BorderStyle.Fixed3D;
                borderLabel89.BorderStyle = BorderStyle.Fixed3D;
                borderLabel90.BorderStyle = BorderStyle.Fixed3D;
                borderLabel91.BorderStyle = BorderStyle.Fixed3D;
                borderLabel92.BorderStyle = BorderStyle.Fixed3D;
                borderLabel93.BorderStyle = BorderStyle.Fixed3D;
                borderLabel94.BorderStyle = BorderStyle.Fixed3D;
                borderLabel95.BorderStyle = BorderStyle.Fixed3D;
                borderLabel96.BorderStyle = BorderStyle.Fixed3D;
                borderLabel97.BorderStyle = BorderStyle.Fixed3D;
                borderLabel98.BorderStyle = BorderStyle.Fixed3D;
                borderLabel99.BorderStyle = BorderStyle.Fixed3D;
                borderLabel100.BorderStyle = BorderStyle.Fixed3D;
                borderLabel101.BorderStyle = BorderStyle.Fixed3D;
                borderLabel102.BorderStyle = BorderStyle.Fixed3D;
                borderLabel103.BorderStyle = BorderStyle.Fixed3D;
                borderLabel104.BorderStyle = BorderStyle.Fixed3D;
                borderLabel105.BorderStyle = BorderStyle.Fixed3D;
                borderLabel106.BorderStyle = BorderStyle.Fixed3D;
                borderLabel107.BorderStyle = BorderStyle.Fixed3D;
                borderLabel108.BorderStyle = BorderStyle.Fixed3D;
                borderLabel109.BorderStyle = BorderStyle.Fixed3D;
                borderLabel110.BorderStyle = BorderStyle.Fixed3D;
                borderLabel111.BorderStyle = BorderStyle.Fixed3D;
                borderLabel112.BorderStyle = BorderStyle.Fixed3D;
                borderLabel113.BorderStyle = BorderStyle.Fixed3D;
                borderLabel114.BorderStyle = BorderStyle.Fixed3D;
                borderLabel115.BorderStyle = BorderStyle.Fixed3D;
                borderLabel116.BorderStyle = BorderStyle.Fixed3D;
                borderLabel117.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Focus bookkeeping shared by every editor. It records the entered editor as
        /// executionControl.CurrentControl, then passes an empty message to the main status handler
        /// if HasControlChanged returns true. The cast of sender holds because InitializeComponent
        /// attaches this handler only to editors.
        /// </summary>
        private  void EdittableAMParAmor_Okres_obrot_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Validated runs when focus leaves an editor whose validation succeeded. Write-back
        /// happens only when binding is on and the editor is enabled, not read-only and changed by
        /// the user. ExecuteFlow runs either way, so flow logic still fires when tabbing through a
        /// read-only row in select mode.
        /// </summary>
        private  void EdittableAMParAmor_Okres_obrot_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Okres_obrot.Enabled && !EdittableAMParAmor_Okres_obrot.ReadOnly && EdittableAMParAmor_Okres_obrot.IsUserModified)
            {
                // A decimal to long cast truncates toward zero and throws OverflowException beyond
                // the long range. With a range of 0 to 9999 and no decimal places, a value such as
                // 2024 is stored exactly.
                parentTask.tableAMParAmor.Okres_obrot = (long)EdittableAMParAmor_Okres_obrot.Value;
            }
            // PreviousControl and CurrentControl are set before ExecuteFlow, so that call runs
            // with executionControl already pointing from this editor to the row's ActiveControl
            // as WinForms reports it at this moment.
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Okres_obrot;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 2, at x=78; same focus bookkeeping as the Okres_obrot Enter handler.
        /// </summary>
        private  void EdittableAMParAmor_ROK_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Stores the 0 to 9999 value as long, under the same four-part guard, then passes the move
        /// to ExecuteFlow.
        /// </summary>
        private  void EdittableAMParAmor_ROK_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_ROK.Enabled && !EdittableAMParAmor_ROK.ReadOnly && EdittableAMParAmor_ROK.IsUserModified)
            {
                parentTask.tableAMParAmor.ROK = (long)EdittableAMParAmor_ROK.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_ROK;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 3, at x=120; records MIES as the current control.
        /// </summary>
        private  void EdittableAMParAmor_MIES_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Range 0 to 99 with no fraction, so the long cast stores the value exactly, for example
        /// 12 stays 12.
        /// </summary>
        private  void EdittableAMParAmor_MIES_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MIES.Enabled && !EdittableAMParAmor_MIES.ReadOnly && EdittableAMParAmor_MIES.IsUserModified)
            {
                parentTask.tableAMParAmor.MIES = (long)EdittableAMParAmor_MIES.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MIES;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 4, at x=161, last of the four leading numeric columns.
        /// </summary>
        private  void EdittableAMParAmor_DlugNrInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same guarded long write-back as MIES, with the same 0 to 99 range.
        /// </summary>
        private  void EdittableAMParAmor_DlugNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_DlugNrInw.Enabled && !EdittableAMParAmor_DlugNrInw.ReadOnly && EdittableAMParAmor_DlugNrInw.IsUserModified)
            {
                parentTask.tableAMParAmor.DlugNrInw = (long)EdittableAMParAmor_DlugNrInw.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_DlugNrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 5, at x=226, first text column.
        /// </summary>
        private  void EdittableAMParAmor_NumNrInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Text editors write Text as is; here it goes to NumNrInw_String, the property
        /// InitializeData reads from.
        /// </summary>
        private  void EdittableAMParAmor_NumNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_NumNrInw.Enabled && !EdittableAMParAmor_NumNrInw.ReadOnly && EdittableAMParAmor_NumNrInw.IsUserModified)
            {
                parentTask.tableAMParAmor.NumNrInw_String = EdittableAMParAmor_NumNrInw.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_NumNrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 6, at x=291, the wide 245-pixel column.
        /// </summary>
        private  void EdittableAMParAmor_WzorNrInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes to the plain WzorNrInw property, which has no _String variant in either
        /// direction.
        /// </summary>
        private  void EdittableAMParAmor_WzorNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_WzorNrInw.Enabled && !EdittableAMParAmor_WzorNrInw.ReadOnly && EdittableAMParAmor_WzorNrInw.IsUserModified)
            {
                parentTask.tableAMParAmor.WzorNrInw = EdittableAMParAmor_WzorNrInw.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_WzorNrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 7, at x=546, just past the separator at 541.
        /// </summary>
        private  void EdittableAMParAmor_KRSTwNrInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through KRSTwNrInw_String; ExecuteFlow still runs if the guard rejects the write.
        /// </summary>
        private  void EdittableAMParAmor_KRSTwNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_KRSTwNrInw.Enabled && !EdittableAMParAmor_KRSTwNrInw.ReadOnly && EdittableAMParAmor_KRSTwNrInw.IsUserModified)
            {
                parentTask.tableAMParAmor.KRSTwNrInw_String = EdittableAMParAmor_KRSTwNrInw.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_KRSTwNrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 8, at x=626.
        /// </summary>
        private  void EdittableAMParAmor_NrInwUniq_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through NrInwUniq_String when the user changed an editable, enabled box.
        /// </summary>
        private  void EdittableAMParAmor_NrInwUniq_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_NrInwUniq.Enabled && !EdittableAMParAmor_NrInwUniq.ReadOnly && EdittableAMParAmor_NrInwUniq.IsUserModified)
            {
                parentTask.tableAMParAmor.NrInwUniq_String = EdittableAMParAmor_NrInwUniq.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_NrInwUniq;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 9, at x=691.
        /// </summary>
        private  void EdittableAMParAmor_LiczAM_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through LiczAM_String, then records LiczAM as PreviousControl before the flow
        /// call.
        /// </summary>
        private  void EdittableAMParAmor_LiczAM_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_LiczAM.Enabled && !EdittableAMParAmor_LiczAM.ReadOnly && EdittableAMParAmor_LiczAM.IsUserModified)
            {
                parentTask.tableAMParAmor.LiczAM_String = EdittableAMParAmor_LiczAM.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_LiczAM;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 10, at x=741.
        /// </summary>
        private  void EdittableAMParAmor_RachBilPod_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through RachBilPod_String under the binding, enabled, read-only and user-modified
        /// checks.
        /// </summary>
        private  void EdittableAMParAmor_RachBilPod_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_RachBilPod.Enabled && !EdittableAMParAmor_RachBilPod.ReadOnly && EdittableAMParAmor_RachBilPod.IsUserModified)
            {
                parentTask.tableAMParAmor.RachBilPod_String = EdittableAMParAmor_RachBilPod.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_RachBilPod;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 11, at x=812.
        /// </summary>
        private  void EdittableAMParAmor_WNP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through WNP_String; in select mode ReadOnly is true and only the flow call
        /// happens.
        /// </summary>
        private  void EdittableAMParAmor_WNP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_WNP.Enabled && !EdittableAMParAmor_WNP.ReadOnly && EdittableAMParAmor_WNP.IsUserModified)
            {
                parentTask.tableAMParAmor.WNP_String = EdittableAMParAmor_WNP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_WNP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 12, at x=854.
        /// </summary>
        private  void EdittableAMParAmor_Sezon_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through Sezon_String, matching the property InitializeData reads.
        /// </summary>
        private  void EdittableAMParAmor_Sezon_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Sezon.Enabled && !EdittableAMParAmor_Sezon.ReadOnly && EdittableAMParAmor_Sezon.IsUserModified)
            {
                parentTask.tableAMParAmor.Sezon_String = EdittableAMParAmor_Sezon.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Sezon;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 13, at x=899.
        /// </summary>
        private  void EdittableAMParAmor_MetodaDeg_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through MetodaDeg_String, then hands the focus move to ExecuteFlow.
        /// </summary>
        private  void EdittableAMParAmor_MetodaDeg_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MetodaDeg.Enabled && !EdittableAMParAmor_MetodaDeg.ReadOnly && EdittableAMParAmor_MetodaDeg.IsUserModified)
            {
                parentTask.tableAMParAmor.MetodaDeg_String = EdittableAMParAmor_MetodaDeg.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MetodaDeg;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 14, at x=970.
        /// </summary>
        private  void EdittableAMParAmor_MetodaInd_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through MetodaInd_String; an untouched box, with IsUserModified false, leaves the
        /// table value alone.
        /// </summary>
        private  void EdittableAMParAmor_MetodaInd_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MetodaInd.Enabled && !EdittableAMParAmor_MetodaInd.ReadOnly && EdittableAMParAmor_MetodaInd.IsUserModified)
            {
                parentTask.tableAMParAmor.MetodaInd_String = EdittableAMParAmor_MetodaInd.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MetodaInd;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 15, at x=1036.
        /// </summary>
        private  void EdittableAMParAmor_KontrahFK_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through KontrahFK_String under the same guard as the other text columns.
        /// </summary>
        private  void EdittableAMParAmor_KontrahFK_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_KontrahFK.Enabled && !EdittableAMParAmor_KontrahFK.ReadOnly && EdittableAMParAmor_KontrahFK.IsUserModified)
            {
                parentTask.tableAMParAmor.KontrahFK_String = EdittableAMParAmor_KontrahFK.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_KontrahFK;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 16, at x=1101, first of the three "U"-masked columns.
        /// </summary>
        private  void EdittableAMParAmor_RDAKTH_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain RDAKTH property.
        /// </summary>
        private  void EdittableAMParAmor_RDAKTH_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_RDAKTH.Enabled && !EdittableAMParAmor_RDAKTH.ReadOnly && EdittableAMParAmor_RDAKTH.IsUserModified)
            {
                parentTask.tableAMParAmor.RDAKTH = EdittableAMParAmor_RDAKTH.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_RDAKTH;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 17, at x=1161.
        /// </summary>
        private  void EdittableAMParAmor_ROAKTH_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain ROAKTH property, then runs the flow.
        /// </summary>
        private  void EdittableAMParAmor_ROAKTH_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_ROAKTH.Enabled && !EdittableAMParAmor_ROAKTH.ReadOnly && EdittableAMParAmor_ROAKTH.IsUserModified)
            {
                parentTask.tableAMParAmor.ROAKTH = EdittableAMParAmor_ROAKTH.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_ROAKTH;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 18, at x=1221, last of the "U"-masked trio.
        /// </summary>
        private  void EdittableAMParAmor_RPAKTH_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain RPAKTH property.
        /// </summary>
        private  void EdittableAMParAmor_RPAKTH_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_RPAKTH.Enabled && !EdittableAMParAmor_RPAKTH.ReadOnly && EdittableAMParAmor_RPAKTH.IsUserModified)
            {
                parentTask.tableAMParAmor.RPAKTH = EdittableAMParAmor_RPAKTH.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_RPAKTH;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 19, at x=1280, the 54-pixel numeric column.
        /// </summary>
        private  void EdittableAMParAmor_LpDz_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Range 0 to 9999999 with no decimal places; the long cast keeps, for example, 1234567
        /// intact.
        /// </summary>
        private  void EdittableAMParAmor_LpDz_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_LpDz.Enabled && !EdittableAMParAmor_LpDz.ReadOnly && EdittableAMParAmor_LpDz.IsUserModified)
            {
                parentTask.tableAMParAmor.LpDz = (long)EdittableAMParAmor_LpDz.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_LpDz;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 20, at x=1344.
        /// </summary>
        private  void EdittableAMParAmor_WprowBO_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through WprowBO_String before recording WprowBO as PreviousControl.
        /// </summary>
        private  void EdittableAMParAmor_WprowBO_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_WprowBO.Enabled && !EdittableAMParAmor_WprowBO.ReadOnly && EdittableAMParAmor_WprowBO.IsUserModified)
            {
                parentTask.tableAMParAmor.WprowBO_String = EdittableAMParAmor_WprowBO.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_WprowBO;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 21, at x=1408, first date column.
        /// </summary>
        private  void EdittableAMParAmor_DzInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the DateEditor Value straight to DzInw, with no cast, unlike the numeric
        /// columns.
        /// </summary>
        private  void EdittableAMParAmor_DzInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_DzInw.Enabled && !EdittableAMParAmor_DzInw.ReadOnly && EdittableAMParAmor_DzInw.IsUserModified)
            {
                parentTask.tableAMParAmor.DzInw = EdittableAMParAmor_DzInw.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_DzInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 22, at x=1495, a text column between date columns.
        /// </summary>
        private  void EdittableAMParAmor_DzPrzec_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes text through DzPrzec_String, even though its neighbours carry DateTime.
        /// </summary>
        private  void EdittableAMParAmor_DzPrzec_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_DzPrzec.Enabled && !EdittableAMParAmor_DzPrzec.ReadOnly && EdittableAMParAmor_DzPrzec.IsUserModified)
            {
                parentTask.tableAMParAmor.DzPrzec_String = EdittableAMParAmor_DzPrzec.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_DzPrzec;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 23, at x=1550.
        /// </summary>
        private  void EdittableAMParAmor_Dz1_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the Dz1 DateTime directly under the usual guard.
        /// </summary>
        private  void EdittableAMParAmor_Dz1_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Dz1.Enabled && !EdittableAMParAmor_Dz1.ReadOnly && EdittableAMParAmor_Dz1.IsUserModified)
            {
                parentTask.tableAMParAmor.Dz1 = EdittableAMParAmor_Dz1.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Dz1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 24, at x=1638.
        /// </summary>
        private  void EdittableAMParAmor_Dz2_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the Dz2 DateTime directly, then runs ExecuteFlow.
        /// </summary>
        private  void EdittableAMParAmor_Dz2_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Dz2.Enabled && !EdittableAMParAmor_Dz2.ReadOnly && EdittableAMParAmor_Dz2.IsUserModified)
            {
                parentTask.tableAMParAmor.Dz2 = EdittableAMParAmor_Dz2.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Dz2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 25, at x=1725, last of the Dz1 to Dz3 group.
        /// </summary>
        private  void EdittableAMParAmor_Dz3_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the Dz3 DateTime directly.
        /// </summary>
        private  void EdittableAMParAmor_Dz3_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Dz3.Enabled && !EdittableAMParAmor_Dz3.ReadOnly && EdittableAMParAmor_Dz3.IsUserModified)
            {
                parentTask.tableAMParAmor.Dz3 = EdittableAMParAmor_Dz3.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Dz3;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 26, at x=1812, first two-decimal column.
        /// </summary>
        private  void EdittableAMParAmor_Granica_WP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Keeps decimal precision: no long cast, so two decimal places reach Granica_WP intact.
        /// </summary>
        private  void EdittableAMParAmor_Granica_WP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Granica_WP.Enabled && !EdittableAMParAmor_Granica_WP.ReadOnly && EdittableAMParAmor_Granica_WP.IsUserModified)
            {
                // For example, 12345.67 is stored as 12345.67, where the cast used for
                // Granica_Mies would give 12345.
                parentTask.tableAMParAmor.Granica_WP = EdittableAMParAmor_Granica_WP.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Granica_WP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 27, at x=1885.
        /// </summary>
        private  void EdittableAMParAmor_Granica_Mies_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Range 0 to 999 with no decimal places; a long cast follows, as for the other
        /// whole-number columns.
        /// </summary>
        private  void EdittableAMParAmor_Granica_Mies_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Granica_Mies.Enabled && !EdittableAMParAmor_Granica_Mies.ReadOnly && EdittableAMParAmor_Granica_Mies.IsUserModified)
            {
                parentTask.tableAMParAmor.Granica_Mies = (long)EdittableAMParAmor_Granica_Mies.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Granica_Mies;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 28, at x=1962.
        /// </summary>
        private  void EdittableAMParAmor_WspPodwSpec_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Two decimal places, 0 to 99.99, assigned as decimal; 1.25 stays 1.25.
        /// </summary>
        private  void EdittableAMParAmor_WspPodwSpec_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_WspPodwSpec.Enabled && !EdittableAMParAmor_WspPodwSpec.ReadOnly && EdittableAMParAmor_WspPodwSpec.IsUserModified)
            {
                parentTask.tableAMParAmor.WspPodwSpec = EdittableAMParAmor_WspPodwSpec.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_WspPodwSpec;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 29, at x=2051.
        /// </summary>
        private  void EdittableAMParAmor_MaxWspPodw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same decimal write-back as WspPodwSpec, within 0 to 99.99.
        /// </summary>
        private  void EdittableAMParAmor_MaxWspPodw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MaxWspPodw.Enabled && !EdittableAMParAmor_MaxWspPodw.ReadOnly && EdittableAMParAmor_MaxWspPodw.IsUserModified)
            {
                parentTask.tableAMParAmor.MaxWspPodw = EdittableAMParAmor_MaxWspPodw.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MaxWspPodw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 30, at x=2135.
        /// </summary>
        private  void EdittableAMParAmor_MinWspPowd_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same decimal write-back, to MinWspPowd, within 0 to 99.99.
        /// </summary>
        private  void EdittableAMParAmor_MinWspPowd_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MinWspPowd.Enabled && !EdittableAMParAmor_MinWspPowd.ReadOnly && EdittableAMParAmor_MinWspPowd.IsUserModified)
            {
                parentTask.tableAMParAmor.MinWspPowd = EdittableAMParAmor_MinWspPowd.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MinWspPowd;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 31, at x=2216.
        /// </summary>
        private  void EdittableAMParAmor_AutodoFK_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through AutodoFK_String under the standard guard.
        /// </summary>
        private  void EdittableAMParAmor_AutodoFK_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_AutodoFK.Enabled && !EdittableAMParAmor_AutodoFK.ReadOnly && EdittableAMParAmor_AutodoFK.IsUserModified)
            {
                parentTask.tableAMParAmor.AutodoFK_String = EdittableAMParAmor_AutodoFK.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_AutodoFK;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 32, at x=2279.
        /// </summary>
        private  void EdittableAMParAmor_AutoPrzerz_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through AutoPrzerz_String, then passes the move to ExecuteFlow.
        /// </summary>
        private  void EdittableAMParAmor_AutoPrzerz_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_AutoPrzerz.Enabled && !EdittableAMParAmor_AutoPrzerz.ReadOnly && EdittableAMParAmor_AutoPrzerz.IsUserModified)
            {
                parentTask.tableAMParAmor.AutoPrzerz_String = EdittableAMParAmor_AutoPrzerz.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_AutoPrzerz;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 33, at x=2345.
        /// </summary>
        private  void EdittableAMParAmor_Data_BO_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the Data_BO DateTime directly.
        /// </summary>
        private  void EdittableAMParAmor_Data_BO_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Data_BO.Enabled && !EdittableAMParAmor_Data_BO.ReadOnly && EdittableAMParAmor_Data_BO.IsUserModified)
            {
                parentTask.tableAMParAmor.Data_BO = EdittableAMParAmor_Data_BO.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Data_BO;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 34, at x=2432, last date column.
        /// </summary>
        private  void EdittableAMParAmor_Data_BZ_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Assigns the Data_BZ DateTime directly.
        /// </summary>
        private  void EdittableAMParAmor_Data_BZ_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Data_BZ.Enabled && !EdittableAMParAmor_Data_BZ.ReadOnly && EdittableAMParAmor_Data_BZ.IsUserModified)
            {
                parentTask.tableAMParAmor.Data_BZ = EdittableAMParAmor_Data_BZ.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Data_BZ;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 35, at x=2520, the 145-pixel text column.
        /// </summary>
        private  void EdittableAMParAmor_Nazwa_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain Nazwa property.
        /// </summary>
        private  void EdittableAMParAmor_Nazwa_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_Nazwa.Enabled && !EdittableAMParAmor_Nazwa.ReadOnly && EdittableAMParAmor_Nazwa.IsUserModified)
            {
                parentTask.tableAMParAmor.Nazwa = EdittableAMParAmor_Nazwa.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_Nazwa;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 36, at x=2675.
        /// </summary>
        private  void EdittableAMParAmor_DomSez_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain DomSez property.
        /// </summary>
        private  void EdittableAMParAmor_DomSez_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_DomSez.Enabled && !EdittableAMParAmor_DomSez.ReadOnly && EdittableAMParAmor_DomSez.IsUserModified)
            {
                parentTask.tableAMParAmor.DomSez = EdittableAMParAmor_DomSez.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_DomSez;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 37, at x=2774.
        /// </summary>
        private  void EdittableAMParAmor_MaxNrInw_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain MaxNrInw property.
        /// </summary>
        private  void EdittableAMParAmor_MaxNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_MaxNrInw.Enabled && !EdittableAMParAmor_MaxNrInw.ReadOnly && EdittableAMParAmor_MaxNrInw.IsUserModified)
            {
                parentTask.tableAMParAmor.MaxNrInw = EdittableAMParAmor_MaxNrInw.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_MaxNrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 38, at x=2869, the 215-pixel column.
        /// </summary>
        private  void EdittableAMParAmor_System_Wersja_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the text to the plain System_Wersja property.
        /// </summary>
        private  void EdittableAMParAmor_System_Wersja_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_System_Wersja.Enabled && !EdittableAMParAmor_System_Wersja.ReadOnly && EdittableAMParAmor_System_Wersja.IsUserModified)
            {
                parentTask.tableAMParAmor.System_Wersja = EdittableAMParAmor_System_Wersja.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_System_Wersja;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        /// <summary>
        /// Tab stop 39, at x=3094, the last editor in the row.
        /// </summary>
        private  void EdittableAMParAmor_DSP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes through DSP_String. Because DSP is last in tab order, the ActiveControl given to
        /// ExecuteFlow depends on where focus goes after the row.
        /// </summary>
        private  void EdittableAMParAmor_DSP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMParAmor_DSP.Enabled && !EdittableAMParAmor_DSP.ReadOnly && EdittableAMParAmor_DSP.IsUserModified)
            {
                parentTask.tableAMParAmor.DSP_String = EdittableAMParAmor_DSP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMParAmor_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the 39 editors and configures each with a ButtonFace background, a flat border,
        /// read-only state, a tab index from 1 to 39 in field order, and its range or mask, wiring
        /// its Enter and Validated handlers. It then creates all 41 border labels and adds them to
        /// Controls before the editors. Layout is suspended for the whole setup and resumed once at
        /// the end, the row size is fixed at 3148 by 20, and the row's own Enter handler is
        /// attached last.
        /// </summary>
        private  void InitializeComponent()
        {
            EdittableAMParAmor_Okres_obrot = new NumberEditor();
            EdittableAMParAmor_ROK = new NumberEditor();
            EdittableAMParAmor_MIES = new NumberEditor();
            EdittableAMParAmor_DlugNrInw = new NumberEditor();
            EdittableAMParAmor_NumNrInw = new TextEditor();
            EdittableAMParAmor_WzorNrInw = new TextEditor();
            EdittableAMParAmor_KRSTwNrInw = new TextEditor();
            EdittableAMParAmor_NrInwUniq = new TextEditor();
            EdittableAMParAmor_LiczAM = new TextEditor();
            EdittableAMParAmor_RachBilPod = new TextEditor();
            EdittableAMParAmor_WNP = new TextEditor();
            EdittableAMParAmor_Sezon = new TextEditor();
            EdittableAMParAmor_MetodaDeg = new TextEditor();
            EdittableAMParAmor_MetodaInd = new TextEditor();
            EdittableAMParAmor_KontrahFK = new TextEditor();
            EdittableAMParAmor_RDAKTH = new TextEditor();
            EdittableAMParAmor_ROAKTH = new TextEditor();
            EdittableAMParAmor_RPAKTH = new TextEditor();
            EdittableAMParAmor_LpDz = new NumberEditor();
            EdittableAMParAmor_WprowBO = new TextEditor();
            EdittableAMParAmor_DzInw = new DateEditor();
            EdittableAMParAmor_DzPrzec = new TextEditor();
            EdittableAMParAmor_Dz1 = new DateEditor();
            EdittableAMParAmor_Dz2 = new DateEditor();
            EdittableAMParAmor_Dz3 = new DateEditor();
            EdittableAMParAmor_Granica_WP = new NumberEditor();
            EdittableAMParAmor_Granica_Mies = new NumberEditor();
            EdittableAMParAmor_WspPodwSpec = new NumberEditor();
            EdittableAMParAmor_MaxWspPodw = new NumberEditor();
            EdittableAMParAmor_MinWspPowd = new NumberEditor();
            EdittableAMParAmor_AutodoFK = new TextEditor();
            EdittableAMParAmor_AutoPrzerz = new TextEditor();
            EdittableAMParAmor_Data_BO = new DateEditor();
            EdittableAMParAmor_Data_BZ = new DateEditor();
            EdittableAMParAmor_Nazwa = new TextEditor();
            EdittableAMParAmor_DomSez = new TextEditor();
            EdittableAMParAmor_MaxNrInw = new TextEditor();
            EdittableAMParAmor_System_Wersja = new TextEditor();
            EdittableAMParAmor_DSP = new TextEditor();
            SuspendLayout();
            // 
            // EdittableAMParAmor_Okres_obrot
            // 
            EdittableAMParAmor_Okres_obrot.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Okres_obrot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Okres_obrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Okres_obrot.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Okres_obrot.Location = new System.Drawing.Point(5, 3);
            EdittableAMParAmor_Okres_obrot.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableAMParAmor_Okres_obrot.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_Okres_obrot.Name = "EdittableAMParAmor_Okres_obrot";
            EdittableAMParAmor_Okres_obrot.ReadOnly = true;
            EdittableAMParAmor_Okres_obrot.Size = new System.Drawing.Size(32, 13);
            EdittableAMParAmor_Okres_obrot.TabIndex = 1;
            EdittableAMParAmor_Okres_obrot.TabStop = true;
            EdittableAMParAmor_Okres_obrot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_Okres_obrot.Enter += new System.EventHandler(EdittableAMParAmor_Okres_obrot_Enter);
            EdittableAMParAmor_Okres_obrot.Validated += new System.EventHandler(EdittableAMParAmor_Okres_obrot_Validated);
            // 
            // EdittableAMParAmor_ROK
            // 
            EdittableAMParAmor_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_ROK.Location = new System.Drawing.Point(78, 3);
            EdittableAMParAmor_ROK.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableAMParAmor_ROK.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_ROK.Name = "EdittableAMParAmor_ROK";
            EdittableAMParAmor_ROK.ReadOnly = true;
            EdittableAMParAmor_ROK.Size = new System.Drawing.Size(32, 13);
            EdittableAMParAmor_ROK.TabIndex = 2;
            EdittableAMParAmor_ROK.TabStop = true;
            EdittableAMParAmor_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_ROK.Enter += new System.EventHandler(EdittableAMParAmor_ROK_Enter);
            EdittableAMParAmor_ROK.Validated += new System.EventHandler(EdittableAMParAmor_ROK_Validated);
            // 
            // EdittableAMParAmor_MIES
            // 
            EdittableAMParAmor_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MIES.Location = new System.Drawing.Point(120, 3);
            EdittableAMParAmor_MIES.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EdittableAMParAmor_MIES.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_MIES.Name = "EdittableAMParAmor_MIES";
            EdittableAMParAmor_MIES.ReadOnly = true;
            EdittableAMParAmor_MIES.Size = new System.Drawing.Size(19, 13);
            EdittableAMParAmor_MIES.TabIndex = 3;
            EdittableAMParAmor_MIES.TabStop = true;
            EdittableAMParAmor_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_MIES.Enter += new System.EventHandler(EdittableAMParAmor_MIES_Enter);
            EdittableAMParAmor_MIES.Validated += new System.EventHandler(EdittableAMParAmor_MIES_Validated);
            // 
            // EdittableAMParAmor_DlugNrInw
            // 
            EdittableAMParAmor_DlugNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_DlugNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_DlugNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_DlugNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_DlugNrInw.Location = new System.Drawing.Point(161, 3);
            EdittableAMParAmor_DlugNrInw.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EdittableAMParAmor_DlugNrInw.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_DlugNrInw.Name = "EdittableAMParAmor_DlugNrInw";
            EdittableAMParAmor_DlugNrInw.ReadOnly = true;
            EdittableAMParAmor_DlugNrInw.Size = new System.Drawing.Size(19, 13);
            EdittableAMParAmor_DlugNrInw.TabIndex = 4;
            EdittableAMParAmor_DlugNrInw.TabStop = true;
            EdittableAMParAmor_DlugNrInw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_DlugNrInw.Enter += new System.EventHandler(EdittableAMParAmor_DlugNrInw_Enter);
            EdittableAMParAmor_DlugNrInw.Validated += new System.EventHandler(EdittableAMParAmor_DlugNrInw_Validated);
            // 
            // EdittableAMParAmor_NumNrInw
            // 
            EdittableAMParAmor_NumNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_NumNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_NumNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_NumNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_NumNrInw.Location = new System.Drawing.Point(226, 3);
            EdittableAMParAmor_NumNrInw.Mask = "X";
            EdittableAMParAmor_NumNrInw.Name = "EdittableAMParAmor_NumNrInw";
            EdittableAMParAmor_NumNrInw.ReadOnly = true;
            EdittableAMParAmor_NumNrInw.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_NumNrInw.TabIndex = 5;
            EdittableAMParAmor_NumNrInw.TabStop = true;
            EdittableAMParAmor_NumNrInw.Enter += new System.EventHandler(EdittableAMParAmor_NumNrInw_Enter);
            EdittableAMParAmor_NumNrInw.Validated += new System.EventHandler(EdittableAMParAmor_NumNrInw_Validated);
            // 
            // EdittableAMParAmor_WzorNrInw
            // 
            EdittableAMParAmor_WzorNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_WzorNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_WzorNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_WzorNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_WzorNrInw.Location = new System.Drawing.Point(291, 3);
            EdittableAMParAmor_WzorNrInw.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableAMParAmor_WzorNrInw.Name = "EdittableAMParAmor_WzorNrInw";
            EdittableAMParAmor_WzorNrInw.ReadOnly = true;
            EdittableAMParAmor_WzorNrInw.Size = new System.Drawing.Size(245, 13);
            EdittableAMParAmor_WzorNrInw.TabIndex = 6;
            EdittableAMParAmor_WzorNrInw.TabStop = true;
            EdittableAMParAmor_WzorNrInw.Enter += new System.EventHandler(EdittableAMParAmor_WzorNrInw_Enter);
            EdittableAMParAmor_WzorNrInw.Validated += new System.EventHandler(EdittableAMParAmor_WzorNrInw_Validated);
            // 
            // EdittableAMParAmor_KRSTwNrInw
            // 
            EdittableAMParAmor_KRSTwNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_KRSTwNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_KRSTwNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_KRSTwNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_KRSTwNrInw.Location = new System.Drawing.Point(546, 3);
            EdittableAMParAmor_KRSTwNrInw.Mask = "X";
            EdittableAMParAmor_KRSTwNrInw.Name = "EdittableAMParAmor_KRSTwNrInw";
            EdittableAMParAmor_KRSTwNrInw.ReadOnly = true;
            EdittableAMParAmor_KRSTwNrInw.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_KRSTwNrInw.TabIndex = 7;
            EdittableAMParAmor_KRSTwNrInw.TabStop = true;
            EdittableAMParAmor_KRSTwNrInw.Enter += new System.EventHandler(EdittableAMParAmor_KRSTwNrInw_Enter);
            EdittableAMParAmor_KRSTwNrInw.Validated += new System.EventHandler(EdittableAMParAmor_KRSTwNrInw_Validated);
            // 
            // EdittableAMParAmor_NrInwUniq
            // 
            EdittableAMParAmor_NrInwUniq.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_NrInwUniq.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_NrInwUniq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_NrInwUniq.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_NrInwUniq.Location = new System.Drawing.Point(626, 3);
            EdittableAMParAmor_NrInwUniq.Mask = "X";
            EdittableAMParAmor_NrInwUniq.Name = "EdittableAMParAmor_NrInwUniq";
            EdittableAMParAmor_NrInwUniq.ReadOnly = true;
            EdittableAMParAmor_NrInwUniq.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_NrInwUniq.TabIndex = 8;
            EdittableAMParAmor_NrInwUniq.TabStop = true;
            EdittableAMParAmor_NrInwUniq.Enter += new System.EventHandler(EdittableAMParAmor_NrInwUniq_Enter);
            EdittableAMParAmor_NrInwUniq.Validated += new System.EventHandler(EdittableAMParAmor_NrInwUniq_Validated);
            // 
            // EdittableAMParAmor_LiczAM
            // 
            EdittableAMParAmor_LiczAM.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_LiczAM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_LiczAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_LiczAM.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_LiczAM.Location = new System.Drawing.Point(691, 3);
            EdittableAMParAmor_LiczAM.Mask = "X";
            EdittableAMParAmor_LiczAM.Name = "EdittableAMParAmor_LiczAM";
            EdittableAMParAmor_LiczAM.ReadOnly = true;
            EdittableAMParAmor_LiczAM.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_LiczAM.TabIndex = 9;
            EdittableAMParAmor_LiczAM.TabStop = true;
            EdittableAMParAmor_LiczAM.Enter += new System.EventHandler(EdittableAMParAmor_LiczAM_Enter);
            EdittableAMParAmor_LiczAM.Validated += new System.EventHandler(EdittableAMParAmor_LiczAM_Validated);
            // 
            // EdittableAMParAmor_RachBilPod
            // 
            EdittableAMParAmor_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_RachBilPod.Location = new System.Drawing.Point(741, 3);
            EdittableAMParAmor_RachBilPod.Mask = "X";
            EdittableAMParAmor_RachBilPod.Name = "EdittableAMParAmor_RachBilPod";
            EdittableAMParAmor_RachBilPod.ReadOnly = true;
            EdittableAMParAmor_RachBilPod.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_RachBilPod.TabIndex = 10;
            EdittableAMParAmor_RachBilPod.TabStop = true;
            EdittableAMParAmor_RachBilPod.Enter += new System.EventHandler(EdittableAMParAmor_RachBilPod_Enter);
            EdittableAMParAmor_RachBilPod.Validated += new System.EventHandler(EdittableAMParAmor_RachBilPod_Validated);
            // 
            // EdittableAMParAmor_WNP
            // 
            EdittableAMParAmor_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_WNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_WNP.Location = new System.Drawing.Point(812, 3);
            EdittableAMParAmor_WNP.Mask = "X";
            EdittableAMParAmor_WNP.Name = "EdittableAMParAmor_WNP";
            EdittableAMParAmor_WNP.ReadOnly = true;
            EdittableAMParAmor_WNP.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_WNP.TabIndex = 11;
            EdittableAMParAmor_WNP.TabStop = true;
            EdittableAMParAmor_WNP.Enter += new System.EventHandler(EdittableAMParAmor_WNP_Enter);
            EdittableAMParAmor_WNP.Validated += new System.EventHandler(EdittableAMParAmor_WNP_Validated);
            // 
            // EdittableAMParAmor_Sezon
            // 
            EdittableAMParAmor_Sezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Sezon.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Sezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Sezon.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Sezon.Location = new System.Drawing.Point(854, 3);
            EdittableAMParAmor_Sezon.Mask = "X";
            EdittableAMParAmor_Sezon.Name = "EdittableAMParAmor_Sezon";
            EdittableAMParAmor_Sezon.ReadOnly = true;
            EdittableAMParAmor_Sezon.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_Sezon.TabIndex = 12;
            EdittableAMParAmor_Sezon.TabStop = true;
            EdittableAMParAmor_Sezon.Enter += new System.EventHandler(EdittableAMParAmor_Sezon_Enter);
            EdittableAMParAmor_Sezon.Validated += new System.EventHandler(EdittableAMParAmor_Sezon_Validated);
            // 
            // EdittableAMParAmor_MetodaDeg
            // 
            EdittableAMParAmor_MetodaDeg.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MetodaDeg.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MetodaDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MetodaDeg.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MetodaDeg.Location = new System.Drawing.Point(899, 3);
            EdittableAMParAmor_MetodaDeg.Mask = "X";
            EdittableAMParAmor_MetodaDeg.Name = "EdittableAMParAmor_MetodaDeg";
            EdittableAMParAmor_MetodaDeg.ReadOnly = true;
            EdittableAMParAmor_MetodaDeg.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_MetodaDeg.TabIndex = 13;
            EdittableAMParAmor_MetodaDeg.TabStop = true;
            EdittableAMParAmor_MetodaDeg.Enter += new System.EventHandler(EdittableAMParAmor_MetodaDeg_Enter);
            EdittableAMParAmor_MetodaDeg.Validated += new System.EventHandler(EdittableAMParAmor_MetodaDeg_Validated);
            // 
            // EdittableAMParAmor_MetodaInd
            // 
            EdittableAMParAmor_MetodaInd.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MetodaInd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MetodaInd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MetodaInd.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MetodaInd.Location = new System.Drawing.Point(970, 3);
            EdittableAMParAmor_MetodaInd.Mask = "X";
            EdittableAMParAmor_MetodaInd.Name = "EdittableAMParAmor_MetodaInd";
            EdittableAMParAmor_MetodaInd.ReadOnly = true;
            EdittableAMParAmor_MetodaInd.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_MetodaInd.TabIndex = 14;
            EdittableAMParAmor_MetodaInd.TabStop = true;
            EdittableAMParAmor_MetodaInd.Enter += new System.EventHandler(EdittableAMParAmor_MetodaInd_Enter);
            EdittableAMParAmor_MetodaInd.Validated += new System.EventHandler(EdittableAMParAmor_MetodaInd_Validated);
            // 
            // EdittableAMParAmor_KontrahFK
            // 
            EdittableAMParAmor_KontrahFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_KontrahFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_KontrahFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_KontrahFK.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_KontrahFK.Location = new System.Drawing.Point(1036, 3);
            EdittableAMParAmor_KontrahFK.Mask = "X";
            EdittableAMParAmor_KontrahFK.Name = "EdittableAMParAmor_KontrahFK";
            EdittableAMParAmor_KontrahFK.ReadOnly = true;
            EdittableAMParAmor_KontrahFK.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_KontrahFK.TabIndex = 15;
            EdittableAMParAmor_KontrahFK.TabStop = true;
            EdittableAMParAmor_KontrahFK.Enter += new System.EventHandler(EdittableAMParAmor_KontrahFK_Enter);
            EdittableAMParAmor_KontrahFK.Validated += new System.EventHandler(EdittableAMParAmor_KontrahFK_Validated);
            // 
            // EdittableAMParAmor_RDAKTH
            // 
            EdittableAMParAmor_RDAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_RDAKTH.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_RDAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_RDAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_RDAKTH.Location = new System.Drawing.Point(1101, 3);
            EdittableAMParAmor_RDAKTH.Mask = "U";
            EdittableAMParAmor_RDAKTH.Name = "EdittableAMParAmor_RDAKTH";
            EdittableAMParAmor_RDAKTH.ReadOnly = true;
            EdittableAMParAmor_RDAKTH.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_RDAKTH.TabIndex = 16;
            EdittableAMParAmor_RDAKTH.TabStop = true;
            EdittableAMParAmor_RDAKTH.Enter += new System.EventHandler(EdittableAMParAmor_RDAKTH_Enter);
            EdittableAMParAmor_RDAKTH.Validated += new System.EventHandler(EdittableAMParAmor_RDAKTH_Validated);
            // 
            // EdittableAMParAmor_ROAKTH
            // 
            EdittableAMParAmor_ROAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_ROAKTH.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_ROAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_ROAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_ROAKTH.Location = new System.Drawing.Point(1161, 3);
            EdittableAMParAmor_ROAKTH.Mask = "U";
            EdittableAMParAmor_ROAKTH.Name = "EdittableAMParAmor_ROAKTH";
            EdittableAMParAmor_ROAKTH.ReadOnly = true;
            EdittableAMParAmor_ROAKTH.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_ROAKTH.TabIndex = 17;
            EdittableAMParAmor_ROAKTH.TabStop = true;
            EdittableAMParAmor_ROAKTH.Enter += new System.EventHandler(EdittableAMParAmor_ROAKTH_Enter);
            EdittableAMParAmor_ROAKTH.Validated += new System.EventHandler(EdittableAMParAmor_ROAKTH_Validated);
            // 
            // EdittableAMParAmor_RPAKTH
            // 
            EdittableAMParAmor_RPAKTH.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_RPAKTH.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_RPAKTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_RPAKTH.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_RPAKTH.Location = new System.Drawing.Point(1221, 3);
            EdittableAMParAmor_RPAKTH.Mask = "U";
            EdittableAMParAmor_RPAKTH.Name = "EdittableAMParAmor_RPAKTH";
            EdittableAMParAmor_RPAKTH.ReadOnly = true;
            EdittableAMParAmor_RPAKTH.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_RPAKTH.TabIndex = 18;
            EdittableAMParAmor_RPAKTH.TabStop = true;
            EdittableAMParAmor_RPAKTH.Enter += new System.EventHandler(EdittableAMParAmor_RPAKTH_Enter);
            EdittableAMParAmor_RPAKTH.Validated += new System.EventHandler(EdittableAMParAmor_RPAKTH_Validated);
            // 
            // EdittableAMParAmor_LpDz
            // 
            EdittableAMParAmor_LpDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_LpDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_LpDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_LpDz.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_LpDz.Location = new System.Drawing.Point(1280, 3);
            EdittableAMParAmor_LpDz.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableAMParAmor_LpDz.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_LpDz.Name = "EdittableAMParAmor_LpDz";
            EdittableAMParAmor_LpDz.ReadOnly = true;
            EdittableAMParAmor_LpDz.Size = new System.Drawing.Size(54, 13);
            EdittableAMParAmor_LpDz.TabIndex = 19;
            EdittableAMParAmor_LpDz.TabStop = true;
            EdittableAMParAmor_LpDz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_LpDz.Enter += new System.EventHandler(EdittableAMParAmor_LpDz_Enter);
            EdittableAMParAmor_LpDz.Validated += new System.EventHandler(EdittableAMParAmor_LpDz_Validated);
            // 
            // EdittableAMParAmor_WprowBO
            // 
            EdittableAMParAmor_WprowBO.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_WprowBO.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_WprowBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_WprowBO.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_WprowBO.Location = new System.Drawing.Point(1344, 3);
            EdittableAMParAmor_WprowBO.Mask = "X";
            EdittableAMParAmor_WprowBO.Name = "EdittableAMParAmor_WprowBO";
            EdittableAMParAmor_WprowBO.ReadOnly = true;
            EdittableAMParAmor_WprowBO.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_WprowBO.TabIndex = 20;
            EdittableAMParAmor_WprowBO.TabStop = true;
            EdittableAMParAmor_WprowBO.Enter += new System.EventHandler(EdittableAMParAmor_WprowBO_Enter);
            EdittableAMParAmor_WprowBO.Validated += new System.EventHandler(EdittableAMParAmor_WprowBO_Validated);
            // 
            // EdittableAMParAmor_DzInw
            // 
            EdittableAMParAmor_DzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_DzInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_DzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_DzInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_DzInw.Location = new System.Drawing.Point(1408, 3);
            EdittableAMParAmor_DzInw.Name = "EdittableAMParAmor_DzInw";
            EdittableAMParAmor_DzInw.ReadOnly = true;
            EdittableAMParAmor_DzInw.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_DzInw.TabIndex = 21;
            EdittableAMParAmor_DzInw.TabStop = true;
            EdittableAMParAmor_DzInw.Enter += new System.EventHandler(EdittableAMParAmor_DzInw_Enter);
            EdittableAMParAmor_DzInw.Validated += new System.EventHandler(EdittableAMParAmor_DzInw_Validated);
            // 
            // EdittableAMParAmor_DzPrzec
            // 
            EdittableAMParAmor_DzPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_DzPrzec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_DzPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_DzPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_DzPrzec.Location = new System.Drawing.Point(1495, 3);
            EdittableAMParAmor_DzPrzec.Mask = "X";
            EdittableAMParAmor_DzPrzec.Name = "EdittableAMParAmor_DzPrzec";
            EdittableAMParAmor_DzPrzec.ReadOnly = true;
            EdittableAMParAmor_DzPrzec.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_DzPrzec.TabIndex = 22;
            EdittableAMParAmor_DzPrzec.TabStop = true;
            EdittableAMParAmor_DzPrzec.Enter += new System.EventHandler(EdittableAMParAmor_DzPrzec_Enter);
            EdittableAMParAmor_DzPrzec.Validated += new System.EventHandler(EdittableAMParAmor_DzPrzec_Validated);
            // 
            // EdittableAMParAmor_Dz1
            // 
            EdittableAMParAmor_Dz1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Dz1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Dz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Dz1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Dz1.Location = new System.Drawing.Point(1550, 3);
            EdittableAMParAmor_Dz1.Name = "EdittableAMParAmor_Dz1";
            EdittableAMParAmor_Dz1.ReadOnly = true;
            EdittableAMParAmor_Dz1.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_Dz1.TabIndex = 23;
            EdittableAMParAmor_Dz1.TabStop = true;
            EdittableAMParAmor_Dz1.Enter += new System.EventHandler(EdittableAMParAmor_Dz1_Enter);
            EdittableAMParAmor_Dz1.Validated += new System.EventHandler(EdittableAMParAmor_Dz1_Validated);
            // 
            // EdittableAMParAmor_Dz2
            // 
            EdittableAMParAmor_Dz2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Dz2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Dz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Dz2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Dz2.Location = new System.Drawing.Point(1638, 3);
            EdittableAMParAmor_Dz2.Name = "EdittableAMParAmor_Dz2";
            EdittableAMParAmor_Dz2.ReadOnly = true;
            EdittableAMParAmor_Dz2.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_Dz2.TabIndex = 24;
            EdittableAMParAmor_Dz2.TabStop = true;
            EdittableAMParAmor_Dz2.Enter += new System.EventHandler(EdittableAMParAmor_Dz2_Enter);
            EdittableAMParAmor_Dz2.Validated += new System.EventHandler(EdittableAMParAmor_Dz2_Validated);
            // 
            // EdittableAMParAmor_Dz3
            // 
            EdittableAMParAmor_Dz3.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Dz3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Dz3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Dz3.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Dz3.Location = new System.Drawing.Point(1725, 3);
            EdittableAMParAmor_Dz3.Name = "EdittableAMParAmor_Dz3";
            EdittableAMParAmor_Dz3.ReadOnly = true;
            EdittableAMParAmor_Dz3.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_Dz3.TabIndex = 25;
            EdittableAMParAmor_Dz3.TabStop = true;
            EdittableAMParAmor_Dz3.Enter += new System.EventHandler(EdittableAMParAmor_Dz3_Enter);
            EdittableAMParAmor_Dz3.Validated += new System.EventHandler(EdittableAMParAmor_Dz3_Validated);
            // 
            // EdittableAMParAmor_Granica_WP
            // 
            EdittableAMParAmor_Granica_WP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Granica_WP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Granica_WP.DecimalPlaces = 2;
            EdittableAMParAmor_Granica_WP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Granica_WP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Granica_WP.Location = new System.Drawing.Point(1812, 3);
            EdittableAMParAmor_Granica_WP.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            EdittableAMParAmor_Granica_WP.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_Granica_WP.Name = "EdittableAMParAmor_Granica_WP";
            EdittableAMParAmor_Granica_WP.ReadOnly = true;
            EdittableAMParAmor_Granica_WP.Size = new System.Drawing.Size(58, 13);
            EdittableAMParAmor_Granica_WP.TabIndex = 26;
            EdittableAMParAmor_Granica_WP.TabStop = true;
            EdittableAMParAmor_Granica_WP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_Granica_WP.Enter += new System.EventHandler(EdittableAMParAmor_Granica_WP_Enter);
            EdittableAMParAmor_Granica_WP.Validated += new System.EventHandler(EdittableAMParAmor_Granica_WP_Validated);
            // 
            // EdittableAMParAmor_Granica_Mies
            // 
            EdittableAMParAmor_Granica_Mies.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Granica_Mies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Granica_Mies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Granica_Mies.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Granica_Mies.Location = new System.Drawing.Point(1885, 3);
            EdittableAMParAmor_Granica_Mies.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableAMParAmor_Granica_Mies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_Granica_Mies.Name = "EdittableAMParAmor_Granica_Mies";
            EdittableAMParAmor_Granica_Mies.ReadOnly = true;
            EdittableAMParAmor_Granica_Mies.Size = new System.Drawing.Size(26, 13);
            EdittableAMParAmor_Granica_Mies.TabIndex = 27;
            EdittableAMParAmor_Granica_Mies.TabStop = true;
            EdittableAMParAmor_Granica_Mies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_Granica_Mies.Enter += new System.EventHandler(EdittableAMParAmor_Granica_Mies_Enter);
            EdittableAMParAmor_Granica_Mies.Validated += new System.EventHandler(EdittableAMParAmor_Granica_Mies_Validated);
            // 
            // EdittableAMParAmor_WspPodwSpec
            // 
            EdittableAMParAmor_WspPodwSpec.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_WspPodwSpec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_WspPodwSpec.DecimalPlaces = 2;
            EdittableAMParAmor_WspPodwSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_WspPodwSpec.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_WspPodwSpec.Location = new System.Drawing.Point(1962, 3);
            EdittableAMParAmor_WspPodwSpec.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            EdittableAMParAmor_WspPodwSpec.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_WspPodwSpec.Name = "EdittableAMParAmor_WspPodwSpec";
            EdittableAMParAmor_WspPodwSpec.ReadOnly = true;
            EdittableAMParAmor_WspPodwSpec.Size = new System.Drawing.Size(36, 13);
            EdittableAMParAmor_WspPodwSpec.TabIndex = 28;
            EdittableAMParAmor_WspPodwSpec.TabStop = true;
            EdittableAMParAmor_WspPodwSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_WspPodwSpec.Enter += new System.EventHandler(EdittableAMParAmor_WspPodwSpec_Enter);
            EdittableAMParAmor_WspPodwSpec.Validated += new System.EventHandler(EdittableAMParAmor_WspPodwSpec_Validated);
            // 
            // EdittableAMParAmor_MaxWspPodw
            // 
            EdittableAMParAmor_MaxWspPodw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MaxWspPodw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MaxWspPodw.DecimalPlaces = 2;
            EdittableAMParAmor_MaxWspPodw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MaxWspPodw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MaxWspPodw.Location = new System.Drawing.Point(2051, 3);
            EdittableAMParAmor_MaxWspPodw.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            EdittableAMParAmor_MaxWspPodw.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_MaxWspPodw.Name = "EdittableAMParAmor_MaxWspPodw";
            EdittableAMParAmor_MaxWspPodw.ReadOnly = true;
            EdittableAMParAmor_MaxWspPodw.Size = new System.Drawing.Size(36, 13);
            EdittableAMParAmor_MaxWspPodw.TabIndex = 29;
            EdittableAMParAmor_MaxWspPodw.TabStop = true;
            EdittableAMParAmor_MaxWspPodw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_MaxWspPodw.Enter += new System.EventHandler(EdittableAMParAmor_MaxWspPodw_Enter);
            EdittableAMParAmor_MaxWspPodw.Validated += new System.EventHandler(EdittableAMParAmor_MaxWspPodw_Validated);
            // 
            // EdittableAMParAmor_MinWspPowd
            // 
            EdittableAMParAmor_MinWspPowd.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MinWspPowd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MinWspPowd.DecimalPlaces = 2;
            EdittableAMParAmor_MinWspPowd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MinWspPowd.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MinWspPowd.Location = new System.Drawing.Point(2135, 3);
            EdittableAMParAmor_MinWspPowd.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            EdittableAMParAmor_MinWspPowd.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMParAmor_MinWspPowd.Name = "EdittableAMParAmor_MinWspPowd";
            EdittableAMParAmor_MinWspPowd.ReadOnly = true;
            EdittableAMParAmor_MinWspPowd.Size = new System.Drawing.Size(36, 13);
            EdittableAMParAmor_MinWspPowd.TabIndex = 30;
            EdittableAMParAmor_MinWspPowd.TabStop = true;
            EdittableAMParAmor_MinWspPowd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMParAmor_MinWspPowd.Enter += new System.EventHandler(EdittableAMParAmor_MinWspPowd_Enter);
            EdittableAMParAmor_MinWspPowd.Validated += new System.EventHandler(EdittableAMParAmor_MinWspPowd_Validated);
            // 
            // EdittableAMParAmor_AutodoFK
            // 
            EdittableAMParAmor_AutodoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_AutodoFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_AutodoFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_AutodoFK.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_AutodoFK.Location = new System.Drawing.Point(2216, 3);
            EdittableAMParAmor_AutodoFK.Mask = "X";
            EdittableAMParAmor_AutodoFK.Name = "EdittableAMParAmor_AutodoFK";
            EdittableAMParAmor_AutodoFK.ReadOnly = true;
            EdittableAMParAmor_AutodoFK.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_AutodoFK.TabIndex = 31;
            EdittableAMParAmor_AutodoFK.TabStop = true;
            EdittableAMParAmor_AutodoFK.Enter += new System.EventHandler(EdittableAMParAmor_AutodoFK_Enter);
            EdittableAMParAmor_AutodoFK.Validated += new System.EventHandler(EdittableAMParAmor_AutodoFK_Validated);
            // 
            // EdittableAMParAmor_AutoPrzerz
            // 
            EdittableAMParAmor_AutoPrzerz.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_AutoPrzerz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_AutoPrzerz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_AutoPrzerz.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_AutoPrzerz.Location = new System.Drawing.Point(2279, 3);
            EdittableAMParAmor_AutoPrzerz.Mask = "X";
            EdittableAMParAmor_AutoPrzerz.Name = "EdittableAMParAmor_AutoPrzerz";
            EdittableAMParAmor_AutoPrzerz.ReadOnly = true;
            EdittableAMParAmor_AutoPrzerz.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_AutoPrzerz.TabIndex = 32;
            EdittableAMParAmor_AutoPrzerz.TabStop = true;
            EdittableAMParAmor_AutoPrzerz.Enter += new System.EventHandler(EdittableAMParAmor_AutoPrzerz_Enter);
            EdittableAMParAmor_AutoPrzerz.Validated += new System.EventHandler(EdittableAMParAmor_AutoPrzerz_Validated);
            // 
            // EdittableAMParAmor_Data_BO
            // 
            EdittableAMParAmor_Data_BO.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Data_BO.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Data_BO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Data_BO.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Data_BO.Location = new System.Drawing.Point(2345, 3);
            EdittableAMParAmor_Data_BO.Name = "EdittableAMParAmor_Data_BO";
            EdittableAMParAmor_Data_BO.ReadOnly = true;
            EdittableAMParAmor_Data_BO.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_Data_BO.TabIndex = 33;
            EdittableAMParAmor_Data_BO.TabStop = true;
            EdittableAMParAmor_Data_BO.Enter += new System.EventHandler(EdittableAMParAmor_Data_BO_Enter);
            EdittableAMParAmor_Data_BO.Validated += new System.EventHandler(EdittableAMParAmor_Data_BO_Validated);
            // 
            // EdittableAMParAmor_Data_BZ
            // 
            EdittableAMParAmor_Data_BZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Data_BZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Data_BZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Data_BZ.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Data_BZ.Location = new System.Drawing.Point(2432, 3);
            EdittableAMParAmor_Data_BZ.Name = "EdittableAMParAmor_Data_BZ";
            EdittableAMParAmor_Data_BZ.ReadOnly = true;
            EdittableAMParAmor_Data_BZ.Size = new System.Drawing.Size(78, 13);
            EdittableAMParAmor_Data_BZ.TabIndex = 34;
            EdittableAMParAmor_Data_BZ.TabStop = true;
            EdittableAMParAmor_Data_BZ.Enter += new System.EventHandler(EdittableAMParAmor_Data_BZ_Enter);
            EdittableAMParAmor_Data_BZ.Validated += new System.EventHandler(EdittableAMParAmor_Data_BZ_Validated);
            // 
            // EdittableAMParAmor_Nazwa
            // 
            EdittableAMParAmor_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_Nazwa.Location = new System.Drawing.Point(2520, 3);
            EdittableAMParAmor_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXX";
            EdittableAMParAmor_Nazwa.Name = "EdittableAMParAmor_Nazwa";
            EdittableAMParAmor_Nazwa.ReadOnly = true;
            EdittableAMParAmor_Nazwa.Size = new System.Drawing.Size(145, 13);
            EdittableAMParAmor_Nazwa.TabIndex = 35;
            EdittableAMParAmor_Nazwa.TabStop = true;
            EdittableAMParAmor_Nazwa.Enter += new System.EventHandler(EdittableAMParAmor_Nazwa_Enter);
            EdittableAMParAmor_Nazwa.Validated += new System.EventHandler(EdittableAMParAmor_Nazwa_Validated);
            // 
            // EdittableAMParAmor_DomSez
            // 
            EdittableAMParAmor_DomSez.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_DomSez.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_DomSez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_DomSez.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_DomSez.Location = new System.Drawing.Point(2675, 3);
            EdittableAMParAmor_DomSez.Mask = "XXXXXXXXXXXX";
            EdittableAMParAmor_DomSez.Name = "EdittableAMParAmor_DomSez";
            EdittableAMParAmor_DomSez.ReadOnly = true;
            EdittableAMParAmor_DomSez.Size = new System.Drawing.Size(89, 13);
            EdittableAMParAmor_DomSez.TabIndex = 36;
            EdittableAMParAmor_DomSez.TabStop = true;
            EdittableAMParAmor_DomSez.Enter += new System.EventHandler(EdittableAMParAmor_DomSez_Enter);
            EdittableAMParAmor_DomSez.Validated += new System.EventHandler(EdittableAMParAmor_DomSez_Validated);
            // 
            // EdittableAMParAmor_MaxNrInw
            // 
            EdittableAMParAmor_MaxNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_MaxNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_MaxNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_MaxNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_MaxNrInw.Location = new System.Drawing.Point(2774, 3);
            EdittableAMParAmor_MaxNrInw.Mask = "UUUUUUUUUU";
            EdittableAMParAmor_MaxNrInw.Name = "EdittableAMParAmor_MaxNrInw";
            EdittableAMParAmor_MaxNrInw.ReadOnly = true;
            EdittableAMParAmor_MaxNrInw.Size = new System.Drawing.Size(85, 13);
            EdittableAMParAmor_MaxNrInw.TabIndex = 37;
            EdittableAMParAmor_MaxNrInw.TabStop = true;
            EdittableAMParAmor_MaxNrInw.Enter += new System.EventHandler(EdittableAMParAmor_MaxNrInw_Enter);
            EdittableAMParAmor_MaxNrInw.Validated += new System.EventHandler(EdittableAMParAmor_MaxNrInw_Validated);
            // 
            // EdittableAMParAmor_System_Wersja
            // 
            EdittableAMParAmor_System_Wersja.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_System_Wersja.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_System_Wersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_System_Wersja.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_System_Wersja.Location = new System.Drawing.Point(2869, 3);
            EdittableAMParAmor_System_Wersja.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableAMParAmor_System_Wersja.Name = "EdittableAMParAmor_System_Wersja";
            EdittableAMParAmor_System_Wersja.ReadOnly = true;
            EdittableAMParAmor_System_Wersja.Size = new System.Drawing.Size(215, 13);
            EdittableAMParAmor_System_Wersja.TabIndex = 38;
            EdittableAMParAmor_System_Wersja.TabStop = true;
            EdittableAMParAmor_System_Wersja.Enter += new System.EventHandler(EdittableAMParAmor_System_Wersja_Enter);
            EdittableAMParAmor_System_Wersja.Validated += new System.EventHandler(EdittableAMParAmor_System_Wersja_Validated);
            // 
            // EdittableAMParAmor_DSP
            // 
            EdittableAMParAmor_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMParAmor_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMParAmor_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMParAmor_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMParAmor_DSP.Location = new System.Drawing.Point(3094, 3);
            EdittableAMParAmor_DSP.Mask = "X";
            EdittableAMParAmor_DSP.Name = "EdittableAMParAmor_DSP";
            EdittableAMParAmor_DSP.ReadOnly = true;
            EdittableAMParAmor_DSP.Size = new System.Drawing.Size(12, 13);
            EdittableAMParAmor_DSP.TabIndex = 39;
            EdittableAMParAmor_DSP.TabStop = true;
            EdittableAMParAmor_DSP.Enter += new System.EventHandler(EdittableAMParAmor_DSP_Enter);
            EdittableAMParAmor_DSP.Validated += new System.EventHandler(EdittableAMParAmor_DSP_Validated);
            // 
            // borderLabelTop
            // 
            borderLabelTop = new Label();
            borderLabelTop.Name = "borderLabelTop";
            borderLabelTop.Text = "";
            borderLabelTop.Location = new System.Drawing.Point(0, -1);
            borderLabelTop.Size = new System.Drawing.Size(3148, 2);
            borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            borderLabelBottom = new Label();
            borderLabelBottom.Name = "borderLabelBottom";
            borderLabelBottom.Text = "";
            borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            borderLabelBottom.Size = new System.Drawing.Size(3148, 2);
            borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel79
            // 
            borderLabel79 = new Label();
            borderLabel79.Name = "borderLabel79";
            borderLabel79.AutoSize = false;
            borderLabel79.Text = "";
            borderLabel79.Location = new System.Drawing.Point(0, 0);
            borderLabel79.Size = new System.Drawing.Size(2, 20);
            borderLabel79.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel79);
            // 
            // borderLabel80
            // 
            borderLabel80 = new Label();
            borderLabel80.Name = "borderLabel80";
            borderLabel80.AutoSize = false;
            borderLabel80.Text = "";
            borderLabel80.Location = new System.Drawing.Point(72, 0);
            borderLabel80.Size = new System.Drawing.Size(2, 20);
            borderLabel80.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel80);
            // 
            // borderLabel81
            // 
            borderLabel81 = new Label();
            borderLabel81.Name = "borderLabel81";
            borderLabel81.AutoSize = false;
            borderLabel81.Text = "";
            borderLabel81.Location = new System.Drawing.Point(115, 0);
            borderLabel81.Size = new System.Drawing.Size(2, 20);
            borderLabel81.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel81);
            // 
            // borderLabel82
            // 
            borderLabel82 = new Label();
            borderLabel82.Name = "borderLabel82";
            borderLabel82.AutoSize = false;
            borderLabel82.Text = "";
            borderLabel82.Location = new System.Drawing.Point(156, 0);
            borderLabel82.Size = new System.Drawing.Size(2, 20);
            borderLabel82.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel82);
            // 
            // borderLabel83
            // 
            borderLabel83 = new Label();
            borderLabel83.Name = "borderLabel83";
            borderLabel83.AutoSize = false;
            borderLabel83.Text = "";
            borderLabel83.Location = new System.Drawing.Point(221, 0);
            borderLabel83.Size = new System.Drawing.Size(2, 20);
            borderLabel83.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel83);
            // 
            // borderLabel84
            // 
            borderLabel84 = new Label();
            borderLabel84.Name = "borderLabel84";
            borderLabel84.AutoSize = false;
            borderLabel84.Text = "";
            borderLabel84.Location = new System.Drawing.Point(286, 0);
            borderLabel84.Size = new System.Drawing.Size(2, 20);
            borderLabel84.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel84);
            // 
            // borderLabel85
            // 
            borderLabel85 = new Label();
            borderLabel85.Name = "borderLabel85";
            borderLabel85.AutoSize = false;
            borderLabel85.Text = "";
            borderLabel85.Location = new System.Drawing.Point(541, 0);
            borderLabel85.Size = new System.Drawing.Size(2, 20);
            borderLabel85.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel85);
            // 
            // borderLabel86
            // 
            borderLabel86 = new Label();
            borderLabel86.Name = "borderLabel86";
            borderLabel86.AutoSize = false;
            borderLabel86.Text = "";
            borderLabel86.Location = new System.Drawing.Point(621, 0);
            borderLabel86.Size = new System.Drawing.Size(2, 20);
            borderLabel86.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel86);
            // 
            // borderLabel87
            // 
            borderLabel87 = new Label();
            borderLabel87.Name = "borderLabel87";
            borderLabel87.AutoSize = false;
            borderLabel87.Text = "";
            borderLabel87.Location = new System.Drawing.Point(686, 0);
            borderLabel87.Size = new System.Drawing.Size(2, 20);
            borderLabel87.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel87);
            // 
            // borderLabel88
            // 
            borderLabel88 = new Label();
            borderLabel88.Name = "borderLabel88";
            borderLabel88.AutoSize = false;
            borderLabel88.Text = "";
            borderLabel88.Location = new System.Drawing.Point(736, 0);
            borderLabel88.Size = new System.Drawing.Size(2, 20);
            borderLabel88.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel88);
            // 
            // borderLabel89
            // 
            borderLabel89 = new Label();
            borderLabel89.Name = "borderLabel89";
            borderLabel89.AutoSize = false;
            borderLabel89.Text = "";
            borderLabel89.Location = new System.Drawing.Point(808, 0);
            borderLabel89.Size = new System.Drawing.Size(2, 20);
            borderLabel89.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel89);
            // 
            // borderLabel90
            // 
            borderLabel90 = new Label();
            borderLabel90.Name = "borderLabel90";
            borderLabel90.AutoSize = false;
            borderLabel90.Text = "";
            borderLabel90.Location = new System.Drawing.Point(849, 0);
            borderLabel90.Size = new System.Drawing.Size(2, 20);
            borderLabel90.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel90);
            // 
            // borderLabel91
            // 
            borderLabel91 = new Label();
            borderLabel91.Name = "borderLabel91";
            borderLabel91.AutoSize = false;
            borderLabel91.Text = "";
            borderLabel91.Location = new System.Drawing.Point(894, 0);
            borderLabel91.Size = new System.Drawing.Size(2, 20);
            borderLabel91.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel91);
            // 
            // borderLabel92
            // 
            borderLabel92 = new Label();
            borderLabel92.Name = "borderLabel92";
            borderLabel92.AutoSize = false;
            borderLabel92.Text = "";
            borderLabel92.Location = new System.Drawing.Point(965, 0);
            borderLabel92.Size = new System.Drawing.Size(2, 20);
            borderLabel92.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel92);
            // 
            // borderLabel93
            // 
            borderLabel93 = new Label();
            borderLabel93.Name = "borderLabel93";
            borderLabel93.AutoSize = false;
            borderLabel93.Text = "";
            borderLabel93.Location = new System.Drawing.Point(1031, 0);
            borderLabel93.Size = new System.Drawing.Size(2, 20);
            borderLabel93.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel93);
            // 
            // borderLabel94
            // 
            borderLabel94 = new Label();
            borderLabel94.Name = "borderLabel94";
            borderLabel94.AutoSize = false;
            borderLabel94.Text = "";
            borderLabel94.Location = new System.Drawing.Point(1096, 0);
            borderLabel94.Size = new System.Drawing.Size(2, 20);
            borderLabel94.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel94);
            // 
            // borderLabel95
            // 
            borderLabel95 = new Label();
            borderLabel95.Name = "borderLabel95";
            borderLabel95.AutoSize = false;
            borderLabel95.Text = "";
            borderLabel95.Location = new System.Drawing.Point(1156, 0);
            borderLabel95.Size = new System.Drawing.Size(2, 20);
            borderLabel95.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel95);
            // 
            // borderLabel96
            // 
            borderLabel96 = new Label();
            borderLabel96.Name = "borderLabel96";
            borderLabel96.AutoSize = false;
            borderLabel96.Text = "";
            borderLabel96.Location = new System.Drawing.Point(1216, 0);
            borderLabel96.Size = new System.Drawing.Size(2, 20);
            borderLabel96.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel96);
            // 
            // borderLabel97
            // 
            borderLabel97 = new Label();
            borderLabel97.Name = "borderLabel97";
            borderLabel97.AutoSize = false;
            borderLabel97.Text = "";
            borderLabel97.Location = new System.Drawing.Point(1275, 0);
            borderLabel97.Size = new System.Drawing.Size(2, 20);
            borderLabel97.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel97);
            // 
            // borderLabel98
            // 
            borderLabel98 = new Label();
            borderLabel98.Name = "borderLabel98";
            borderLabel98.AutoSize = false;
            borderLabel98.Text = "";
            borderLabel98.Location = new System.Drawing.Point(1339, 0);
            borderLabel98.Size = new System.Drawing.Size(2, 20);
            borderLabel98.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel98);
            // 
            // borderLabel99
            // 
            borderLabel99 = new Label();
            borderLabel99.Name = "borderLabel99";
            borderLabel99.AutoSize = false;
            borderLabel99.Text = "";
            borderLabel99.Location = new System.Drawing.Point(1402, 0);
            borderLabel99.Size = new System.Drawing.Size(2, 20);
            borderLabel99.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel99);
            // 
            // borderLabel100
            // 
            borderLabel100 = new Label();
            borderLabel100.Name = "borderLabel100";
            borderLabel100.AutoSize = false;
            borderLabel100.Text = "";
            borderLabel100.Location = new System.Drawing.Point(1490, 0);
            borderLabel100.Size = new System.Drawing.Size(2, 20);
            borderLabel100.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel100);
            // 
            // borderLabel101
            // 
            borderLabel101 = new Label();
            borderLabel101.Name = "borderLabel101";
            borderLabel101.AutoSize = false;
            borderLabel101.Text = "";
            borderLabel101.Location = new System.Drawing.Point(1545, 0);
            borderLabel101.Size = new System.Drawing.Size(2, 20);
            borderLabel101.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel101);
            // 
            // borderLabel102
            // 
            borderLabel102 = new Label();
            borderLabel102.Name = "borderLabel102";
            borderLabel102.AutoSize = false;
            borderLabel102.Text = "";
            borderLabel102.Location = new System.Drawing.Point(1632, 0);
            borderLabel102.Size = new System.Drawing.Size(2, 20);
            borderLabel102.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel102);
            // 
            // borderLabel103
            // 
            borderLabel103 = new Label();
            borderLabel103.Name = "borderLabel103";
            borderLabel103.AutoSize = false;
            borderLabel103.Text = "";
            borderLabel103.Location = new System.Drawing.Point(1720, 0);
            borderLabel103.Size = new System.Drawing.Size(2, 20);
            borderLabel103.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel103);
            // 
            // borderLabel104
            // 
            borderLabel104 = new Label();
            borderLabel104.Name = "borderLabel104";
            borderLabel104.AutoSize = false;
            borderLabel104.Text = "";
            borderLabel104.Location = new System.Drawing.Point(1808, 0);
            borderLabel104.Size = new System.Drawing.Size(2, 20);
            borderLabel104.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel104);
            // 
            // borderLabel105
            // 
            borderLabel105 = new Label();
            borderLabel105.Name = "borderLabel105";
            borderLabel105.AutoSize = false;
            borderLabel105.Text = "";
            borderLabel105.Location = new System.Drawing.Point(1880, 0);
            borderLabel105.Size = new System.Drawing.Size(2, 20);
            borderLabel105.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel105);
            // 
            // borderLabel106
            // 
            borderLabel106 = new Label();
            borderLabel106.Name = "borderLabel106";
            borderLabel106.AutoSize = false;
            borderLabel106.Text = "";
            borderLabel106.Location = new System.Drawing.Point(1958, 0);
            borderLabel106.Size = new System.Drawing.Size(2, 20);
            borderLabel106.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel106);
            // 
            // borderLabel107
            // 
            borderLabel107 = new Label();
            borderLabel107.Name = "borderLabel107";
            borderLabel107.AutoSize = false;
            borderLabel107.Text = "";
            borderLabel107.Location = new System.Drawing.Point(2046, 0);
            borderLabel107.Size = new System.Drawing.Size(2, 20);
            borderLabel107.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel107);
            // 
            // borderLabel108
            // 
            borderLabel108 = new Label();
            borderLabel108.Name = "borderLabel108";
            borderLabel108.AutoSize = false;
            borderLabel108.Text = "";
            borderLabel108.Location = new System.Drawing.Point(2130, 0);
            borderLabel108.Size = new System.Drawing.Size(2, 20);
            borderLabel108.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel108);
            // 
            // borderLabel109
            // 
            borderLabel109 = new Label();
            borderLabel109.Name = "borderLabel109";
            borderLabel109.AutoSize = false;
            borderLabel109.Text = "";
            borderLabel109.Location = new System.Drawing.Point(2211, 0);
            borderLabel109.Size = new System.Drawing.Size(2, 20);
            borderLabel109.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel109);
            // 
            // borderLabel110
            // 
            borderLabel110 = new Label();
            borderLabel110.Name = "borderLabel110";
            borderLabel110.AutoSize = false;
            borderLabel110.Text = "";
            borderLabel110.Location = new System.Drawing.Point(2274, 0);
            borderLabel110.Size = new System.Drawing.Size(2, 20);
            borderLabel110.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel110);
            // 
            // borderLabel111
            // 
            borderLabel111 = new Label();
            borderLabel111.Name = "borderLabel111";
            borderLabel111.AutoSize = false;
            borderLabel111.Text = "";
            borderLabel111.Location = new System.Drawing.Point(2340, 0);
            borderLabel111.Size = new System.Drawing.Size(2, 20);
            borderLabel111.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel111);
            // 
            // borderLabel112
            // 
            borderLabel112 = new Label();
            borderLabel112.Name = "borderLabel112";
            borderLabel112.AutoSize = false;
            borderLabel112.Text = "";
            borderLabel112.Location = new System.Drawing.Point(2428, 0);
            borderLabel112.Size = new System.Drawing.Size(2, 20);
            borderLabel112.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel112);
            // 
            // borderLabel113
            // 
            borderLabel113 = new Label();
            borderLabel113.Name = "borderLabel113";
            borderLabel113.AutoSize = false;
            borderLabel113.Text = "";
            borderLabel113.Location = new System.Drawing.Point(2515, 0);
            borderLabel113.Size = new System.Drawing.Size(2, 20);
            borderLabel113.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel113);
            // 
            // borderLabel114
            // 
            borderLabel114 = new Label();
            borderLabel114.Name = "borderLabel114";
            borderLabel114.AutoSize = false;
            borderLabel114.Text = "";
            borderLabel114.Location = new System.Drawing.Point(2670, 0);
            borderLabel114.Size = new System.Drawing.Size(2, 20);
            borderLabel114.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel114);
            // 
            // borderLabel115
            // 
            borderLabel115 = new Label();
            borderLabel115.Name = "borderLabel115";
            borderLabel115.AutoSize = false;
            borderLabel115.Text = "";
            borderLabel115.Location = new System.Drawing.Point(2769, 0);
            borderLabel115.Size = new System.Drawing.Size(2, 20);
            borderLabel115.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel115);
            // 
            // borderLabel116
            // 
            borderLabel116 = new Label();
            borderLabel116.Name = "borderLabel116";
            borderLabel116.AutoSize = false;
            borderLabel116.Text = "";
            borderLabel116.Location = new System.Drawing.Point(2864, 0);
            borderLabel116.Size = new System.Drawing.Size(2, 20);
            borderLabel116.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel116);
            // 
            // borderLabel117
            // 
            borderLabel117 = new Label();
            borderLabel117.Name = "borderLabel117";
            borderLabel117.AutoSize = false;
            borderLabel117.Text = "";
            borderLabel117.Location = new System.Drawing.Point(3089, 0);
            borderLabel117.Size = new System.Drawing.Size(2, 20);
            borderLabel117.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(this.borderLabel117);
            Controls.Add(EdittableAMParAmor_Okres_obrot);
            Controls.Add(EdittableAMParAmor_ROK);
            Controls.Add(EdittableAMParAmor_MIES);
            Controls.Add(EdittableAMParAmor_DlugNrInw);
            Controls.Add(EdittableAMParAmor_NumNrInw);
            Controls.Add(EdittableAMParAmor_WzorNrInw);
            Controls.Add(EdittableAMParAmor_KRSTwNrInw);
            Controls.Add(EdittableAMParAmor_NrInwUniq);
            Controls.Add(EdittableAMParAmor_LiczAM);
            Controls.Add(EdittableAMParAmor_RachBilPod);
            Controls.Add(EdittableAMParAmor_WNP);
            Controls.Add(EdittableAMParAmor_Sezon);
            Controls.Add(EdittableAMParAmor_MetodaDeg);
            Controls.Add(EdittableAMParAmor_MetodaInd);
            Controls.Add(EdittableAMParAmor_KontrahFK);
            Controls.Add(EdittableAMParAmor_RDAKTH);
            Controls.Add(EdittableAMParAmor_ROAKTH);
            Controls.Add(EdittableAMParAmor_RPAKTH);
            Controls.Add(EdittableAMParAmor_LpDz);
            Controls.Add(EdittableAMParAmor_WprowBO);
            Controls.Add(EdittableAMParAmor_DzInw);
            Controls.Add(EdittableAMParAmor_DzPrzec);
            Controls.Add(EdittableAMParAmor_Dz1);
            Controls.Add(EdittableAMParAmor_Dz2);
            Controls.Add(EdittableAMParAmor_Dz3);
            Controls.Add(EdittableAMParAmor_Granica_WP);
            Controls.Add(EdittableAMParAmor_Granica_Mies);
            Controls.Add(EdittableAMParAmor_WspPodwSpec);
            Controls.Add(EdittableAMParAmor_MaxWspPodw);
            Controls.Add(EdittableAMParAmor_MinWspPowd);
            Controls.Add(EdittableAMParAmor_AutodoFK);
            Controls.Add(EdittableAMParAmor_AutoPrzerz);
            Controls.Add(EdittableAMParAmor_Data_BO);
            Controls.Add(EdittableAMParAmor_Data_BZ);
            Controls.Add(EdittableAMParAmor_Nazwa);
            Controls.Add(EdittableAMParAmor_DomSez);
            Controls.Add(EdittableAMParAmor_MaxNrInw);
            Controls.Add(EdittableAMParAmor_System_Wersja);
            Controls.Add(EdittableAMParAmor_DSP);
            Size = new System.Drawing.Size(3148, 20);
            Enter += new System.EventHandler(Browse_ParAmor_NOWYTableRow_Enter);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
